namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class table {
        
        private System.Collections.Generic.List<object> _items;
        
        private string _style;
        
        [System.Xml.Serialization.XmlElementAttribute("tr", typeof(tr))]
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
        
        public virtual bool ShouldSerializestyle() {
            return (this._style != null);
        }
    }
}
