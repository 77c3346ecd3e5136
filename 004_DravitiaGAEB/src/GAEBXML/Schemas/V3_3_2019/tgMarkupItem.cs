namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019
{
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    public class tgMarkupItem {

        private bool _shouldSerializeAlterBidStatus;

        private bool _shouldSerializeIT;

        private bool _shouldSerializeDiscountPcnt;

        private bool _shouldSerializeMarkup;

        private bool _shouldSerializeITMarkup;

        private bool _shouldSerializeMarkupType;

        private bool _shouldSerializeItemElementName;

        private bool _shouldSerializeRefDescr;

        private bool _shouldSerializeCOStatus;

        private bool _shouldSerializeKeyIt;

        private bool _shouldSerializeHourIt;

        private bool _shouldSerializeNotAppl;

        private bool _shouldSerializeProvisAccpt;

        private bool _shouldSerializeProvis;

        private bool _shouldSerializeAccepted;

        private string _aLNGroupNo;

        private string _aLNSerNo;

        private System.Nullable<tgAccepted> _accepted;

        private System.Nullable<tgProvis> _provis;

        private System.Nullable<tgYesNo> _provisAccpt;

        private System.Nullable<tgYesNo> _notAppl;

        private System.Nullable<tgYesNo> _hourIt;

        private System.Nullable<tgYesNo> _keyIt;

        private string _cONo;

        private tgCOStatus _cOStatus;

        private System.Nullable<tgRefDescr> _refDescr;

        private tgRefItem _item;

        private ItemChoiceType2 _itemElementName;

        private System.Nullable<tgMarkupType> _markupType;

        private System.Collections.Generic.List<tgMarkupSubQty> _markupSubQty;

        private System.Nullable<decimal> _iTMarkup;

        private System.Nullable<decimal> _markup;

        private System.Nullable<decimal> _discountPcnt;

        private decimal _it;

        private bool itFieldSpecified;

        private tgDescription _description;

        private System.Collections.Generic.List<tgCtlgAssign> _ctlgAssign;

        private System.Nullable<tgAlterBidStatus> _alterBidStatus;

        private System.Collections.Generic.List<tgCheckNote> _checkNote;

        private string _id;

        private string _rNoPart;

        private string _rNoIndex;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ALNGroupNo {
            get {
                return this._aLNGroupNo;
            }
            set {
                this._aLNGroupNo = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ALNSerNo {
            get {
                return this._aLNSerNo;
            }
            set {
                this._aLNSerNo = value;
            }
        }

        /// <remarks/>
        public tgAccepted Accepted {
            get {
                if (this._accepted.HasValue) {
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
                    this._accepted = default(System.Nullable<tgAccepted>);
                }
            }
        }

        /// <remarks/>
        public tgProvis Provis {
            get {
                if (this._provis.HasValue) {
                    return this._provis.Value;
                }
                else {
                    return tgProvis.WithoutTotal;
                }
            }
            set {
                this._provis = value;
                this._shouldSerializeProvis = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProvisSpecified {
            get {
                return this._provis.HasValue;
            }
            set {
                if ((value == false)) {
                    this._provis = default(System.Nullable<tgProvis>);
                }
            }
        }

        /// <remarks/>
        public tgYesNo ProvisAccpt {
            get {
                if (this._provisAccpt.HasValue) {
                    return this._provisAccpt.Value;
                }
                else {
                    return tgYesNo.Yes;
                }
            }
            set {
                this._provisAccpt = value;
                this._shouldSerializeProvisAccpt = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProvisAccptSpecified {
            get {
                return this._provisAccpt.HasValue;
            }
            set {
                if ((value == false)) {
                    this._provisAccpt = default(System.Nullable<tgYesNo>);
                }
            }
        }

        /// <remarks/>
        public tgYesNo NotAppl {
            get {
                if (this._notAppl.HasValue) {
                    return this._notAppl.Value;
                }
                else {
                    return tgYesNo.Yes;
                }
            }
            set {
                this._notAppl = value;
                this._shouldSerializeNotAppl = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotApplSpecified {
            get {
                return this._notAppl.HasValue;
            }
            set {
                if ((value == false)) {
                    this._notAppl = default(System.Nullable<tgYesNo>);
                }
            }
        }

        /// <remarks/>
        public tgYesNo HourIt {
            get {
                if (this._hourIt.HasValue) {
                    return this._hourIt.Value;
                }
                else {
                    return tgYesNo.Yes;
                }
            }
            set {
                this._hourIt = value;
                this._shouldSerializeHourIt = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HourItSpecified {
            get {
                return this._hourIt.HasValue;
            }
            set {
                if ((value == false)) {
                    this._hourIt = default(System.Nullable<tgYesNo>);
                }
            }
        }

        /// <remarks/>
        public tgYesNo KeyIt {
            get {
                if (this._keyIt.HasValue) {
                    return this._keyIt.Value;
                }
                else {
                    return tgYesNo.Yes;
                }
            }
            set {
                this._keyIt = value;
                this._shouldSerializeKeyIt = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyItSpecified {
            get {
                return this._keyIt.HasValue;
            }
            set {
                if ((value == false)) {
                    this._keyIt = default(System.Nullable<tgYesNo>);
                }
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
        public tgRefDescr RefDescr {
            get {
                if (this._refDescr.HasValue) {
                    return this._refDescr.Value;
                }
                else {
                    return tgRefDescr.Ref;
                }
            }
            set {
                this._refDescr = value;
                this._shouldSerializeRefDescr = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefDescrSpecified {
            get {
                return this._refDescr.HasValue;
            }
            set {
                if ((value == false)) {
                    this._refDescr = default(System.Nullable<tgRefDescr>);
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RefPerfNo", typeof(tgRefItem))]
        [System.Xml.Serialization.XmlElementAttribute("RefRNo", typeof(tgRefItem))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public tgRefItem Item {
            get {
                return this._item;
            }
            set {
                this._item = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType2 ItemElementName {
            get {
                return this._itemElementName;
            }
            set {
                this._itemElementName = value;
                this._shouldSerializeItemElementName = true;
            }
        }

        /// <remarks/>
        public tgMarkupType MarkupType {
            get {
                if (this._markupType.HasValue) {
                    return this._markupType.Value;
                }
                else {
                    return tgMarkupType.IdentAsMark;
                }
            }
            set {
                this._markupType = value;
                this._shouldSerializeMarkupType = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MarkupTypeSpecified {
            get {
                return this._markupType.HasValue;
            }
            set {
                if ((value == false)) {
                    this._markupType = default(System.Nullable<tgMarkupType>);
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MarkupSubQty")]
        public System.Collections.Generic.List<tgMarkupSubQty> MarkupSubQty {
            get {
                if ((this._markupSubQty == null)) {
                    this._markupSubQty = new System.Collections.Generic.List<tgMarkupSubQty>();
                }
                return this._markupSubQty;
            }
            set {
                this._markupSubQty = value;
            }
        }

        /// <remarks/>
        public decimal ITMarkup {
            get {
                if (this._iTMarkup.HasValue) {
                    return this._iTMarkup.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._iTMarkup = value;
                this._shouldSerializeITMarkup = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ITMarkupSpecified {
            get {
                return this._iTMarkup.HasValue;
            }
            set {
                if ((value == false)) {
                    this._iTMarkup = default(System.Nullable<decimal>);
                }
            }
        }

        /// <remarks/>
        public decimal Markup {
            get {
                if (this._markup.HasValue) {
                    return this._markup.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._markup = value;
                this._shouldSerializeMarkup = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MarkupSpecified {
            get {
                return this._markup.HasValue;
            }
            set {
                if ((value == false)) {
                    this._markup = default(System.Nullable<decimal>);
                }
            }
        }

        /// <remarks/>
        public decimal DiscountPcnt {
            get {
                if (this._discountPcnt.HasValue) {
                    return this._discountPcnt.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._discountPcnt = value;
                this._shouldSerializeDiscountPcnt = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscountPcntSpecified {
            get {
                return this._discountPcnt.HasValue;
            }
            set {
                if ((value == false)) {
                    this._discountPcnt = default(System.Nullable<decimal>);
                }
            }
        }

        /// <remarks/>
        public decimal IT {
            get {
                return this._it;
            }
            set {
                this._it = value;
                this._shouldSerializeIT = true;
                this.itFieldSpecified = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ITSpecified {
            get {
                return this.itFieldSpecified;
            }
            set {
                this.itFieldSpecified = value;
            }
        }

        /// <remarks/>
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
        public tgAlterBidStatus AlterBidStatus {
            get {
                if (this._alterBidStatus.HasValue) {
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
                    this._alterBidStatus = default(System.Nullable<tgAlterBidStatus>);
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CheckNote")]
        public System.Collections.Generic.List<tgCheckNote> CheckNote {
            get {
                if ((this._checkNote == null)) {
                    this._checkNote = new System.Collections.Generic.List<tgCheckNote>();
                }
                return this._checkNote;
            }
            set {
                this._checkNote = value;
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
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("(_|[0-9]|[A-Z]|[a-z]){1,1}")]
        public string RNoIndex {
            get {
                return this._rNoIndex;
            }
            set {
                this._rNoIndex = value;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeMarkupSubQty() {
            return ((this.MarkupSubQty != null) 
                        && (this.MarkupSubQty.Count > 0));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeCtlgAssign() {
            return ((this.CtlgAssign != null) 
                        && (this.CtlgAssign.Count > 0));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeCheckNote() {
            return ((this.CheckNote != null) 
                        && (this.CheckNote.Count > 0));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeAccepted() {
            if (this._shouldSerializeAccepted) {
                return true;
            }
            return (this._accepted != tgAccepted.AltAccept);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeProvis() {
            if (this._shouldSerializeProvis) {
                return true;
            }
            return (this._provis != tgProvis.WithoutTotal);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeProvisAccpt() {
            if (this._shouldSerializeProvisAccpt) {
                return true;
            }
            return (this._provisAccpt != tgYesNo.Yes);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeNotAppl() {
            if (this._shouldSerializeNotAppl) {
                return true;
            }
            return (this._notAppl != tgYesNo.Yes);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeHourIt() {
            if (this._shouldSerializeHourIt) {
                return true;
            }
            return (this._hourIt != tgYesNo.Yes);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeKeyIt() {
            if (this._shouldSerializeKeyIt) {
                return true;
            }
            return (this._keyIt != tgYesNo.Yes);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeCOStatus() {
            if ((this._shouldSerializeCOStatus == true)) {
                return true;
            }
            return (this.COStatus != default(tgCOStatus));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeRefDescr() {
            if (this._shouldSerializeRefDescr) {
                return true;
            }
            return (this._refDescr != tgRefDescr.Ref);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeItemElementName() {
            if (this._shouldSerializeItemElementName) {
                return true;
            }
            return (this.ItemElementName != default(ItemChoiceType2));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeMarkupType() {
            if (this._shouldSerializeMarkupType) {
                return true;
            }
            return (this._markupType != tgMarkupType.IdentAsMark);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeITMarkup() {
            if (this._shouldSerializeITMarkup) {
                return true;
            }
            return (this._iTMarkup != decimal.Zero);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeMarkup() {
            if (this._shouldSerializeMarkup) {
                return true;
            }
            return (this._markup != decimal.Zero);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeDiscountPcnt() {
            if (this._shouldSerializeDiscountPcnt) {
                return true;
            }
            return (this._discountPcnt != decimal.Zero);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeIT() {
            if (this._shouldSerializeIT) {
                return true;
            }
            return (this.IT != decimal.Zero);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeAlterBidStatus() {
            if (this._shouldSerializeAlterBidStatus) {
                return true;
            }
            return (this._alterBidStatus != tgAlterBidStatus.Identical);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeItem() {
            return (this._item != null);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeDescription() {
            return (this._description != null);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeALNGroupNo() {
            return !string.IsNullOrEmpty(this.ALNGroupNo);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeALNSerNo() {
            return !string.IsNullOrEmpty(this.ALNSerNo);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeCONo() {
            return !string.IsNullOrEmpty(this.CONo);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeID() {
            return !string.IsNullOrEmpty(this.ID);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeRNoPart() {
            return !string.IsNullOrEmpty(this.RNoPart);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeRNoIndex() {
            return !string.IsNullOrEmpty(this.RNoIndex);
        }
    }
}
