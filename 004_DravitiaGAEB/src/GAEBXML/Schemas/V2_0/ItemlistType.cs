namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class ItemlistType {
        
        private System.Collections.Generic.List<object> _items;
        
        [System.Xml.Serialization.XmlElementAttribute("Item", typeof(ItemType))]
        [System.Xml.Serialization.XmlElementAttribute("MarkupItem", typeof(MarkupItemType))]
        [System.Xml.Serialization.XmlElementAttribute("PerfDescr", typeof(PerfDescrType))]
        [System.Xml.Serialization.XmlElementAttribute("Remark", typeof(RemarkType))]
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
