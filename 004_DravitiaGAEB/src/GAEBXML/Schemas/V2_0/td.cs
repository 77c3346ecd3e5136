namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class td {
        
        private System.Collections.Generic.List<object> _items;
        
        private System.Collections.Generic.List<string> _text;
        
        [System.Xml.Serialization.XmlElementAttribute("p", typeof(p))]
        [System.Xml.Serialization.XmlElementAttribute("span", typeof(span))]
        [System.Xml.Serialization.XmlElementAttribute("br", typeof(string), DataType="normalizedString")]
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
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.Collections.Generic.List<string> Text {
            get {
                if ((this._text == null)) {
                    this._text = new System.Collections.Generic.List<string>();
                }
                return this._text;
            }
            set {
                this._text = value;
            }
        }
        
        public virtual bool ShouldSerializeItems() {
            return ((this._items != null) 
                        && (this._items.Count > 0));
        }
        
        public virtual bool ShouldSerializeText() {
            return ((this._text != null) 
                        && (this._text.Count > 0));
        }
    }
}
