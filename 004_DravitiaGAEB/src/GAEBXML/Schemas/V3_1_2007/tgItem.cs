namespace Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007 {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    using System.IO;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/200407")]
    public class tgItem {
        
        /// <remarks>
        /// This serializable field tracks specific property values:
        /// * Has a value that does not match the default value.
        /// * Is set to a non-default value after being set to the default value.
        /// </remarks>
        private bool _shouldSerializeAlterBidStatus;
        
        /// <remarks>
        /// This serializable field tracks specific property values:
        /// * Has a value that does not match the default value.
        /// * Is set to a non-default value after being set to the default value.
        /// </remarks>
        private bool _shouldSerializeSumDescr;
        
        /// <remarks>
        /// This serializable field tracks specific property values:
        /// * Has a value that does not match the default value.
        /// * Is set to a non-default value after being set to the default value.
        /// </remarks>
        private bool _shouldSerializeTimeQu;
        
        /// <remarks>
        /// This serializable field tracks specific property values:
        /// * Has a value that does not match the default value.
        /// * Is set to a non-default value after being set to the default value.
        /// </remarks>
        private bool _shouldSerializePriceInfo;
        
        /// <remarks>
        /// This serializable field tracks specific property values:
        /// * Has a value that does not match the default value.
        /// * Is set to a non-default value after being set to the default value.
        /// </remarks>
        private bool _shouldSerializeVAT;
        
        /// <remarks>
        /// This serializable field tracks specific property values:
        /// * Has a value that does not match the default value.
        /// * Is set to a non-default value after being set to the default value.
        /// </remarks>
        private bool _shouldSerializeIT;
        
        /// <remarks>
        /// This serializable field tracks specific property values:
        /// * Has a value that does not match the default value.
        /// * Is set to a non-default value after being set to the default value.
        /// </remarks>
        private bool _shouldSerializeUPWgTo;
        
        /// <remarks>
        /// This serializable field tracks specific property values:
        /// * Has a value that does not match the default value.
        /// * Is set to a non-default value after being set to the default value.
        /// </remarks>
        private bool _shouldSerializeUPWgAvg;
        
        /// <remarks>
        /// This serializable field tracks specific property values:
        /// * Has a value that does not match the default value.
        /// * Is set to a non-default value after being set to the default value.
        /// </remarks>
        private bool _shouldSerializeUPWgFrom;
        
        /// <remarks>
        /// This serializable field tracks specific property values:
        /// * Has a value that does not match the default value.
        /// * Is set to a non-default value after being set to the default value.
        /// </remarks>
        private bool _shouldSerializeUPTo;
        
        /// <remarks>
        /// This serializable field tracks specific property values:
        /// * Has a value that does not match the default value.
        /// * Is set to a non-default value after being set to the default value.
        /// </remarks>
        private bool _shouldSerializeUPAvg;
        
        /// <remarks>
        /// This serializable field tracks specific property values:
        /// * Has a value that does not match the default value.
        /// * Is set to a non-default value after being set to the default value.
        /// </remarks>
        private bool _shouldSerializeUPFrom;
        
        /// <remarks>
        /// This serializable field tracks specific property values:
        /// * Has a value that does not match the default value.
        /// * Is set to a non-default value after being set to the default value.
        /// </remarks>
        private bool _shouldSerializeDiscountPcnt;
        
        /// <remarks>
        /// This serializable field tracks specific property values:
        /// * Has a value that does not match the default value.
        /// * Is set to a non-default value after being set to the default value.
        /// </remarks>
        private bool _shouldSerializeUPComp6;
        
        /// <remarks>
        /// This serializable field tracks specific property values:
        /// * Has a value that does not match the default value.
        /// * Is set to a non-default value after being set to the default value.
        /// </remarks>
        private bool _shouldSerializeUPComp5;
        
        /// <remarks>
        /// This serializable field tracks specific property values:
        /// * Has a value that does not match the default value.
        /// * Is set to a non-default value after being set to the default value.
        /// </remarks>
        private bool _shouldSerializeUPComp4;
        
        /// <remarks>
        /// This serializable field tracks specific property values:
        /// * Has a value that does not match the default value.
        /// * Is set to a non-default value after being set to the default value.
        /// </remarks>
        private bool _shouldSerializeUPComp3;
        
        /// <remarks>
        /// This serializable field tracks specific property values:
        /// * Has a value that does not match the default value.
        /// * Is set to a non-default value after being set to the default value.
        /// </remarks>
        private bool _shouldSerializeUPComp2;
        
        /// <remarks>
        /// This serializable field tracks specific property values:
        /// * Has a value that does not match the default value.
        /// * Is set to a non-default value after being set to the default value.
        /// </remarks>
        private bool _shouldSerializeUPComp1;
        
        /// <remarks>
        /// This serializable field tracks specific property values:
        /// * Has a value that does not match the default value.
        /// * Is set to a non-default value after being set to the default value.
        /// </remarks>
        private bool _shouldSerializeUP110;
        
        /// <remarks>
        /// This serializable field tracks specific property values:
        /// * Has a value that does not match the default value.
        /// * Is set to a non-default value after being set to the default value.
        /// </remarks>
        private bool _shouldSerializeUP;
        
        /// <remarks>
        /// This serializable field tracks specific property values:
        /// * Has a value that does not match the default value.
        /// * Is set to a non-default value after being set to the default value.
        /// </remarks>
        private bool _shouldSerializeItem1ElementName;
        
        /// <remarks>
        /// This serializable field tracks specific property values:
        /// * Has a value that does not match the default value.
        /// * Is set to a non-default value after being set to the default value.
        /// </remarks>
        private bool _shouldSerializeItem1;
        
        /// <remarks>
        /// This serializable field tracks specific property values:
        /// * Has a value that does not match the default value.
        /// * Is set to a non-default value after being set to the default value.
        /// </remarks>
        private bool _shouldSerializeItemElementName;
        
        /// <remarks>
        /// This serializable field tracks specific property values:
        /// * Has a value that does not match the default value.
        /// * Is set to a non-default value after being set to the default value.
        /// </remarks>
        private bool _shouldSerializeRefDescr;
        
        /// <remarks>
        /// This serializable field tracks specific property values:
        /// * Has a value that does not match the default value.
        /// * Is set to a non-default value after being set to the default value.
        /// </remarks>
        private bool _shouldSerializeCOStatus;
        
        /// <remarks>
        /// This serializable field tracks specific property values:
        /// * Has a value that does not match the default value.
        /// * Is set to a non-default value after being set to the default value.
        /// </remarks>
        private bool _shouldSerializeMarkupIt;
        
        /// <remarks>
        /// This serializable field tracks specific property values:
        /// * Has a value that does not match the default value.
        /// * Is set to a non-default value after being set to the default value.
        /// </remarks>
        private bool _shouldSerializeUPBkdn;
        
        /// <remarks>
        /// This serializable field tracks specific property values:
        /// * Has a value that does not match the default value.
        /// * Is set to a non-default value after being set to the default value.
        /// </remarks>
        private bool _shouldSerializeKeyIt;
        
        /// <remarks>
        /// This serializable field tracks specific property values:
        /// * Has a value that does not match the default value.
        /// * Is set to a non-default value after being set to the default value.
        /// </remarks>
        private bool _shouldSerializeHourIt;
        
        /// <remarks>
        /// This serializable field tracks specific property values:
        /// * Has a value that does not match the default value.
        /// * Is set to a non-default value after being set to the default value.
        /// </remarks>
        private bool _shouldSerializeNotAppl;
        
        /// <remarks>
        /// This serializable field tracks specific property values:
        /// * Has a value that does not match the default value.
        /// * Is set to a non-default value after being set to the default value.
        /// </remarks>
        private bool _shouldSerializeLumpSumItem;
        
        /// <remarks>
        /// This serializable field tracks specific property values:
        /// * Has a value that does not match the default value.
        /// * Is set to a non-default value after being set to the default value.
        /// </remarks>
        private bool _shouldSerializeProvisAccpt;
        
        /// <remarks>
        /// This serializable field tracks specific property values:
        /// * Has a value that does not match the default value.
        /// * Is set to a non-default value after being set to the default value.
        /// </remarks>
        private bool _shouldSerializeProvis;
        
        /// <remarks>
        /// This serializable field tracks specific property values:
        /// * Has a value that does not match the default value.
        /// * Is set to a non-default value after being set to the default value.
        /// </remarks>
        private bool _shouldSerializeAccepted;
        
        private string _aLNGroupNo;
        
        private string _aLNSerNo;
        
        private System.Nullable<tgAccepted> _accepted;
        
        private System.Nullable<tgProvis> _provis;
        
        private System.Nullable<tgYesNo> _provisAccpt;
        
        private System.Nullable<tgYesNo> _lumpSumItem;
        
        private System.Nullable<tgYesNo> _notAppl;
        
        private System.Nullable<tgYesNo> _hourIt;
        
        private System.Nullable<tgYesNo> _keyIt;
        
        private System.Nullable<tgYesNo> _uPBkdn;
        
        private System.Nullable<tgYesNo> _markupIt;
        
        private string _cONo;
        
        private tgCOStatus _cOStatus;
        
        private System.Nullable<tgItemRefDescr> _refDescr;
        
        private tgRefItem _item;
        
        private ItemChoiceType _itemElementName;
        
        private List<object> _items;
        
        private decimal _item1;
        
        private Item1ChoiceType _item1ElementName;
        
        private string _qu;
        
        private List<tgCtlgAssign> _ctlgAssign;
        
        private decimal _up;
        
        private System.Nullable<decimal> _uP110;
        
        private System.Nullable<decimal> _uPComp1;
        
        private System.Nullable<decimal> _uPComp2;
        
        private System.Nullable<decimal> _uPComp3;
        
        private System.Nullable<decimal> _uPComp4;
        
        private System.Nullable<decimal> _uPComp5;
        
        private System.Nullable<decimal> _uPComp6;
        
        private System.Nullable<decimal> _discountPcnt;
        
        private System.Nullable<decimal> _uPFrom;
        
        private System.Nullable<decimal> _uPAvg;
        
        private System.Nullable<decimal> _uPTo;
        
        private System.Nullable<decimal> _uPWgFrom;
        
        private System.Nullable<decimal> _uPWgAvg;
        
        private System.Nullable<decimal> _uPWgTo;
        
        private decimal _it;
        
        private bool itFieldSpecified;
        
        private System.Nullable<decimal> _vAT;
        
        private System.Nullable<tgItemPriceInfo> _priceInfo;
        
        private System.Nullable<decimal> _timeQu;

        /// <remarks>
        /// This private field is managed automatically. Use the associated property
        /// for data access.
        /// </remarks>
        private tgDescription _description;

        /// <remarks>
        /// This private field is managed automatically. Use the associated property
        /// for data access.
        /// </remarks>
        private List<tgMLText> _bidComm;
        
        private tgYes _sumDescr;

        /// <remarks>
        /// This private field is managed automatically. Use the associated property
        /// for data access.
        /// </remarks>
        private List<tgSubDescr> _subDescr;

        /// <remarks>
        /// This private field is managed automatically. Use the associated property
        /// for data access.
        /// </remarks>
        private tgProduct _product;
        
        private System.Nullable<tgAlterBidStatus> _alterBidStatus;
        
        private string _id;
        
        private string _rNoPart;
        
        private string _rNoIndex;
        
        private static XmlSerializer serializer;
        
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
                    this._accepted = new System.Nullable<tgAccepted>();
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
                    this._provis = new System.Nullable<tgProvis>();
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
                    this._provisAccpt = new System.Nullable<tgYesNo>();
                }
            }
        }
        
        /// <remarks/>
        public tgYesNo LumpSumItem {
            get {
                if (this._lumpSumItem.HasValue) {
                    return this._lumpSumItem.Value;
                }
                else {
                    return tgYesNo.Yes;
                }
            }
            set {
                this._lumpSumItem = value;
                this._shouldSerializeLumpSumItem = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LumpSumItemSpecified {
            get {
                return this._lumpSumItem.HasValue;
            }
            set {
                if ((value == false)) {
                    this._lumpSumItem = new System.Nullable<tgYesNo>();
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
                    this._notAppl = new System.Nullable<tgYesNo>();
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
                    this._hourIt = new System.Nullable<tgYesNo>();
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
                    this._keyIt = new System.Nullable<tgYesNo>();
                }
            }
        }
        
        /// <remarks/>
        public tgYesNo UPBkdn {
            get {
                if (this._uPBkdn.HasValue) {
                    return this._uPBkdn.Value;
                }
                else {
                    return tgYesNo.Yes;
                }
            }
            set {
                this._uPBkdn = value;
                this._shouldSerializeUPBkdn = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPBkdnSpecified {
            get {
                return this._uPBkdn.HasValue;
            }
            set {
                if ((value == false)) {
                    this._uPBkdn = new System.Nullable<tgYesNo>();
                }
            }
        }
        
        /// <remarks/>
        public tgYesNo MarkupIt {
            get {
                if (this._markupIt.HasValue) {
                    return this._markupIt.Value;
                }
                else {
                    return tgYesNo.Yes;
                }
            }
            set {
                this._markupIt = value;
                this._shouldSerializeMarkupIt = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MarkupItSpecified {
            get {
                return this._markupIt.HasValue;
            }
            set {
                if ((value == false)) {
                    this._markupIt = new System.Nullable<tgYesNo>();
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
        public tgItemRefDescr RefDescr {
            get {
                if (this._refDescr.HasValue) {
                    return this._refDescr.Value;
                }
                else {
                    return tgItemRefDescr.Ref;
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
                    this._refDescr = new System.Nullable<tgItemRefDescr>();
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
        public ItemChoiceType ItemElementName {
            get {
                return this._itemElementName;
            }
            set {
                this._itemElementName = value;
                this._shouldSerializeItemElementName = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Qty", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("QtySplit", typeof(tgQtySplit))]
        [System.Xml.Serialization.XmlElementAttribute("QtyTBD", typeof(tgYes))]
        public List<object> Items {
            get {
                if ((this._items == null)) {
                    this._items = new List<object>();
                }
                return this._items;
            }
            set {
                this._items = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BillQty")]
        [System.Xml.Serialization.XmlElementAttribute("PredQty")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Item1ElementName")]
        public decimal Item1 {
            get {
                return this._item1;
            }
            set {
                this._item1 = value;
                this._shouldSerializeItem1 = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Item1ChoiceType Item1ElementName {
            get {
                return this._item1ElementName;
            }
            set {
                this._item1ElementName = value;
                this._shouldSerializeItem1ElementName = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [StringLength(4)]
        public string QU {
            get {
                return this._qu;
            }
            set {
                this._qu = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CtlgAssign")]
        public List<tgCtlgAssign> CtlgAssign {
            get {
                if ((this._ctlgAssign == null)) {
                    this._ctlgAssign = new List<tgCtlgAssign>();
                }
                return this._ctlgAssign;
            }
            set {
                this._ctlgAssign = value;
            }
        }
        
        /// <remarks/>
        public decimal UP {
            get {
                return this._up;
            }
            set {
                this._up = value;
                this._shouldSerializeUP = true;
            }
        }
        
        /// <remarks/>
        public decimal UP110 {
            get {
                if (this._uP110.HasValue) {
                    return this._uP110.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._uP110 = value;
                this._shouldSerializeUP110 = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UP110Specified {
            get {
                return this._uP110.HasValue;
            }
            set {
                if ((value == false)) {
                    this._uP110 = new System.Nullable<decimal>();
                }
            }
        }
        
        /// <remarks/>
        public decimal UPComp1 {
            get {
                if (this._uPComp1.HasValue) {
                    return this._uPComp1.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._uPComp1 = value;
                this._shouldSerializeUPComp1 = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPComp1Specified {
            get {
                return this._uPComp1.HasValue;
            }
            set {
                if ((value == false)) {
                    this._uPComp1 = new System.Nullable<decimal>();
                }
            }
        }
        
        /// <remarks/>
        public decimal UPComp2 {
            get {
                if (this._uPComp2.HasValue) {
                    return this._uPComp2.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._uPComp2 = value;
                this._shouldSerializeUPComp2 = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPComp2Specified {
            get {
                return this._uPComp2.HasValue;
            }
            set {
                if ((value == false)) {
                    this._uPComp2 = new System.Nullable<decimal>();
                }
            }
        }
        
        /// <remarks/>
        public decimal UPComp3 {
            get {
                if (this._uPComp3.HasValue) {
                    return this._uPComp3.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._uPComp3 = value;
                this._shouldSerializeUPComp3 = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPComp3Specified {
            get {
                return this._uPComp3.HasValue;
            }
            set {
                if ((value == false)) {
                    this._uPComp3 = new System.Nullable<decimal>();
                }
            }
        }
        
        /// <remarks/>
        public decimal UPComp4 {
            get {
                if (this._uPComp4.HasValue) {
                    return this._uPComp4.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._uPComp4 = value;
                this._shouldSerializeUPComp4 = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPComp4Specified {
            get {
                return this._uPComp4.HasValue;
            }
            set {
                if ((value == false)) {
                    this._uPComp4 = new System.Nullable<decimal>();
                }
            }
        }
        
        /// <remarks/>
        public decimal UPComp5 {
            get {
                if (this._uPComp5.HasValue) {
                    return this._uPComp5.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._uPComp5 = value;
                this._shouldSerializeUPComp5 = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPComp5Specified {
            get {
                return this._uPComp5.HasValue;
            }
            set {
                if ((value == false)) {
                    this._uPComp5 = new System.Nullable<decimal>();
                }
            }
        }
        
        /// <remarks/>
        public decimal UPComp6 {
            get {
                if (this._uPComp6.HasValue) {
                    return this._uPComp6.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._uPComp6 = value;
                this._shouldSerializeUPComp6 = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPComp6Specified {
            get {
                return this._uPComp6.HasValue;
            }
            set {
                if ((value == false)) {
                    this._uPComp6 = new System.Nullable<decimal>();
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
                    this._discountPcnt = new System.Nullable<decimal>();
                }
            }
        }
        
        /// <remarks/>
        public decimal UPFrom {
            get {
                if (this._uPFrom.HasValue) {
                    return this._uPFrom.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._uPFrom = value;
                this._shouldSerializeUPFrom = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPFromSpecified {
            get {
                return this._uPFrom.HasValue;
            }
            set {
                if ((value == false)) {
                    this._uPFrom = new System.Nullable<decimal>();
                }
            }
        }
        
        /// <remarks/>
        public decimal UPAvg {
            get {
                if (this._uPAvg.HasValue) {
                    return this._uPAvg.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._uPAvg = value;
                this._shouldSerializeUPAvg = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPAvgSpecified {
            get {
                return this._uPAvg.HasValue;
            }
            set {
                if ((value == false)) {
                    this._uPAvg = new System.Nullable<decimal>();
                }
            }
        }
        
        /// <remarks/>
        public decimal UPTo {
            get {
                if (this._uPTo.HasValue) {
                    return this._uPTo.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._uPTo = value;
                this._shouldSerializeUPTo = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPToSpecified {
            get {
                return this._uPTo.HasValue;
            }
            set {
                if ((value == false)) {
                    this._uPTo = new System.Nullable<decimal>();
                }
            }
        }
        
        /// <remarks/>
        public decimal UPWgFrom {
            get {
                if (this._uPWgFrom.HasValue) {
                    return this._uPWgFrom.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._uPWgFrom = value;
                this._shouldSerializeUPWgFrom = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPWgFromSpecified {
            get {
                return this._uPWgFrom.HasValue;
            }
            set {
                if ((value == false)) {
                    this._uPWgFrom = new System.Nullable<decimal>();
                }
            }
        }
        
        /// <remarks/>
        public decimal UPWgAvg {
            get {
                if (this._uPWgAvg.HasValue) {
                    return this._uPWgAvg.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._uPWgAvg = value;
                this._shouldSerializeUPWgAvg = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPWgAvgSpecified {
            get {
                return this._uPWgAvg.HasValue;
            }
            set {
                if ((value == false)) {
                    this._uPWgAvg = new System.Nullable<decimal>();
                }
            }
        }
        
        /// <remarks/>
        public decimal UPWgTo {
            get {
                if (this._uPWgTo.HasValue) {
                    return this._uPWgTo.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._uPWgTo = value;
                this._shouldSerializeUPWgTo = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPWgToSpecified {
            get {
                return this._uPWgTo.HasValue;
            }
            set {
                if ((value == false)) {
                    this._uPWgTo = new System.Nullable<decimal>();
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
        public decimal VAT {
            get {
                if (this._vAT.HasValue) {
                    return this._vAT.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._vAT = value;
                this._shouldSerializeVAT = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VATSpecified {
            get {
                return this._vAT.HasValue;
            }
            set {
                if ((value == false)) {
                    this._vAT = new System.Nullable<decimal>();
                }
            }
        }
        
        /// <remarks/>
        public tgItemPriceInfo PriceInfo {
            get {
                if (this._priceInfo.HasValue) {
                    return this._priceInfo.Value;
                }
                else {
                    return tgItemPriceInfo.scope;
                }
            }
            set {
                this._priceInfo = value;
                this._shouldSerializePriceInfo = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceInfoSpecified {
            get {
                return this._priceInfo.HasValue;
            }
            set {
                if ((value == false)) {
                    this._priceInfo = new System.Nullable<tgItemPriceInfo>();
                }
            }
        }
        
        /// <remarks/>
        public decimal TimeQu {
            get {
                if (this._timeQu.HasValue) {
                    return this._timeQu.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._timeQu = value;
                this._shouldSerializeTimeQu = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeQuSpecified {
            get {
                return this._timeQu.HasValue;
            }
            set {
                if ((value == false)) {
                    this._timeQu = new System.Nullable<decimal>();
                }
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
        [System.Xml.Serialization.XmlElementAttribute("BidComm")]
        public List<tgMLText> BidComm {
            get {
                if ((this._bidComm == null)) {
                    this._bidComm = new List<tgMLText>();
                }
                return this._bidComm;
            }
            set {
                this._bidComm = value;
            }
        }
        
        /// <remarks/>
        public tgYes SumDescr {
            get {
                return this._sumDescr;
            }
            set {
                this._sumDescr = value;
                this._shouldSerializeSumDescr = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SubDescr")]
        public List<tgSubDescr> SubDescr {
            get {
                if ((this._subDescr == null)) {
                    this._subDescr = new List<tgSubDescr>();
                }
                return this._subDescr;
            }
            set {
                this._subDescr = value;
            }
        }

        /// <remarks/>
        public tgProduct Product {
            get {
                if ((this._product == null)) {
                    this._product = new tgProduct();
                }
                return this._product;
            }
            set {
                this._product = value;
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
                    this._alterBidStatus = new System.Nullable<tgAlterBidStatus>();
                }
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
        [RegularExpression("(_|[0-9]|[A-Z]|[a-z]){1,14}")]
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
        [RegularExpression("(_|[0-9]|[A-Z]|[a-z]){1,1}")]
        public string RNoIndex {
            get {
                return this._rNoIndex;
            }
            set {
                this._rNoIndex = value;
            }
        }
        
        /// <summary>
        /// Gets the XML serializer, creates it if needed.
        /// </summary>
        private static XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new XmlSerializer(typeof(tgItem));
                }
                return serializer;
            }
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeItems() {
            return ((this.Items != null) 
                        && (0 < this.Items.Count));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeCtlgAssign() {
            return ((this.CtlgAssign != null) 
                        && (0 < this.CtlgAssign.Count));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeBidComm() {
            return ((this.BidComm != null) 
                        && (0 < this.BidComm.Count));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeSubDescr() {
            return ((this.SubDescr != null) 
                        && (0 < this.SubDescr.Count));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeAccepted() {
            return (this._shouldSerializeAccepted 
                        || (this._accepted 
                                    != tgAccepted.AltAccept));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeProvis() {
            return (this._shouldSerializeProvis 
                        || (this._provis 
                                    != tgProvis.WithoutTotal));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeProvisAccpt() {
            return (this._shouldSerializeProvisAccpt 
                        || (this._provisAccpt 
                                    != tgYesNo.Yes));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeLumpSumItem() {
            return (this._shouldSerializeLumpSumItem 
                        || (this._lumpSumItem 
                                    != tgYesNo.Yes));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeNotAppl() {
            return (this._shouldSerializeNotAppl 
                        || (this._notAppl 
                                    != tgYesNo.Yes));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeHourIt() {
            return (this._shouldSerializeHourIt 
                        || (this._hourIt 
                                    != tgYesNo.Yes));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeKeyIt() {
            return (this._shouldSerializeKeyIt 
                        || (this._keyIt 
                                    != tgYesNo.Yes));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeUPBkdn() {
            return (this._shouldSerializeUPBkdn 
                        || (this._uPBkdn 
                                    != tgYesNo.Yes));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeMarkupIt() {
            return (this._shouldSerializeMarkupIt 
                        || (this._markupIt 
                                    != tgYesNo.Yes));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeCOStatus() {
            return (this._shouldSerializeCOStatus 
                        || (this.COStatus != tgCOStatus.Recog));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeRefDescr() {
            return (this._shouldSerializeRefDescr 
                        || (this._refDescr 
                                    != tgItemRefDescr.Ref));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeItemElementName() {
            return (this._shouldSerializeItemElementName 
                        || (this.ItemElementName != ItemChoiceType.RefPerfNo));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeItem1() {
            return (this._shouldSerializeItem1 
                        || (this._item1 != decimal.Zero));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeItem1ElementName() {
            return (this._shouldSerializeItem1ElementName 
                        || (this.Item1ElementName != Item1ChoiceType.BillQty));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeUP() {
            return (this._shouldSerializeUP 
                        || (this._up != decimal.Zero));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeUP110() {
            return (this._shouldSerializeUP110 
                        || (this._uP110 
                                    != 0M));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeUPComp1() {
            return (this._shouldSerializeUPComp1 
                        || (this._uPComp1 
                                    != 0M));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeUPComp2() {
            return (this._shouldSerializeUPComp2 
                        || (this._uPComp2 
                                    != 0M));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeUPComp3() {
            return (this._shouldSerializeUPComp3 
                        || (this._uPComp3 
                                    != 0M));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeUPComp4() {
            return (this._shouldSerializeUPComp4 
                        || (this._uPComp4 
                                    != 0M));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeUPComp5() {
            return (this._shouldSerializeUPComp5 
                        || (this._uPComp5 
                                    != 0M));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeUPComp6() {
            return (this._shouldSerializeUPComp6 
                        || (this._uPComp6 
                                    != 0M));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeDiscountPcnt() {
            return (this._shouldSerializeDiscountPcnt 
                        || (this._discountPcnt 
                                    != 0M));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeUPFrom() {
            return (this._shouldSerializeUPFrom 
                        || (this._uPFrom 
                                    != 0M));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeUPAvg() {
            return (this._shouldSerializeUPAvg 
                        || (this._uPAvg 
                                    != 0M));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeUPTo() {
            return (this._shouldSerializeUPTo 
                        || (this._uPTo 
                                    != 0M));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeUPWgFrom() {
            return (this._shouldSerializeUPWgFrom 
                        || (this._uPWgFrom 
                                    != 0M));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeUPWgAvg() {
            return (this._shouldSerializeUPWgAvg 
                        || (this._uPWgAvg 
                                    != 0M));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeUPWgTo() {
            return (this._shouldSerializeUPWgTo 
                        || (this._uPWgTo 
                                    != 0M));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeIT() {
            return (this._shouldSerializeIT 
                        || (this._it != decimal.Zero));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeVAT() {
            return (this._shouldSerializeVAT 
                        || (this._vAT 
                                    != 0M));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializePriceInfo() {
            return (this._shouldSerializePriceInfo 
                        || (this._priceInfo 
                                    != tgItemPriceInfo.scope));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeTimeQu() {
            return (this._shouldSerializeTimeQu 
                        || (this._timeQu 
                                    != 0M));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeSumDescr() {
            return (this._shouldSerializeSumDescr 
                        || (this.SumDescr != tgYes.Yes));
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeAlterBidStatus() {
            return (this._shouldSerializeAlterBidStatus 
                        || (this._alterBidStatus 
                                    != tgAlterBidStatus.Identical));
        }

        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeItem() {
            return (this.Item != null);
        }

        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeDescription() {
            return (this._description != null);
        }

        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeProduct() {
            return (this._product != null);
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeALNGroupNo() {
            return !string.IsNullOrEmpty(this.ALNGroupNo);
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeALNSerNo() {
            return !string.IsNullOrEmpty(this.ALNSerNo);
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeCONo() {
            return !string.IsNullOrEmpty(this.CONo);
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeQU() {
            return !string.IsNullOrEmpty(this.QU);
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeID() {
            return !string.IsNullOrEmpty(this.ID);
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeRNoPart() {
            return !string.IsNullOrEmpty(this.RNoPart);
        }
        
        /// <summary>
        /// Serialization method that is called by SaveToFile.
        /// Only when this method returns true, the associated or specified field
        /// will be serialized.
        /// </summary>
        /// <returns>
        /// True when field shall be serialized.
        /// </returns>
        public virtual bool ShouldSerializeRNoIndex() {
            return !string.IsNullOrEmpty(this.RNoIndex);
        }
        
        /// <summary>
        /// Serializes current tgItem object into an XML document.
        /// </summary>
        /// <returns>
        /// string XML value.
        /// </returns>
        public virtual string Serialize() {
            StreamReader streamReader = null;
            MemoryStream memoryStream = null;
            try {
                memoryStream = new MemoryStream();
                XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
                xmlWriterSettings.Indent = true;
                XmlWriter xmlWriter = XmlWriter.Create(memoryStream, xmlWriterSettings);
                tgItem.Serializer.Serialize(xmlWriter, this);
                memoryStream.Seek(0, SeekOrigin.Begin);
                streamReader = new StreamReader(memoryStream);
                return streamReader.ReadToEnd();
            }
            finally {
                if ((streamReader != null)) {
                    streamReader.Dispose();
                }
                if ((memoryStream != null)) {
                    memoryStream.Dispose();
                }
            }
        }
        
        /// <summary>
        /// Deserializes workflow markup into an tgItem object.
        /// </summary>
        /// <param name="input">
        /// string workflow markup to deserialize.
        /// </param>
        /// <param name="obj">
        /// tgItem object to be deserialized.
        /// </param>
        /// <param name="exception">
        /// Exception if error occured, otherwise null.
        /// </param>
        public static bool Deserialize(string input, out tgItem obj, out System.Exception exception) {
            exception = null;
            obj = null;
            try {
                obj = Deserialize(input);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public static bool Deserialize(string input, out tgItem obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        
        /// <summary>
        /// Deserializes xml markup into an tgItem object.
        /// </summary>
        /// <param name="input">
        /// string workflow markup to deserialize.
        /// </param>
        /// <returns>
        /// Returns a new tgItem object.
        /// </returns>
        public static tgItem Deserialize(string input) {
            StringReader stringReader = null;
            try {
                stringReader = new StringReader(input);
                return ((tgItem)(tgItem.Serializer.Deserialize(XmlReader.Create(stringReader))));
            }
            finally {
                if ((stringReader != null)) {
                    stringReader.Dispose();
                }
            }
        }
        
        /// <summary>
        /// Deserializes xml markup from file into an tgItem object.
        /// </summary>
        /// <param name="s">
        /// Stream to deserialize.
        /// </param>
        /// <returns>
        /// Returns a new tgItem object.
        /// </returns>
        public static tgItem Deserialize(System.IO.Stream s) {
            return ((tgItem)(tgItem.Serializer.Deserialize(s)));
        }
        
        /// <summary>
        /// Serializes current tgItem object into file.
        /// </summary>
        /// <param name="exception">
        /// Exception if error occured, otherwise null.
        /// </param>
        /// <param name="fileName">
        /// Full path of outupt xml file.
        /// </param>
        /// <returns>
        /// True if can serialize and save into file; otherwise, false.
        /// </returns>
        public virtual bool SaveToFile(string fileName, out System.Exception exception) {
            exception = null;
            try {
                this.SaveToFile(fileName);
                return true;
            }
            catch (System.Exception e) {
                exception = e;
                return false;
            }
        }
        
        public virtual void SaveToFile(string fileName) {
            StreamWriter streamWriter = null;
            try {
                string xmlString = this.Serialize();
                System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
                streamWriter = xmlFile.CreateText();
                streamWriter.WriteLine(xmlString);
                streamWriter.Close();
            }
            finally {
                if ((streamWriter != null)) {
                    streamWriter.Dispose();
                }
            }
        }
        
        /// <summary>
        /// Deserializes xml markup from file into an tgItem object.
        /// </summary>
        /// <param name="fileName">
        /// string xml file to load and deserialize.
        /// </param>
        /// <param name="obj">
        /// Output tgItem object.
        /// </param>
        /// <param name="exception">
        /// output Exception value if deserialize failed.
        /// </param>
        /// <returns>
        /// True if this file was deserialized successfully; otherwise, false.
        /// </returns>
        public static bool LoadFromFile(string fileName, out tgItem obj, out System.Exception exception) {
            exception = null;
            obj = null;
            try {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public static bool LoadFromFile(string fileName, out tgItem obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        /// <summary>
        /// Deserializes xml markup from file into an tgItem object.
        /// </summary>
        /// <param name="fileName">
        /// string xml file to load and deserialize.
        /// </param>
        /// <returns>
        /// Returns a new tgItem object.
        /// </returns>
        public static tgItem LoadFromFile(string fileName) {
            System.IO.FileStream file = null;
            System.IO.StreamReader sr = null;
            try {
                file = new System.IO.FileStream(fileName, FileMode.Open, FileAccess.Read);
                sr = new System.IO.StreamReader(file);
                string xmlString = sr.ReadToEnd();
                sr.Close();
                file.Close();
                return tgItem.Deserialize(xmlString);
            }
            finally {
                if ((file != null)) {
                    file.Dispose();
                }
                if ((sr != null)) {
                    sr.Dispose();
                }
            }
        }
    }
}
