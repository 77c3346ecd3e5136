namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgpMLText {

        private System.Collections.Generic.List<object> _items;

        private string _class;

        private string _style;

        [System.Xml.Serialization.XmlElementAttribute("br", typeof(string), DataType="normalizedString")]
        [System.Xml.Serialization.XmlElementAttribute("span", typeof(tgspan))]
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

        [System.Xml.Serialization.XmlAttributeAttribute("class", DataType="normalizedString")]
        public string @class {
            get {
                return this._class;
            }
            set {
                this._class = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string style {
            get {
                return this._style;
            }
            set {
                this._style = value;
            }
        }

        public virtual bool ShouldSerializeItems() {
            return ((this._items != null) 
                        && (this._items.Count > 0));
        }

        public virtual bool ShouldSerializeclass() {
            return (this._class != null);
        }

        public virtual bool ShouldSerializestyle() {
            return (this._style != null);
        }
    }
}
