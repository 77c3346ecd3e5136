namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class Text {
        
        private System.Collections.Generic.List<object> _items;
        
        [System.Xml.Serialization.XmlElementAttribute("p", typeof(p))]
        [System.Xml.Serialization.XmlElementAttribute("div", typeof(div))]
        [System.Xml.Serialization.XmlElementAttribute("span", typeof(span))]
        [System.Xml.Serialization.XmlElementAttribute("img", typeof(img))]
        [System.Xml.Serialization.XmlElementAttribute("ol", typeof(ol))]
        [System.Xml.Serialization.XmlElementAttribute("ul", typeof(ul))]
        [System.Xml.Serialization.XmlElementAttribute("table", typeof(table))]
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
        
        public virtual bool ShouldSerializeItems() {
            return ((this._items != null) 
                        && (this._items.Count > 0));
        }
    }
}
