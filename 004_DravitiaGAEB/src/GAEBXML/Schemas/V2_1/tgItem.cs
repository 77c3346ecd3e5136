namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgItem {
        
        private bool _shouldSerializeSumDescr;
        
        private bool _shouldSerializeTimeQu;
        
        private bool _shouldSerializePriceInfo;
        
        private bool _shouldSerializeIT;
        
        private bool _shouldSerializeUPWgTo;
        
        private bool _shouldSerializeUPWgAvg;
        
        private bool _shouldSerializeUPWgFrom;
        
        private bool _shouldSerializeUPTo;
        
        private bool _shouldSerializeUPAvg;
        
        private bool _shouldSerializeUPFrom;
        
        private bool _shouldSerializeDiscountPcnt;
        
        private bool _shouldSerializeUPComp6;
        
        private bool _shouldSerializeUPComp5;
        
        private bool _shouldSerializeUPComp4;
        
        private bool _shouldSerializeUPComp3;
        
        private bool _shouldSerializeUPComp2;
        
        private bool _shouldSerializeUPComp1;
        
        private bool _shouldSerializeUP110;
        
        private bool _shouldSerializeUP;
        
        private bool _shouldSerializeItem1ElementName;
        
        private bool _shouldSerializeItem1;
        
        private bool _shouldSerializeItemElementName;
        
        private bool _shouldSerializeRefDescr;
        
        private bool _shouldSerializeCOStatus;
        
        private bool _shouldSerializeMarkupIt;
        
        private bool _shouldSerializeUPBkdn;
        
        private bool _shouldSerializeKeyIt;
        
        private bool _shouldSerializeHourIt;
        
        private bool _shouldSerializeNotAppl;
        
        private bool _shouldSerializeLumpSumItem;
        
        private bool _shouldSerializeProvisAccpt;
        
        private bool _shouldSerializeProvis;
        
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
        
        private ItemChoiceType1 _itemElementName;
        
        private System.Collections.Generic.List<object> _items;
        
        private decimal _item1;
        
        private Item1ChoiceType _item1ElementName;
        
        private string _qu;
        
        private System.Collections.Generic.List<tgCtlgAssign> _ctlgAssign;
        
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
        
        private System.Nullable<tgItemPriceInfo> _priceInfo;
        
        private System.Nullable<decimal> _timeQu;
        private tgDescription _description;
        
        private System.Collections.Generic.List<object> _bidComm;
        
        private tgYesNo _sumDescr;
        private System.Collections.Generic.List<tgSubDescr> _subDescr;
        private tgProduct _product;
        private string _id;
        private string _rNoPart;
        private string _rNoIndex;

        private static System.Xml.Serialization.XmlSerializer serializer;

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
                if ((_accepted.HasValue == true)) {
                    return _accepted.Value;
                }
                else {
                    return tgAccepted.AltAccept;
                }
            }
            set {
                this._accepted = value;
                _shouldSerializeAccepted = true;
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
        public tgProvis Provis {
            get {
                if ((_provis.HasValue == true)) {
                    return _provis.Value;
                }
                else {
                    return tgProvis.WithoutTotal;
                }
            }
            set {
                this._provis = value;
                _shouldSerializeProvis = true;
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
                    this._provis = null;
                }
            }
        }
        
        /// <remarks/>
        public tgYesNo ProvisAccpt {
            get {
                if ((_provisAccpt.HasValue == true)) {
                    return _provisAccpt.Value;
                }
                else {
                    return tgYesNo.Yes;
                }
            }
            set {
                this._provisAccpt = value;
                _shouldSerializeProvisAccpt = true;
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
                    this._provisAccpt = null;
                }
            }
        }
        
        /// <remarks/>
        public tgYesNo LumpSumItem {
            get {
                if ((_lumpSumItem.HasValue == true)) {
                    return _lumpSumItem.Value;
                }
                else {
                    return tgYesNo.Yes;
                }
            }
            set {
                this._lumpSumItem = value;
                _shouldSerializeLumpSumItem = true;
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
                    this._lumpSumItem = null;
                }
            }
        }
        
        /// <remarks/>
        public tgYesNo NotAppl {
            get {
                if ((_notAppl.HasValue == true)) {
                    return _notAppl.Value;
                }
                else {
                    return tgYesNo.Yes;
                }
            }
            set {
                this._notAppl = value;
                _shouldSerializeNotAppl = true;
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
                    this._notAppl = null;
                }
            }
        }
        
        /// <remarks/>
        public tgYesNo HourIt {
            get {
                if ((_hourIt.HasValue == true)) {
                    return _hourIt.Value;
                }
                else {
                    return tgYesNo.Yes;
                }
            }
            set {
                this._hourIt = value;
                _shouldSerializeHourIt = true;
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
                    this._hourIt = null;
                }
            }
        }
        
        /// <remarks/>
        public tgYesNo KeyIt {
            get {
                if ((_keyIt.HasValue == true)) {
                    return _keyIt.Value;
                }
                else {
                    return tgYesNo.Yes;
                }
            }
            set {
                this._keyIt = value;
                _shouldSerializeKeyIt = true;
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
                    this._keyIt = null;
                }
            }
        }
        
        /// <remarks/>
        public tgYesNo UPBkdn {
            get {
                if ((_uPBkdn.HasValue == true)) {
                    return _uPBkdn.Value;
                }
                else {
                    return tgYesNo.Yes;
                }
            }
            set {
                this._uPBkdn = value;
                _shouldSerializeUPBkdn = true;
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
                    this._uPBkdn = null;
                }
            }
        }
        
        /// <remarks/>
        public tgYesNo MarkupIt {
            get {
                if ((_markupIt.HasValue == true)) {
                    return _markupIt.Value;
                }
                else {
                    return tgYesNo.Yes;
                }
            }
            set {
                this._markupIt = value;
                _shouldSerializeMarkupIt = true;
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
                    this._markupIt = null;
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
                _shouldSerializeCOStatus = true;
            }
        }
        
        /// <remarks/>
        public tgItemRefDescr RefDescr {
            get {
                if ((_refDescr.HasValue == true)) {
                    return _refDescr.Value;
                }
                else {
                    return tgItemRefDescr.Ref;
                }
            }
            set {
                this._refDescr = value;
                _shouldSerializeRefDescr = true;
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
                    this._refDescr = null;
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
        public ItemChoiceType1 ItemElementName {
            get {
                return this._itemElementName;
            }
            set {
                this._itemElementName = value;
                _shouldSerializeItemElementName = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Qty", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("QtySplit", typeof(tgQtySplit))]
        [System.Xml.Serialization.XmlElementAttribute("QtyTBD", typeof(tgYes))]
        public System.Collections.Generic.List<object> Items {
            get {
                if ((this._items == null)) {
                    this._items = new System.Collections.Generic.List<object>();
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
                _shouldSerializeItem1 = true;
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
                _shouldSerializeItem1ElementName = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(4)]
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
        public decimal UP {
            get {
                return this._up;
            }
            set {
                this._up = value;
                _shouldSerializeUP = true;
            }
        }
        
        /// <remarks/>
        public decimal UP110 {
            get {
                if ((_uP110.HasValue == true)) {
                    return _uP110.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._uP110 = value;
                _shouldSerializeUP110 = true;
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
                    this._uP110 = null;
                }
            }
        }
        
        /// <remarks/>
        public decimal UPComp1 {
            get {
                if ((_uPComp1.HasValue == true)) {
                    return _uPComp1.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._uPComp1 = value;
                _shouldSerializeUPComp1 = true;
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
                    this._uPComp1 = null;
                }
            }
        }
        
        /// <remarks/>
        public decimal UPComp2 {
            get {
                if ((_uPComp2.HasValue == true)) {
                    return _uPComp2.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._uPComp2 = value;
                _shouldSerializeUPComp2 = true;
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
                    this._uPComp2 = null;
                }
            }
        }
        
        /// <remarks/>
        public decimal UPComp3 {
            get {
                if ((_uPComp3.HasValue == true)) {
                    return _uPComp3.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._uPComp3 = value;
                _shouldSerializeUPComp3 = true;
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
                    this._uPComp3 = null;
                }
            }
        }
        
        /// <remarks/>
        public decimal UPComp4 {
            get {
                if ((_uPComp4.HasValue == true)) {
                    return _uPComp4.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._uPComp4 = value;
                _shouldSerializeUPComp4 = true;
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
                    this._uPComp4 = null;
                }
            }
        }
        
        /// <remarks/>
        public decimal UPComp5 {
            get {
                if ((_uPComp5.HasValue == true)) {
                    return _uPComp5.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._uPComp5 = value;
                _shouldSerializeUPComp5 = true;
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
                    this._uPComp5 = null;
                }
            }
        }
        
        /// <remarks/>
        public decimal UPComp6 {
            get {
                if ((_uPComp6.HasValue == true)) {
                    return _uPComp6.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._uPComp6 = value;
                _shouldSerializeUPComp6 = true;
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
                    this._uPComp6 = null;
                }
            }
        }
        
        /// <remarks/>
        public decimal DiscountPcnt {
            get {
                if ((_discountPcnt.HasValue == true)) {
                    return _discountPcnt.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._discountPcnt = value;
                _shouldSerializeDiscountPcnt = true;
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
                    this._discountPcnt = null;
                }
            }
        }
        
        /// <remarks/>
        public decimal UPFrom {
            get {
                if ((_uPFrom.HasValue == true)) {
                    return _uPFrom.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._uPFrom = value;
                _shouldSerializeUPFrom = true;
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
                    this._uPFrom = null;
                }
            }
        }
        
        /// <remarks/>
        public decimal UPAvg {
            get {
                if ((_uPAvg.HasValue == true)) {
                    return _uPAvg.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._uPAvg = value;
                _shouldSerializeUPAvg = true;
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
                    this._uPAvg = null;
                }
            }
        }
        
        /// <remarks/>
        public decimal UPTo {
            get {
                if ((_uPTo.HasValue == true)) {
                    return _uPTo.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._uPTo = value;
                _shouldSerializeUPTo = true;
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
                    this._uPTo = null;
                }
            }
        }
        
        /// <remarks/>
        public decimal UPWgFrom {
            get {
                if ((_uPWgFrom.HasValue == true)) {
                    return _uPWgFrom.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._uPWgFrom = value;
                _shouldSerializeUPWgFrom = true;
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
                    this._uPWgFrom = null;
                }
            }
        }
        
        /// <remarks/>
        public decimal UPWgAvg {
            get {
                if ((_uPWgAvg.HasValue == true)) {
                    return _uPWgAvg.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._uPWgAvg = value;
                _shouldSerializeUPWgAvg = true;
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
                    this._uPWgAvg = null;
                }
            }
        }
        
        /// <remarks/>
        public decimal UPWgTo {
            get {
                if ((_uPWgTo.HasValue == true)) {
                    return _uPWgTo.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._uPWgTo = value;
                _shouldSerializeUPWgTo = true;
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
                    this._uPWgTo = null;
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
                _shouldSerializeIT = true;
                itFieldSpecified = true;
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
        public tgItemPriceInfo PriceInfo {
            get {
                if ((_priceInfo.HasValue == true)) {
                    return _priceInfo.Value;
                }
                else {
                    return tgItemPriceInfo.scope;
                }
            }
            set {
                this._priceInfo = value;
                _shouldSerializePriceInfo = true;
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
                    this._priceInfo = null;
                }
            }
        }
        
        /// <remarks/>
        public decimal TimeQu {
            get {
                if ((_timeQu.HasValue == true)) {
                    return _timeQu.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._timeQu = value;
                _shouldSerializeTimeQu = true;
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
                    this._timeQu = null;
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
        [System.Xml.Serialization.XmlArrayItemAttribute("br", typeof(string), DataType="normalizedString", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("div", typeof(tgdiv), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("p", typeof(tgp), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("span", typeof(tgspan), IsNullable=false)]
        public System.Collections.Generic.List<object> BidComm {
            get {
                if ((this._bidComm == null)) {
                    this._bidComm = new System.Collections.Generic.List<object>();
                }
                return this._bidComm;
            }
            set {
                this._bidComm = value;
            }
        }
        
        /// <remarks/>
        public tgYesNo SumDescr {
            get {
                return this._sumDescr;
            }
            set {
                this._sumDescr = value;
                _shouldSerializeSumDescr = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SubDescr")]
        public System.Collections.Generic.List<tgSubDescr> SubDescr {
            get {
                if ((this._subDescr == null)) {
                    this._subDescr = new System.Collections.Generic.List<tgSubDescr>();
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
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("(_|[0-9]|[A-Z]|[a-z]){1,14}")]
        public string RNoIndex {
            get {
                return this._rNoIndex;
            }
            set {
                this._rNoIndex = value;
            }
        }
        
        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgItem));
                }
                return serializer;
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeItems() {
            return ((this._items != null) 
                        && (this._items.Count > 0));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeCtlgAssign() {
            return ((this._ctlgAssign != null) 
                        && (this._ctlgAssign.Count > 0));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeBidComm() {
            return ((this._bidComm != null) 
                        && (this._bidComm.Count > 0));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeSubDescr() {
            return ((this._subDescr != null) 
                        && (this._subDescr.Count > 0));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeAccepted() {
            if (this._shouldSerializeAccepted == true) {
                return true;
            }
            return (this._accepted != tgAccepted.AltAccept);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeProvis() {
            if (this._shouldSerializeProvis == true) {
                return true;
            }
            return (this._provis != tgProvis.WithoutTotal);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeProvisAccpt() {
            if (this._shouldSerializeProvisAccpt == true) {
                return true;
            }
            return (this._provisAccpt != tgYesNo.Yes);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeLumpSumItem() {
            if (this._shouldSerializeLumpSumItem == true) {
                return true;
            }
            return (this._lumpSumItem != tgYesNo.Yes);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeNotAppl() {
            if (this._shouldSerializeNotAppl == true) {
                return true;
            }
            return (this._notAppl != tgYesNo.Yes);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeHourIt() {
            if (this._shouldSerializeHourIt == true) {
                return true;
            }
            return (this._hourIt != tgYesNo.Yes);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeKeyIt() {
            if (this._shouldSerializeKeyIt == true) {
                return true;
            }
            return (this._keyIt != tgYesNo.Yes);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeUPBkdn() {
            if (this._shouldSerializeUPBkdn == true) {
                return true;
            }
            return (this._uPBkdn != tgYesNo.Yes);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeMarkupIt() {
            if (this._shouldSerializeMarkupIt == true) {
                return true;
            }
            return (this._markupIt != tgYesNo.Yes);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeCOStatus() {
            if (this._shouldSerializeCOStatus == true) {
                return true;
            }
            return (this._cOStatus != tgCOStatus.Recog);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeRefDescr() {
            if (this._shouldSerializeRefDescr == true) {
                return true;
            }
            return (this._refDescr != tgItemRefDescr.Ref);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeItemElementName() {
            if (this._shouldSerializeItemElementName == true) {
                return true;
            }
            return (this._itemElementName != ItemChoiceType1.RefPerfNo);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeItem1() {
            if (this._shouldSerializeItem1 == true) {
                return true;
            }
            return (this._item1 != 0M);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeItem1ElementName() {
            if (this._shouldSerializeItem1ElementName == true) {
                return true;
            }
            return (this._item1ElementName != Item1ChoiceType.BillQty);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeUP() {
            if (this._shouldSerializeUP == true) {
                return true;
            }
            return (this._up != 0M);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeUP110() {
            if (this._shouldSerializeUP110 == true) {
                return true;
            }
            return (this._uP110 != 0M);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeUPComp1() {
            if (this._shouldSerializeUPComp1 == true) {
                return true;
            }
            return (this._uPComp1 != 0M);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeUPComp2() {
            if (this._shouldSerializeUPComp2 == true) {
                return true;
            }
            return (this._uPComp2 != 0M);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeUPComp3() {
            if (this._shouldSerializeUPComp3 == true) {
                return true;
            }
            return (this._uPComp3 != 0M);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeUPComp4() {
            if (this._shouldSerializeUPComp4 == true) {
                return true;
            }
            return (this._uPComp4 != 0M);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeUPComp5() {
            if (this._shouldSerializeUPComp5 == true) {
                return true;
            }
            return (this._uPComp5 != 0M);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeUPComp6() {
            if (this._shouldSerializeUPComp6 == true) {
                return true;
            }
            return (this._uPComp6 != 0M);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeDiscountPcnt() {
            if (this._shouldSerializeDiscountPcnt == true) {
                return true;
            }
            return (this._discountPcnt != 0M);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeUPFrom() {
            if (this._shouldSerializeUPFrom == true) {
                return true;
            }
            return (this._uPFrom != 0M);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeUPAvg() {
            if (this._shouldSerializeUPAvg == true) {
                return true;
            }
            return (this._uPAvg != 0M);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeUPTo() {
            if (this._shouldSerializeUPTo == true) {
                return true;
            }
            return (this._uPTo != 0M);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeUPWgFrom() {
            if (this._shouldSerializeUPWgFrom == true) {
                return true;
            }
            return (this._uPWgFrom != 0M);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeUPWgAvg() {
            if (this._shouldSerializeUPWgAvg == true) {
                return true;
            }
            return (this._uPWgAvg != 0M);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeUPWgTo() {
            if (this._shouldSerializeUPWgTo == true) {
                return true;
            }
            return (this._uPWgTo != 0M);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeIT() {
            if (this._shouldSerializeIT == true) {
                return true;
            }
            return (this._it != 0M);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializePriceInfo() {
            if (this._shouldSerializePriceInfo == true) {
                return true;
            }
            return (this._priceInfo != tgItemPriceInfo.scope);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeTimeQu() {
            if (this._shouldSerializeTimeQu == true) {
                return true;
            }
            return (this._timeQu != 0M);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeSumDescr() {
            if (this._shouldSerializeSumDescr == true) {
                return true;
            }
            return (this._sumDescr != tgYesNo.Yes);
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
        public virtual bool ShouldSerializeProduct() {
            return (this._product != null);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeALNGroupNo() {
            return (string.IsNullOrEmpty(ALNGroupNo) == false);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeALNSerNo() {
            return (string.IsNullOrEmpty(ALNSerNo) == false);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeCONo() {
            return (string.IsNullOrEmpty(CONo) == false);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeQU() {
            return (string.IsNullOrEmpty(QU) == false);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeID() {
            return (string.IsNullOrEmpty(ID) == false);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeRNoPart() {
            return (string.IsNullOrEmpty(RNoPart) == false);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeRNoIndex() {
            return (string.IsNullOrEmpty(RNoIndex) == false);
        }
        
        /// <remarks/>
        public virtual string Serialize() {
            System.IO.StreamReader streamReader = null;
            System.IO.MemoryStream memoryStream = null;
            try {
                memoryStream = new System.IO.MemoryStream();
                System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
                xmlWriterSettings.Indent = true;
                System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, xmlWriterSettings);
                Serializer.Serialize(xmlWriter, this);
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                streamReader = new System.IO.StreamReader(memoryStream);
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
        
        /// <remarks/>
        public static bool Deserialize(string input, out tgItem obj, out System.Exception exception) {
            exception = null;
            obj = null;
            try {
                obj = Deserialize(input);
                return true;
            }
            catch (System.Exception e) {
                exception = e;
                return false;
            }
        }
        
        /// <remarks/>
        public static bool Deserialize(string input, out tgItem obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        
        /// <remarks/>
        public static tgItem Deserialize(string input) {
            System.IO.StringReader stringReader = null;
            try {
                stringReader = new System.IO.StringReader(input);
                return ((tgItem)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally {
                if ((stringReader != null)) {
                    stringReader.Dispose();
                }
            }
        }
        
        /// <remarks/>
        public static tgItem Deserialize(System.IO.Stream s) {
            return ((tgItem)(Serializer.Deserialize(s)));
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public virtual void SaveToFile(string fileName) {
            System.IO.StreamWriter streamWriter = null;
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
        
        /// <remarks/>
        public static bool LoadFromFile(string fileName, out tgItem obj, out System.Exception exception) {
            exception = null;
            obj = null;
            try {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception e) {
                exception = e;
                return false;
            }
        }
        
        /// <remarks/>
        public static bool LoadFromFile(string fileName, out tgItem obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        /// <remarks/>
        public static tgItem LoadFromFile(string fileName) {
            System.IO.FileStream file = null;
            System.IO.StreamReader sr = null;
            try {
                file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr = new System.IO.StreamReader(file);
                string xmlString = sr.ReadToEnd();
                sr.Close();
                file.Close();
                return Deserialize(xmlString);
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
