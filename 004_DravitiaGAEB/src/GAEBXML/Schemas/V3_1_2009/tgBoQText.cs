namespace Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/200407")]
    public class tgBoQText {

        private System.Collections.Generic.List<object> _items;

        [System.Xml.Serialization.XmlElementAttribute("Text", typeof(tgFTextTC))]
        [System.Xml.Serialization.XmlElementAttribute("TextComplement", typeof(tgTextComplement))]
        public System.Collections.Generic.List<object> Items {
            get {
                if ((this._items == null)) {
                    this._items = new System.Collections.Generic.List<object>();
                }
                return this._items;
            }
            set {
                this._items = value;
            }
        }

        public virtual bool ShouldSerializeItems() {
            return ((this._items != null) 
                        && (this._items.Count > 0));
        }
    }
}
