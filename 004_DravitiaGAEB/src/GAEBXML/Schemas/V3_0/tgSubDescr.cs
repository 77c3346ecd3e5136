namespace Dravitia.GAEB.GAEBXML.Schemas.V3_0
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/30Beta")]
    public class tgSubDescr {
        
        private string _subDNo;
        
        private tgDescription _description;
        
        private System.Nullable<decimal> _qty;
        
        private System.Nullable<tgYesNo> _item;
        
        private ItemChoiceType3 _itemElementName;
        
        private string _qU;
        
        public string SubDNo {
            get {
                return this._subDNo;
            }
            set {
                this._subDNo = value;
            }
        }
        
        public tgDescription Description {
            get {
                if ((this._description == null)) {
                    this._description = new tgDescription();
                }
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        public decimal Qty {
            get {
                if (this._qty.HasValue) {
                    return this._qty.Value;
                }
                else {
                    return default(decimal);
                }
            }
            set {
                this._qty = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QtySpecified {
            get {
                return this._qty.HasValue;
            }
            set {
                if ((value == false)) {
                    this._qty = null;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("QtySpec", typeof(tgYesNo))]
        [System.Xml.Serialization.XmlElementAttribute("QtyTBD", typeof(tgYesNo))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public tgYesNo Item {
            get {
                if (this._item.HasValue) {
                    return this._item.Value;
                }
                else {
                    return default(tgYesNo);
                }
            }
            set {
                this._item = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType3 ItemElementName {
            get {
                return this._itemElementName;
            }
            set {
                this._itemElementName = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string QU {
            get {
                return this._qU;
            }
            set {
                this._qU = value;
            }
        }
        
        public virtual bool ShouldSerializeSubDNo() {
            return (this._subDNo != null);
        }
        
        public virtual bool ShouldSerializeDescription() {
            return (this._description != null);
        }
        
        public virtual bool ShouldSerializeQty() {
            return this._qty.HasValue;
        }
        
        public virtual bool ShouldSerializeItem() {
            return this._item.HasValue;
        }
        
        public virtual bool ShouldSerializeItemElementName() {
            return this._item.HasValue;
        }
        
        public virtual bool ShouldSerializeQU() {
            return (this._qU != null);
        }
    }
}
