namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class MarkupItemType {
        
        private string _aLNGroupNo;
        
        private string _aLNSerNo;
        
        private System.Nullable<Accepted> _accepted;
        
        private System.Nullable<Provis> _provis;
        
        private System.Nullable<MarkupItemTypeNotAppl> _notAppl;
        
        private System.Nullable<HourIt> _hourIt;
        
        private System.Nullable<KeyIt> _keyIt;
        
        private string _cONo;
        
        private System.Nullable<COStatus> _cOStatus;
        
        private RefItemType _item;
        
        private ItemChoiceType3 _itemElementName;
        
        private System.Collections.Generic.List<MarkupSubQtyType> _markupSubQty;
        
        private System.Nullable<MarkupItemTypeMarkupType> _markupType;
        
        private System.Nullable<decimal> _markup;
        
        private System.Nullable<decimal> _iTMarkup;
        
        private System.Nullable<decimal> _discountPcnt;
        
        private System.Nullable<decimal> _iT;
        
        private System.Collections.Generic.List<CtlgAssignType> _ctlgAssign;
        
        private Description _description;
        
        private string _iD;
        
        private string _rNoPart;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ALNGroupNo {
            get {
                return this._aLNGroupNo;
            }
            set {
                this._aLNGroupNo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ALNSerNo {
            get {
                return this._aLNSerNo;
            }
            set {
                this._aLNSerNo = value;
            }
        }
        
        public Accepted Accepted {
            get {
                if (this._accepted.HasValue) {
                    return this._accepted.Value;
                }
                else {
                    return default(Accepted);
                }
            }
            set {
                this._accepted = value;
            }
        }
        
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
        
        public Provis Provis {
            get {
                if (this._provis.HasValue) {
                    return this._provis.Value;
                }
                else {
                    return default(Provis);
                }
            }
            set {
                this._provis = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProvisSpecified {
            get {
                return this._provis.HasValue;
            }
            set {
                if ((value == false)) {
                    this._provis = null;
                }
            }
        }
        
        public MarkupItemTypeNotAppl NotAppl {
            get {
                if (this._notAppl.HasValue) {
                    return this._notAppl.Value;
                }
                else {
                    return default(MarkupItemTypeNotAppl);
                }
            }
            set {
                this._notAppl = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotApplSpecified {
            get {
                return this._notAppl.HasValue;
            }
            set {
                if ((value == false)) {
                    this._notAppl = null;
                }
            }
        }
        
        public HourIt HourIt {
            get {
                if (this._hourIt.HasValue) {
                    return this._hourIt.Value;
                }
                else {
                    return default(HourIt);
                }
            }
            set {
                this._hourIt = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HourItSpecified {
            get {
                return this._hourIt.HasValue;
            }
            set {
                if ((value == false)) {
                    this._hourIt = null;
                }
            }
        }
        
        public KeyIt KeyIt {
            get {
                if (this._keyIt.HasValue) {
                    return this._keyIt.Value;
                }
                else {
                    return default(KeyIt);
                }
            }
            set {
                this._keyIt = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyItSpecified {
            get {
                return this._keyIt.HasValue;
            }
            set {
                if ((value == false)) {
                    this._keyIt = null;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string CONo {
            get {
                return this._cONo;
            }
            set {
                this._cONo = value;
            }
        }
        
        public COStatus COStatus {
            get {
                if (this._cOStatus.HasValue) {
                    return this._cOStatus.Value;
                }
                else {
                    return default(COStatus);
                }
            }
            set {
                this._cOStatus = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool COStatusSpecified {
            get {
                return this._cOStatus.HasValue;
            }
            set {
                if ((value == false)) {
                    this._cOStatus = null;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RefPerfNo", typeof(RefItemType))]
        [System.Xml.Serialization.XmlElementAttribute("RefRNo", typeof(RefItemType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public RefItemType Item {
            get {
                return this._item;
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
        
        [System.Xml.Serialization.XmlElementAttribute("MarkupSubQty")]
        public System.Collections.Generic.List<MarkupSubQtyType> MarkupSubQty {
            get {
                if ((this._markupSubQty == null)) {
                    this._markupSubQty = new System.Collections.Generic.List<MarkupSubQtyType>();
                }
                return this._markupSubQty;
            }
            set {
                this._markupSubQty = value;
            }
        }
        
        public MarkupItemTypeMarkupType MarkupType {
            get {
                if (this._markupType.HasValue) {
                    return this._markupType.Value;
                }
                else {
                    return default(MarkupItemTypeMarkupType);
                }
            }
            set {
                this._markupType = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MarkupTypeSpecified {
            get {
                return this._markupType.HasValue;
            }
            set {
                if ((value == false)) {
                    this._markupType = null;
                }
            }
        }
        
        public decimal Markup {
            get {
                if (this._markup.HasValue) {
                    return this._markup.Value;
                }
                else {
                    return default(decimal);
                }
            }
            set {
                this._markup = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MarkupSpecified {
            get {
                return this._markup.HasValue;
            }
            set {
                if ((value == false)) {
                    this._markup = null;
                }
            }
        }
        
        public decimal ITMarkup {
            get {
                if (this._iTMarkup.HasValue) {
                    return this._iTMarkup.Value;
                }
                else {
                    return default(decimal);
                }
            }
            set {
                this._iTMarkup = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ITMarkupSpecified {
            get {
                return this._iTMarkup.HasValue;
            }
            set {
                if ((value == false)) {
                    this._iTMarkup = null;
                }
            }
        }
        
        public decimal DiscountPcnt {
            get {
                if (this._discountPcnt.HasValue) {
                    return this._discountPcnt.Value;
                }
                else {
                    return default(decimal);
                }
            }
            set {
                this._discountPcnt = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscountPcntSpecified {
            get {
                return this._discountPcnt.HasValue;
            }
            set {
                if ((value == false)) {
                    this._discountPcnt = null;
                }
            }
        }
        
        public decimal IT {
            get {
                if (this._iT.HasValue) {
                    return this._iT.Value;
                }
                else {
                    return default(decimal);
                }
            }
            set {
                this._iT = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ITSpecified {
            get {
                return this._iT.HasValue;
            }
            set {
                if ((value == false)) {
                    this._iT = null;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CtlgAssign")]
        public System.Collections.Generic.List<CtlgAssignType> CtlgAssign {
            get {
                if ((this._ctlgAssign == null)) {
                    this._ctlgAssign = new System.Collections.Generic.List<CtlgAssignType>();
                }
                return this._ctlgAssign;
            }
            set {
                this._ctlgAssign = value;
            }
        }
        
        public Description Description {
            get {
                if ((this._description == null)) {
                    this._description = new Description();
                }
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this._iD;
            }
            set {
                this._iD = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string RNoPart {
            get {
                return this._rNoPart;
            }
            set {
                this._rNoPart = value;
            }
        }
        
        public virtual bool ShouldSerializeALNGroupNo() {
            return (this._aLNGroupNo != null);
        }
        
        public virtual bool ShouldSerializeALNSerNo() {
            return (this._aLNSerNo != null);
        }
        
        public virtual bool ShouldSerializeAccepted() {
            return this._accepted.HasValue;
        }
        
        public virtual bool ShouldSerializeProvis() {
            return this._provis.HasValue;
        }
        
        public virtual bool ShouldSerializeNotAppl() {
            return this._notAppl.HasValue;
        }
        
        public virtual bool ShouldSerializeHourIt() {
            return this._hourIt.HasValue;
        }
        
        public virtual bool ShouldSerializeKeyIt() {
            return this._keyIt.HasValue;
        }
        
        public virtual bool ShouldSerializeCONo() {
            return (this._cONo != null);
        }
        
        public virtual bool ShouldSerializeCOStatus() {
            return this._cOStatus.HasValue;
        }
        
        public virtual bool ShouldSerializeItem() {
            return (this._item != null);
        }
        
        public virtual bool ShouldSerializeItemElementName() {
            return (this._item != null);
        }
        
        public virtual bool ShouldSerializeMarkupSubQty() {
            return ((this._markupSubQty != null) 
                        && (this._markupSubQty.Count > 0));
        }
        
        public virtual bool ShouldSerializeMarkupType() {
            return this._markupType.HasValue;
        }
        
        public virtual bool ShouldSerializeMarkup() {
            return this._markup.HasValue;
        }
        
        public virtual bool ShouldSerializeITMarkup() {
            return this._iTMarkup.HasValue;
        }
        
        public virtual bool ShouldSerializeDiscountPcnt() {
            return this._discountPcnt.HasValue;
        }
        
        public virtual bool ShouldSerializeIT() {
            return this._iT.HasValue;
        }
        
        public virtual bool ShouldSerializeCtlgAssign() {
            return ((this._ctlgAssign != null) 
                        && (this._ctlgAssign.Count > 0));
        }
        
        public virtual bool ShouldSerializeDescription() {
            return (this._description != null);
        }
        
        public virtual bool ShouldSerializeID() {
            return (this._iD != null);
        }
        
        public virtual bool ShouldSerializeRNoPart() {
            return (this._rNoPart != null);
        }
    }
}
