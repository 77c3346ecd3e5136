namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2_3
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgMaintInfo {

        private bool _shouldSerializeDeadline;

        private bool _shouldSerializeContrLaw;

        private bool _shouldSerializeProcessType;

        private bool _shouldSerializeMaintType;

        private bool _shouldSerializeContrTransTime;

        private bool _shouldSerializeContrTransDate;

        private tgMaintInfoMaintType _maintType;

        private tgMaintInfoProcessType _processType;

        private System.DateTime _contrTransDate;

        private System.Nullable<System.DateTime> _contrTransTime;

        private tgMaintInfoContrLaw? _contrLaw;

        private tgMaintInfoDeadline? _deadline;

        /// <remarks/>
        public tgMaintInfoMaintType MaintType {
            get {
                return this._maintType;
            }
            set {
                this._maintType = value;
                this._shouldSerializeMaintType = true;
            }
        }

        /// <remarks/>
        public tgMaintInfoProcessType ProcessType {
            get {
                return this._processType;
            }
            set {
                this._processType = value;
                this._shouldSerializeProcessType = true;
            }
        }

        /// <remarks/>
        [XmlElement(DataType="date")]
        public System.DateTime ContrTransDate {
            get {
                return this._contrTransDate;
            }
            set {
                this._contrTransDate = value;
                this._shouldSerializeContrTransDate = true;
            }
        }

        /// <remarks/>
        [XmlElement(DataType="time")]
        public System.DateTime ContrTransTime {
            get {
                if ((this._contrTransTime.HasValue == true)) {
                    return this._contrTransTime.Value;
                }
                else {
                    return default(System.DateTime);
                }
            }
            set {
                this._contrTransTime = value;
                this._shouldSerializeContrTransTime = true;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool ContrTransTimeSpecified {
            get {
                return (this._contrTransTime != null);
            }
            set {
                if (value == false) {
                    this._contrTransTime = null;
                }
            }
        }

        /// <remarks/>
        public tgMaintInfoContrLaw ContrLaw {
            get {
                if ((this._contrLaw.HasValue == true)) {
                    return this._contrLaw.Value;
                }
                else {
                    return tgMaintInfoContrLaw.OwnForOwn;
                }
            }
            set {
                this._contrLaw = value;
                this._shouldSerializeContrLaw = true;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool ContrLawSpecified {
            get {
                return (this._contrLaw != null);
            }
            set {
                if (value == false) {
                    this._contrLaw = null;
                }
            }
        }

        /// <remarks/>
        public tgMaintInfoDeadline Deadline {
            get {
                if ((this._deadline.HasValue == true)) {
                    return this._deadline.Value;
                }
                else {
                    return tgMaintInfoDeadline.Imm;
                }
            }
            set {
                this._deadline = value;
                this._shouldSerializeDeadline = true;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool DeadlineSpecified {
            get {
                return (this._deadline != null);
            }
            set {
                if (value == false) {
                    this._deadline = null;
                }
            }
        }

        public virtual bool ShouldSerializeContrTransDate() {
            if (_shouldSerializeContrTransDate) {
                return true;
            }
            return (this._contrTransDate != default(System.DateTime));
        }

        public virtual bool ShouldSerializeContrTransTime() {
            if (_shouldSerializeContrTransTime) {
                return true;
            }
            if ((this._contrTransTime.HasValue == false)) {
                return true;
            }
            return (this._contrTransTime.Value != default(System.DateTime));
        }

        public virtual bool ShouldSerializeMaintType() {
            if (_shouldSerializeMaintType) {
                return true;
            }
            return (this._maintType != 0);
        }

        public virtual bool ShouldSerializeProcessType() {
            if (_shouldSerializeProcessType) {
                return true;
            }
            return (this._processType != 0);
        }

        public virtual bool ShouldSerializeContrLaw() {
            if (_shouldSerializeContrLaw) {
                return true;
            }
            return (this._contrLaw != tgMaintInfoContrLaw.OwnForOwn);
        }

        public virtual bool ShouldSerializeDeadline() {
            if (_shouldSerializeDeadline) {
                return true;
            }
            return (this._deadline != tgMaintInfoDeadline.Imm);
        }
    }
}
