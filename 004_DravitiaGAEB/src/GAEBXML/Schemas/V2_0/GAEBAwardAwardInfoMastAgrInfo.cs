namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class GAEBAwardAwardInfoMastAgrInfo {
        
        private string _mastAgrLbl;
        
        private string _mastAgrVers;
        
        private System.Nullable<DateTime> _mastAgrDate;
        
        private System.Nullable<DateTime> _mastAgrBeg;
        
        private System.Nullable<DateTime> _item;
        
        private ItemChoiceType5 _itemElementName;
        
        private System.Nullable<decimal> _minContrVal;
        
        private System.Nullable<decimal> _maxContrVal;
        
        private System.Nullable<decimal> _totContrVal;
        
        private System.Nullable<decimal> _minContrAwd;
        
        private System.Nullable<GAEBAwardAwardInfoMastAgrInfoBidUpDown> _bidUpDown;
        
        private GAEBAwardAwardInfoMastAgrInfoContrValCode _contrValCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MastAgrLbl {
            get {
                return this._mastAgrLbl;
            }
            set {
                this._mastAgrLbl = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MastAgrVers {
            get {
                return this._mastAgrVers;
            }
            set {
                this._mastAgrVers = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public DateTime MastAgrDate {
            get {
                if (this._mastAgrDate.HasValue) {
                    return this._mastAgrDate.Value;
                }
                else {
                    return default(DateTime);
                }
            }
            set {
                this._mastAgrDate = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MastAgrDateSpecified {
            get {
                return this._mastAgrDate.HasValue;
            }
            set {
                if ((value == false)) {
                    this._mastAgrDate = null;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public DateTime MastAgrBeg {
            get {
                if (this._mastAgrBeg.HasValue) {
                    return this._mastAgrBeg.Value;
                }
                else {
                    return default(DateTime);
                }
            }
            set {
                this._mastAgrBeg = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MastAgrBegSpecified {
            get {
                return this._mastAgrBeg.HasValue;
            }
            set {
                if ((value == false)) {
                    this._mastAgrBeg = null;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MastAgrEnd", typeof(DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("MastAgrDur", typeof(DateTime), DataType="date")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public DateTime Item {
            get {
                if (this._item.HasValue) {
                    return this._item.Value;
                }
                else {
                    return default(DateTime);
                }
            }
            set {
                this._item = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType5 ItemElementName {
            get {
                return this._itemElementName;
            }
            set {
                this._itemElementName = value;
            }
        }
        
        public decimal MinContrVal {
            get {
                if (this._minContrVal.HasValue) {
                    return this._minContrVal.Value;
                }
                else {
                    return default(decimal);
                }
            }
            set {
                this._minContrVal = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinContrValSpecified {
            get {
                return this._minContrVal.HasValue;
            }
            set {
                if ((value == false)) {
                    this._minContrVal = null;
                }
            }
        }
        
        public decimal MaxContrVal {
            get {
                if (this._maxContrVal.HasValue) {
                    return this._maxContrVal.Value;
                }
                else {
                    return default(decimal);
                }
            }
            set {
                this._maxContrVal = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxContrValSpecified {
            get {
                return this._maxContrVal.HasValue;
            }
            set {
                if ((value == false)) {
                    this._maxContrVal = null;
                }
            }
        }
        
        public decimal TotContrVal {
            get {
                if (this._totContrVal.HasValue) {
                    return this._totContrVal.Value;
                }
                else {
                    return default(decimal);
                }
            }
            set {
                this._totContrVal = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotContrValSpecified {
            get {
                return this._totContrVal.HasValue;
            }
            set {
                if ((value == false)) {
                    this._totContrVal = null;
                }
            }
        }
        
        public decimal MinContrAwd {
            get {
                if (this._minContrAwd.HasValue) {
                    return this._minContrAwd.Value;
                }
                else {
                    return default(decimal);
                }
            }
            set {
                this._minContrAwd = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinContrAwdSpecified {
            get {
                return this._minContrAwd.HasValue;
            }
            set {
                if ((value == false)) {
                    this._minContrAwd = null;
                }
            }
        }
        
        public GAEBAwardAwardInfoMastAgrInfoBidUpDown BidUpDown {
            get {
                if (this._bidUpDown.HasValue) {
                    return this._bidUpDown.Value;
                }
                else {
                    return default(GAEBAwardAwardInfoMastAgrInfoBidUpDown);
                }
            }
            set {
                this._bidUpDown = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BidUpDownSpecified {
            get {
                return this._bidUpDown.HasValue;
            }
            set {
                if ((value == false)) {
                    this._bidUpDown = null;
                }
            }
        }
        
        public GAEBAwardAwardInfoMastAgrInfoContrValCode ContrValCode {
            get {
                if ((this._contrValCode == null)) {
                    this._contrValCode = new GAEBAwardAwardInfoMastAgrInfoContrValCode();
                }
                return this._contrValCode;
            }
            set {
                this._contrValCode = value;
            }
        }
        
        public virtual bool ShouldSerializeMastAgrLbl() {
            return (this._mastAgrLbl != null);
        }
        
        public virtual bool ShouldSerializeMastAgrVers() {
            return (this._mastAgrVers != null);
        }
        
        public virtual bool ShouldSerializeMastAgrDate() {
            return this._mastAgrDate.HasValue;
        }
        
        public virtual bool ShouldSerializeMastAgrBeg() {
            return this._mastAgrBeg.HasValue;
        }
        
        public virtual bool ShouldSerializeItem() {
            return this._item.HasValue;
        }
        
        public virtual bool ShouldSerializeItemElementName() {
            return this._item.HasValue;
        }
        
        public virtual bool ShouldSerializeMinContrVal() {
            return this._minContrVal.HasValue;
        }
        
        public virtual bool ShouldSerializeMaxContrVal() {
            return this._maxContrVal.HasValue;
        }
        
        public virtual bool ShouldSerializeTotContrVal() {
            return this._totContrVal.HasValue;
        }
        
        public virtual bool ShouldSerializeMinContrAwd() {
            return this._minContrAwd.HasValue;
        }
        
        public virtual bool ShouldSerializeBidUpDown() {
            return this._bidUpDown.HasValue;
        }
        
        public virtual bool ShouldSerializeContrValCode() {
            return (this._contrValCode != null);
        }
    }
}
