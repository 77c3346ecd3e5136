namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class Totals {
        
        private System.Nullable<decimal> _total;
        
        private decimal[] _items;
        
        private ItemsChoiceType[] _itemsElementName;
        
        private System.Nullable<decimal> _vAT;
        
        private System.Nullable<decimal> _totalGross;
        
        public decimal Total {
            get {
                if (this._total.HasValue) {
                    return this._total.Value;
                }
                else {
                    return default(decimal);
                }
            }
            set {
                this._total = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalSpecified {
            get {
                return this._total.HasValue;
            }
            set {
                if ((value == false)) {
                    this._total = null;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DiscountAmt", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("DiscountPcnt", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("TotAfterDisc", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("TotalLSUM", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public decimal[] Items {
            get {
                return this._items;
            }
            set {
                this._items = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this._itemsElementName;
            }
            set {
                this._itemsElementName = value;
            }
        }
        
        public decimal VAT {
            get {
                if (this._vAT.HasValue) {
                    return this._vAT.Value;
                }
                else {
                    return default(decimal);
                }
            }
            set {
                this._vAT = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VATSpecified {
            get {
                return this._vAT.HasValue;
            }
            set {
                if ((value == false)) {
                    this._vAT = null;
                }
            }
        }
        
        public decimal TotalGross {
            get {
                if (this._totalGross.HasValue) {
                    return this._totalGross.Value;
                }
                else {
                    return default(decimal);
                }
            }
            set {
                this._totalGross = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalGrossSpecified {
            get {
                return this._totalGross.HasValue;
            }
            set {
                if ((value == false)) {
                    this._totalGross = null;
                }
            }
        }
        
        public virtual bool ShouldSerializeTotal() {
            return this._total.HasValue;
        }
        
        public virtual bool ShouldSerializeItems() {
            return ((this._items != null) 
                        && (this._items.Length > 0));
        }
        
        public virtual bool ShouldSerializeItemsElementName() {
            return (this._items != null);
        }
        
        public virtual bool ShouldSerializeVAT() {
            return this._vAT.HasValue;
        }
        
        public virtual bool ShouldSerializeTotalGross() {
            return this._totalGross.HasValue;
        }
    }
}
