namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class MarkupSubQtyType {
        
        private RefItemType _refItem;
        
        private System.Nullable<decimal> _subQty;
        
        public RefItemType RefItem {
            get {
                if ((this._refItem == null)) {
                    this._refItem = new RefItemType();
                }
                return this._refItem;
            }
            set {
                this._refItem = value;
            }
        }
        
        public decimal SubQty {
            get {
                if (this._subQty.HasValue) {
                    return this._subQty.Value;
                }
                else {
                    return default(decimal);
                }
            }
            set {
                this._subQty = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubQtySpecified {
            get {
                return this._subQty.HasValue;
            }
            set {
                if ((value == false)) {
                    this._subQty = null;
                }
            }
        }
        
        public virtual bool ShouldSerializeRefItem() {
            return (this._refItem != null);
        }
        
        public virtual bool ShouldSerializeSubQty() {
            return this._subQty.HasValue;
        }
    }
}
