namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    public class tgBoQCtgy {

        private bool _shouldSerializeItem;

        private bool _shouldSerializeAlterBidStatus;

        private bool _shouldSerializeNotApplBoQ;

        private bool _shouldSerializeAccepted;

        private bool _shouldSerializeCOStatus;

        private tgMLText _lblTx;

        private System.Collections.Generic.List<tgCPVCode> _cPVCode;

        private string _cONo;

        private tgCOStatus _cOStatus;

        private string _aLNBGroupNo;

        private string _aLNBSerNo;

        private System.Nullable<tgAccepted> _accepted;

        private System.Nullable<tgYesNo> _notApplBoQ;

        private System.Collections.Generic.List<tgCtlgAssign> _ctlgAssign;

        private tgBoQBody _boQBody;

        private tgTotals _totals;

        private System.Nullable<tgAlterBidStatus> _alterBidStatus;

        private object _item;

        private string _id;

        private string _rNoPart;

        /// <remarks/>
        public tgMLText LblTx {
            get {
                if ((this._lblTx == null)) {
                    this._lblTx = new tgMLText();
                }
                return this._lblTx;
            }
            set {
                this._lblTx = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CPVCode")]
        public System.Collections.Generic.List<tgCPVCode> CPVCode {
            get {
                if ((this._cPVCode == null)) {
                    this._cPVCode = new System.Collections.Generic.List<tgCPVCode>();
                }
                return this._cPVCode;
            }
            set {
                this._cPVCode = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string CONo {
            get {
                return this._cONo;
            }
            set {
                this._cONo = value;
            }
        }

        /// <remarks/>
        public tgCOStatus COStatus {
            get {
                return this._cOStatus;
            }
            set {
                this._cOStatus = value;
                this._shouldSerializeCOStatus = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ALNBGroupNo {
            get {
                return this._aLNBGroupNo;
            }
            set {
                this._aLNBGroupNo = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ALNBSerNo {
            get {
                return this._aLNBSerNo;
            }
            set {
                this._aLNBSerNo = value;
            }
        }

        /// <remarks/>
        public tgAccepted Accepted {
            get {
                if ((this._accepted.HasValue == true)) {
                    return this._accepted.Value;
                }
                else {
                    return tgAccepted.AltAccept;
                }
            }
            set {
                this._accepted = value;
                this._shouldSerializeAccepted = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcceptedSpecified {
            get {
                return this._accepted.HasValue;
            }
            set {
                if ((value == false)) {
                    this._accepted = null;
                }
            }
        }

        /// <remarks/>
        public tgYesNo NotApplBoQ {
            get {
                if ((this._notApplBoQ.HasValue == true)) {
                    return this._notApplBoQ.Value;
                }
                else {
                    return tgYesNo.Yes;
                }
            }
            set {
                this._notApplBoQ = value;
                this._shouldSerializeNotApplBoQ = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotApplBoQSpecified {
            get {
                return this._notApplBoQ.HasValue;
            }
            set {
                if ((value == false)) {
                    this._notApplBoQ = null;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CtlgAssign")]
        public System.Collections.Generic.List<tgCtlgAssign> CtlgAssign {
            get {
                if ((this._ctlgAssign == null)) {
                    this._ctlgAssign = new System.Collections.Generic.List<tgCtlgAssign>();
                }
                return this._ctlgAssign;
            }
            set {
                this._ctlgAssign = value;
            }
        }

        /// <remarks/>
        public tgBoQBody BoQBody {
            get {
                if ((this._boQBody == null)) {
                    this._boQBody = new tgBoQBody();
                }
                return this._boQBody;
            }
            set {
                this._boQBody = value;
            }
        }

        /// <remarks/>
        public tgTotals Totals {
            get {
                if ((this._totals == null)) {
                    this._totals = new tgTotals();
                }
                return this._totals;
            }
            set {
                this._totals = value;
            }
        }

        /// <remarks/>
        public tgAlterBidStatus AlterBidStatus {
            get {
                if ((this._alterBidStatus.HasValue == true)) {
                    return this._alterBidStatus.Value;
                }
                else {
                    return tgAlterBidStatus.Identical;
                }
            }
            set {
                this._alterBidStatus = value;
                this._shouldSerializeAlterBidStatus = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlterBidStatusSpecified {
            get {
                return this._alterBidStatus.HasValue;
            }
            set {
                if ((value == false)) {
                    this._alterBidStatus = null;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BidUpDownPct", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("BidUpDownReq", typeof(tgYesNo))]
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
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("(_|[0-9]|[A-Z]|[a-z]){1,14}")]
        public string RNoPart {
            get {
                return this._rNoPart;
            }
            set {
                this._rNoPart = value;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeCPVCode() {
            return ((this.CPVCode != null) 
                        && (this.CPVCode.Count > 0));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeCtlgAssign() {
            return ((this.CtlgAssign != null) 
                        && (this.CtlgAssign.Count > 0));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeCOStatus() {
            if (this._shouldSerializeCOStatus) {
                return true;
            }
            return (this._cOStatus != default(tgCOStatus));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeAccepted() {
            if (this._shouldSerializeAccepted) {
                return true;
            }
            var val = this._accepted;
            var defaultVal = tgAccepted.AltAccept;
            return (!val.HasValue || (val.GetValueOrDefault() != defaultVal));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeNotApplBoQ() {
            if (this._shouldSerializeNotApplBoQ) {
                return true;
            }
            var val = this._notApplBoQ;
            var defaultVal = tgYesNo.Yes;
            return (!val.HasValue || (val.GetValueOrDefault() != defaultVal));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeAlterBidStatus() {
            if (this._shouldSerializeAlterBidStatus) {
                return true;
            }
            var val = this._alterBidStatus;
            var defaultVal = tgAlterBidStatus.Identical;
            return (!val.HasValue || (val.GetValueOrDefault() != defaultVal));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeItem() {
            if (this._shouldSerializeItem) {
                return true;
            }
            return (this._item != null);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeLblTx() {
            return (this._lblTx != null);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeBoQBody() {
            return (this._boQBody != null);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeTotals() {
            return (this._totals != null);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeCONo() {
            return !(string.IsNullOrEmpty(this.CONo));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeALNBGroupNo() {
            return !(string.IsNullOrEmpty(this.ALNBGroupNo));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeALNBSerNo() {
            return !(string.IsNullOrEmpty(this.ALNBSerNo));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeID() {
            return !(string.IsNullOrEmpty(this.ID));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeRNoPart() {
            return !(string.IsNullOrEmpty(this.RNoPart));
        }
    }
}
