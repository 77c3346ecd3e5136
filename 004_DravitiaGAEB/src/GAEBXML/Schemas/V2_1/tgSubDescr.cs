namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgSubDescr {
        
        private string _subDNo;
        
        private tgDescription _description;
        
        private System.Nullable<decimal> _qty;
        
        private System.Nullable<tgYesNo> _item;
        
        private ItemChoiceType3 _itemElementName;
        
        private string _qU;
        
        private System.Nullable<tgYesNo> _uPSpec;
        
        private System.Nullable<decimal> _uP;
        
        private System.Nullable<tgYesNo> _uPBkdn;
        
        private System.Nullable<decimal> _uPComp1;
        
        private System.Nullable<decimal> _uPComp2;
        
        private System.Nullable<decimal> _uPComp3;
        
        private System.Nullable<decimal> _uPComp4;
        
        private System.Nullable<decimal> _uPComp5;
        
        private System.Nullable<decimal> _uPComp6;
        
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
        
        public tgYesNo UPSpec {
            get {
                if (this._uPSpec.HasValue) {
                    return this._uPSpec.Value;
                }
                else {
                    return default(tgYesNo);
                }
            }
            set {
                this._uPSpec = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPSpecSpecified {
            get {
                return this._uPSpec.HasValue;
            }
            set {
                if ((value == false)) {
                    this._uPSpec = null;
                }
            }
        }
        
        public decimal UP {
            get {
                if (this._uP.HasValue) {
                    return this._uP.Value;
                }
                else {
                    return default(decimal);
                }
            }
            set {
                this._uP = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPSpecified {
            get {
                return this._uP.HasValue;
            }
            set {
                if ((value == false)) {
                    this._uP = null;
                }
            }
        }
        
        public tgYesNo UPBkdn {
            get {
                if (this._uPBkdn.HasValue) {
                    return this._uPBkdn.Value;
                }
                else {
                    return default(tgYesNo);
                }
            }
            set {
                this._uPBkdn = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPBkdnSpecified {
            get {
                return this._uPBkdn.HasValue;
            }
            set {
                if ((value == false)) {
                    this._uPBkdn = null;
                }
            }
        }
        
        public decimal UPComp1 {
            get {
                if (this._uPComp1.HasValue) {
                    return this._uPComp1.Value;
                }
                else {
                    return default(decimal);
                }
            }
            set {
                this._uPComp1 = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPComp1Specified {
            get {
                return this._uPComp1.HasValue;
            }
            set {
                if ((value == false)) {
                    this._uPComp1 = null;
                }
            }
        }
        
        public decimal UPComp2 {
            get {
                if (this._uPComp2.HasValue) {
                    return this._uPComp2.Value;
                }
                else {
                    return default(decimal);
                }
            }
            set {
                this._uPComp2 = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPComp2Specified {
            get {
                return this._uPComp2.HasValue;
            }
            set {
                if ((value == false)) {
                    this._uPComp2 = null;
                }
            }
        }
        
        public decimal UPComp3 {
            get {
                if (this._uPComp3.HasValue) {
                    return this._uPComp3.Value;
                }
                else {
                    return default(decimal);
                }
            }
            set {
                this._uPComp3 = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPComp3Specified {
            get {
                return this._uPComp3.HasValue;
            }
            set {
                if ((value == false)) {
                    this._uPComp3 = null;
                }
            }
        }
        
        public decimal UPComp4 {
            get {
                if (this._uPComp4.HasValue) {
                    return this._uPComp4.Value;
                }
                else {
                    return default(decimal);
                }
            }
            set {
                this._uPComp4 = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPComp4Specified {
            get {
                return this._uPComp4.HasValue;
            }
            set {
                if ((value == false)) {
                    this._uPComp4 = null;
                }
            }
        }
        
        public decimal UPComp5 {
            get {
                if (this._uPComp5.HasValue) {
                    return this._uPComp5.Value;
                }
                else {
                    return default(decimal);
                }
            }
            set {
                this._uPComp5 = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPComp5Specified {
            get {
                return this._uPComp5.HasValue;
            }
            set {
                if ((value == false)) {
                    this._uPComp5 = null;
                }
            }
        }
        
        public decimal UPComp6 {
            get {
                if (this._uPComp6.HasValue) {
                    return this._uPComp6.Value;
                }
                else {
                    return default(decimal);
                }
            }
            set {
                this._uPComp6 = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPComp6Specified {
            get {
                return this._uPComp6.HasValue;
            }
            set {
                if ((value == false)) {
                    this._uPComp6 = null;
                }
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
        
        public virtual bool ShouldSerializeUPSpec() {
            return this._uPSpec.HasValue;
        }
        
        public virtual bool ShouldSerializeUP() {
            return this._uP.HasValue;
        }
        
        public virtual bool ShouldSerializeUPBkdn() {
            return this._uPBkdn.HasValue;
        }
        
        public virtual bool ShouldSerializeUPComp1() {
            return this._uPComp1.HasValue;
        }
        
        public virtual bool ShouldSerializeUPComp2() {
            return this._uPComp2.HasValue;
        }
        
        public virtual bool ShouldSerializeUPComp3() {
            return this._uPComp3.HasValue;
        }
        
        public virtual bool ShouldSerializeUPComp4() {
            return this._uPComp4.HasValue;
        }
        
        public virtual bool ShouldSerializeUPComp5() {
            return this._uPComp5.HasValue;
        }
        
        public virtual bool ShouldSerializeUPComp6() {
            return this._uPComp6.HasValue;
        }
    }
}
