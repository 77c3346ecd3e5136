namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgCOInfo {

        private bool _shouldSerializeCOInit;

        private bool _shouldSerializeCOStatus;

        private bool _shouldSerializeCOPhase;

        private bool _shouldSerializeCODate;

        private string _cONo;

        private tgCOPhase? _cOPhase;

        private tgCOStatus? _cOStatus;

        private tgCOInfoCOInit? _cOInit;

        private tgFText _cOReas;

        private string _refBoQCOInfo;

        private System.Nullable<System.DateTime> _cODate;

        /// <remarks/>
        [XmlElement(DataType="nonNegativeInteger")]
        public string CONo {
            get {
                return this._cONo;
            }
            set {
                this._cONo = value;
            }
        }

        /// <remarks/>
        public tgCOPhase COPhase {
            get {
                if ((this._cOPhase.HasValue == true)) {
                    return this._cOPhase.Value;
                }
                else {
                    return tgCOPhase.CallChangOrder;
                }
            }
            set {
                this._cOPhase = value;
                this._shouldSerializeCOPhase = true;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool COPhaseSpecified {
            get {
                return (this._cOPhase != null);
            }
            set {
                if (value == false) {
                    this._cOPhase = null;
                }
            }
        }

        /// <remarks/>
        public tgCOStatus COStatus {
            get {
                if ((this._cOStatus.HasValue == true)) {
                    return this._cOStatus.Value;
                }
                else {
                    return tgCOStatus.Recog;
                }
            }
            set {
                this._cOStatus = value;
                this._shouldSerializeCOStatus = true;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool COStatusSpecified {
            get {
                return (this._cOStatus != null);
            }
            set {
                if (value == false) {
                    this._cOStatus = null;
                }
            }
        }

        /// <remarks/>
        public tgCOInfoCOInit COInit {
            get {
                if ((this._cOInit.HasValue == true)) {
                    return this._cOInit.Value;
                }
                else {
                    return tgCOInfoCOInit.Owner;
                }
            }
            set {
                this._cOInit = value;
                this._shouldSerializeCOInit = true;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool COInitSpecified {
            get {
                return (this._cOInit != null);
            }
            set {
                if (value == false) {
                    this._cOInit = null;
                }
            }
        }

        /// <remarks/>
        public tgFText COReas {
            get {
                if ((this._cOReas == null)) {
                    this._cOReas = new tgFText();
                }
                return this._cOReas;
            }
            set {
                this._cOReas = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string RefBoQCOInfo {
            get {
                return this._refBoQCOInfo;
            }
            set {
                this._refBoQCOInfo = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType="date")]
        public System.DateTime CODate {
            get {
                if ((this._cODate.HasValue == true)) {
                    return this._cODate.Value;
                }
                else {
                    return default(System.DateTime);
                }
            }
            set {
                this._cODate = value;
                this._shouldSerializeCODate = true;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool CODateSpecified {
            get {
                return (this._cODate != null);
            }
            set {
                if (value == false) {
                    this._cODate = null;
                }
            }
        }

        public virtual bool ShouldSerializeCODate() {
            if (_shouldSerializeCODate) {
                return true;
            }
            if ((this._cODate.HasValue == false)) {
                return true;
            }
            return (this._cODate.Value != default(System.DateTime));
        }

        public virtual bool ShouldSerializeCOPhase() {
            if (_shouldSerializeCOPhase) {
                return true;
            }
            return (this._cOPhase != tgCOPhase.CallChangOrder);
        }

        public virtual bool ShouldSerializeCOStatus() {
            if (_shouldSerializeCOStatus) {
                return true;
            }
            return (this._cOStatus != tgCOStatus.Recog);
        }

        public virtual bool ShouldSerializeCOInit() {
            if (_shouldSerializeCOInit) {
                return true;
            }
            return (this._cOInit != tgCOInfoCOInit.Owner);
        }

        public virtual bool ShouldSerializeCOReas() {
            return (this._cOReas != null);
        }

        public virtual bool ShouldSerializeCONo() {
            return !string.IsNullOrEmpty(this.CONo);
        }

        public virtual bool ShouldSerializeRefBoQCOInfo() {
            return !string.IsNullOrEmpty(this.RefBoQCOInfo);
        }
    }
}
