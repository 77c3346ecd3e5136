namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgMastAgrInfo {

        private bool _shouldSerializeBidUpDown;

        private bool _shouldSerializeMaxContrVal;

        private bool _shouldSerializeMinContrAwd;

        private bool _shouldSerializeMinContrVal;

        private bool _shouldSerializeTotContrVal;

        private bool _shouldSerializeMastAgrDate;

        private bool _shouldSerializeItem;

        private bool _shouldSerializeMastAgrBeg;

        private tgYes? _bidUpDown;

        private tgMLText _mastAgrLbl;

        private string _mastAgrNo;

        private tgFText _descrip;

        private System.Nullable<System.DateTime> _mastAgrBeg;

        private object _item;

        private System.Nullable<System.DateTime> _mastAgrDate;

        private string _mastAgrVers;

        private decimal? _totContrVal;

        private decimal? _minContrVal;

        private decimal? _minContrAwd;

        private decimal? _maxContrVal;

        private tgContrValCode _contrValCode;

        private tgAddress _awardAgencyAdr;

        private tgMLText _costResponsible;

        /// <remarks/>
        public tgYes BidUpDown {
            get {
                if ((this._bidUpDown.HasValue == true)) {
                    return this._bidUpDown.Value;
                }
                else {
                    return tgYes.Yes;
                }
            }
            set {
                this._bidUpDown = value;
                this._shouldSerializeBidUpDown = true;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool BidUpDownSpecified {
            get {
                return (this._bidUpDown != null);
            }
            set {
                if (value == false) {
                    this._bidUpDown = null;
                }
            }
        }

        /// <remarks/>
        public tgMLText MastAgrLbl {
            get {
                if ((this._mastAgrLbl == null)) {
                    this._mastAgrLbl = new tgMLText();
                }
                return this._mastAgrLbl;
            }
            set {
                this._mastAgrLbl = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string MastAgrNo {
            get {
                return this._mastAgrNo;
            }
            set {
                this._mastAgrNo = value;
            }
        }

        /// <remarks/>
        public tgFText Descrip {
            get {
                if ((this._descrip == null)) {
                    this._descrip = new tgFText();
                }
                return this._descrip;
            }
            set {
                this._descrip = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType="date")]
        public System.DateTime MastAgrBeg {
            get {
                if ((this._mastAgrBeg.HasValue == true)) {
                    return this._mastAgrBeg.Value;
                }
                else {
                    return default(System.DateTime);
                }
            }
            set {
                this._mastAgrBeg = value;
                this._shouldSerializeMastAgrBeg = true;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool MastAgrBegSpecified {
            get {
                return (this._mastAgrBeg != null);
            }
            set {
                if (value == false) {
                    this._mastAgrBeg = null;
                }
            }
        }

        /// <remarks/>
        [XmlElement("MastAgrDur",typeof(string), DataType="positiveInteger")]
        [XmlElement("MastAgrEnd", typeof(System.DateTime), DataType="date")]
        public object Item {
            get {
                return this._item;
            }
            set {
                this._item = value;
                this._shouldSerializeItem = true;
            }
        }

        /// <remarks/>
        [XmlElement(DataType="date")]
        public System.DateTime MastAgrDate {
            get {
                if ((this._mastAgrDate.HasValue == true)) {
                    return this._mastAgrDate.Value;
                }
                else {
                    return default(System.DateTime);
                }
            }
            set {
                this._mastAgrDate = value;
                this._shouldSerializeMastAgrDate = true;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool MastAgrDateSpecified {
            get {
                return (this._mastAgrDate != null);
            }
            set {
                if (value == false) {
                    this._mastAgrDate = null;
                }
            }
        }

        /// <remarks/>
        [XmlElement(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string MastAgrVers {
            get {
                return this._mastAgrVers;
            }
            set {
                this._mastAgrVers = value;
            }
        }

        /// <remarks/>
        public decimal TotContrVal {
            get {
                if ((this._totContrVal.HasValue == true)) {
                    return this._totContrVal.Value;
                }
                else {
                    return 0M;
                }
            }
            set {
                this._totContrVal = value;
                this._shouldSerializeTotContrVal = true;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool TotContrValSpecified {
            get {
                return (this._totContrVal != null);
            }
            set {
                if (value == false) {
                    this._totContrVal = null;
                }
            }
        }

        /// <remarks/>
        public decimal MinContrVal {
            get {
                if ((this._minContrVal.HasValue == true)) {
                    return this._minContrVal.Value;
                }
                else {
                    return 0M;
                }
            }
            set {
                this._minContrVal = value;
                this._shouldSerializeMinContrVal = true;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool MinContrValSpecified {
            get {
                return (this._minContrVal != null);
            }
            set {
                if (value == false) {
                    this._minContrVal = null;
                }
            }
        }

        /// <remarks/>
        public decimal MinContrAwd {
            get {
                if ((this._minContrAwd.HasValue == true)) {
                    return this._minContrAwd.Value;
                }
                else {
                    return 0M;
                }
            }
            set {
                this._minContrAwd = value;
                this._shouldSerializeMinContrAwd = true;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool MinContrAwdSpecified {
            get {
                return (this._minContrAwd != null);
            }
            set {
                if (value == false) {
                    this._minContrAwd = null;
                }
            }
        }

        /// <remarks/>
        public decimal MaxContrVal {
            get {
                if ((this._maxContrVal.HasValue == true)) {
                    return this._maxContrVal.Value;
                }
                else {
                    return 0M;
                }
            }
            set {
                this._maxContrVal = value;
                this._shouldSerializeMaxContrVal = true;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool MaxContrValSpecified {
            get {
                return (this._maxContrVal != null);
            }
            set {
                if (value == false) {
                    this._maxContrVal = null;
                }
            }
        }

        /// <remarks/>
        public tgContrValCode ContrValCode {
            get {
                if ((this._contrValCode == null)) {
                    this._contrValCode = new tgContrValCode();
                }
                return this._contrValCode;
            }
            set {
                this._contrValCode = value;
            }
        }

        /// <remarks/>
        public tgAddress AwardAgencyAdr {
            get {
                if ((this._awardAgencyAdr == null)) {
                    this._awardAgencyAdr = new tgAddress();
                }
                return this._awardAgencyAdr;
            }
            set {
                this._awardAgencyAdr = value;
            }
        }

        /// <remarks/>
        public tgMLText CostResponsible {
            get {
                if ((this._costResponsible == null)) {
                    this._costResponsible = new tgMLText();
                }
                return this._costResponsible;
            }
            set {
                this._costResponsible = value;
            }
        }

        public virtual bool ShouldSerializeMastAgrBeg() {
            if (_shouldSerializeMastAgrBeg) {
                return true;
            }
            if ((this._mastAgrBeg.HasValue == false)) {
                return true;
            }
            return (this._mastAgrBeg.Value != default(System.DateTime));
        }

        public virtual bool ShouldSerializeItem() {
            if (_shouldSerializeItem) {
                return true;
            }
            if ((this.Item == null)) {
                return false;
            }
            return true;
        }

        public virtual bool ShouldSerializeMastAgrDate() {
            if (_shouldSerializeMastAgrDate) {
                return true;
            }
            if ((this._mastAgrDate.HasValue == false)) {
                return true;
            }
            return (this._mastAgrDate.Value != default(System.DateTime));
        }

        public virtual bool ShouldSerializeTotContrVal() {
            if (_shouldSerializeTotContrVal) {
                return true;
            }
            return (this._totContrVal != 0);
        }

        public virtual bool ShouldSerializeMinContrVal() {
            if (_shouldSerializeMinContrVal) {
                return true;
            }
            return (this._minContrVal != 0);
        }

        public virtual bool ShouldSerializeMinContrAwd() {
            if (_shouldSerializeMinContrAwd) {
                return true;
            }
            return (this._minContrAwd != 0);
        }

        public virtual bool ShouldSerializeMaxContrVal() {
            if (_shouldSerializeMaxContrVal) {
                return true;
            }
            return (this._maxContrVal != 0);
        }

        public virtual bool ShouldSerializeBidUpDown() {
            if (_shouldSerializeBidUpDown) {
                return true;
            }
            return (this._bidUpDown != tgYes.Yes);
        }

        public virtual bool ShouldSerializeMastAgrLbl() {
            return (this._mastAgrLbl != null);
        }

        public virtual bool ShouldSerializeDescrip() {
            return (this._descrip != null);
        }

        public virtual bool ShouldSerializeContrValCode() {
            return (this._contrValCode != null);
        }

        public virtual bool ShouldSerializeAwardAgencyAdr() {
            return (this._awardAgencyAdr != null);
        }

        public virtual bool ShouldSerializeCostResponsible() {
            return (this._costResponsible != null);
        }

        public virtual bool ShouldSerializeMastAgrNo() {
            return !string.IsNullOrEmpty(this.MastAgrNo);
        }

        public virtual bool ShouldSerializeMastAgrVers() {
            return !string.IsNullOrEmpty(this.MastAgrVers);
        }
    }
}
