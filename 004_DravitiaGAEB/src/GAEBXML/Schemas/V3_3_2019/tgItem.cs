namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgItem {
        
        private bool _shouldSerializeAlterBidStatus;

        private bool _shouldSerializeSumDescr;

        private bool _shouldSerializePriceInfo;

        private bool _shouldSerializeItem1ElementName;

        private bool _shouldSerializeUseDurLblTime;

        private bool _shouldSerializeHoldOutType;

        private bool _shouldSerializeItemElementName;

        private bool _shouldSerializeRefDescr;

        private bool _shouldSerializeCOStatus;

        private bool _shouldSerializeMarkupIt;

        private bool _shouldSerializeUPBkdn;

        private bool _shouldSerializeKeyIt;

        private bool _shouldSerializeHourIt;

        private bool _shouldSerializeNotOffered;

        private bool _shouldSerializeNotAppl;

        private bool _shouldSerializeLumpSumItem;

        private bool _shouldSerializeProvisAccpt;

        private bool _shouldSerializeProvis;

        private bool _shouldSerializeAccepted;
        
        private bool _shouldSerializeItem2;

        private bool _shouldSerializeTimeQu;

        private bool _shouldSerializeVAT;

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

        private bool _shouldSerializeItem1;

        private bool _shouldSerializeUseDur;

        private string _aLNGroupNo;
        
        private string _aLNSerNo;

        private System.Nullable<tgAccepted> _accepted;
        
        private System.Nullable<tgProvis> _provis;
        
        private System.Nullable<tgYesNo> _provisAccpt;
        
        private System.Nullable<tgYesNo> _lumpSumItem;
        
        private System.Nullable<tgYesNo> _notAppl;
        
        private System.Nullable<tgYes> _notOffered;
        
        private System.Nullable<tgYesNo> _hourIt;
        
        private System.Nullable<tgYesNo> _keyIt;
        
        private System.Nullable<tgYesNo> _uPBkdn;
        
        private System.Nullable<tgYesNo> _markupIt;

        private string _cONo;
        
        private tgCOStatus _cOStatus;
        
        private System.Nullable<tgRefDescr> _refDescr;
        
        private tgRefItem _item;
        
        private ItemChoiceType _itemElementName;
        
        private tgHoldOutType _holdOutType;

        private decimal _useDur;
        
        private tgUseDurLblTime _useDurLblTime;
        
        private System.Collections.Generic.List<tgRefItem> _refBaseItem;
        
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

        private System.Nullable<decimal> _vAT;
        
        private System.Nullable<tgPriceInfo> _priceInfo;
        
        private System.Nullable<decimal> _timeQu;
        
        private tgDescription _description;
        
        private System.Collections.Generic.List<tgMLText> _bidComm;
        
        private System.Nullable<tgYes> _sumDescr;
        
        private System.Collections.Generic.List<tgSubDescr> _subDescr;
        
        private tgProduct _product;
        
        private System.Nullable<tgAlterBidStatus> _alterBidStatus;
        
        private System.Collections.Generic.List<tgCostApproach> _costApproach;
        
        private System.Collections.Generic.List<tgCheckNote> _checkNote;
        
        private tgQtyDeterm _qtyDeterm;
        
        private object _item2;
        
        private string _id;
        
        private string _rNoPart;
        
        private string _rNoIndex;
        
        private string _gUID;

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
        public tgProvis Provis {
            get {
                if ((this._provis.HasValue == true)) {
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
                    this._provis = null;
                }
            }
        }
        
        /// <remarks/>
        public tgYesNo ProvisAccpt {
            get {
                if ((this._provisAccpt.HasValue == true)) {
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
                    this._provisAccpt = null;
                }
            }
        }
        
        /// <remarks/>
        public tgYesNo LumpSumItem {
            get {
                if ((this._lumpSumItem.HasValue == true)) {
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
                    this._lumpSumItem = null;
                }
            }
        }
        
        /// <remarks/>
        public tgYesNo NotAppl {
            get {
                if ((this._notAppl.HasValue == true)) {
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
                    this._notAppl = null;
                }
            }
        }
        
        /// <remarks/>
        public tgYes NotOffered {
            get {
                if ((this._notOffered.HasValue == true)) {
                    return this._notOffered.Value;
                }
                else {
                    return tgYes.Yes;
                }
            }
            set {
                this._notOffered = value;
                this._shouldSerializeNotOffered = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotOfferedSpecified {
            get {
                return this._notOffered.HasValue;
            }
            set {
                if ((value == false)) {
                    this._notOffered = null;
                }
            }
        }
        
        /// <remarks/>
        public tgYesNo HourIt {
            get {
                if ((this._hourIt.HasValue == true)) {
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
                    this._hourIt = null;
                }
            }
        }
        
        /// <remarks/>
        public tgYesNo KeyIt {
            get {
                if ((this._keyIt.HasValue == true)) {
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
                    this._keyIt = null;
                }
            }
        }
        
        /// <remarks/>
        public tgYesNo UPBkdn {
            get {
                if ((this._uPBkdn.HasValue == true)) {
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
                    this._uPBkdn = null;
                }
            }
        }
        
        /// <remarks/>
        public tgYesNo MarkupIt {
            get {
                if ((this._markupIt.HasValue == true)) {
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
                this._shouldSerializeCOStatus = true;
            }
        }
        
        /// <remarks/>
        public tgRefDescr RefDescr {
            get {
                if ((this._refDescr.HasValue == true)) {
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
        public tgHoldOutType HoldOutType {
            get {
                return this._holdOutType;
            }
            set {
                this._holdOutType = value;
                this._shouldSerializeHoldOutType = true;
            }
        }
        
        /// <remarks/>
        public decimal UseDur {
            get {
                return this._useDur;
            }
            set {
                this._useDur = value;
                this._shouldSerializeUseDur = true;
            }
        }
        
        /// <remarks/>
        public tgUseDurLblTime UseDurLblTime {
            get {
                return this._useDurLblTime;
            }
            set {
                this._useDurLblTime = value;
                this._shouldSerializeUseDurLblTime = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RefBaseItem")]
        public System.Collections.Generic.List<tgRefItem> RefBaseItem {
            get {
                if ((this._refBaseItem == null)) {
                    this._refBaseItem = new System.Collections.Generic.List<tgRefItem>();
                }
                return this._refBaseItem;
            }
            set {
                this._refBaseItem = value;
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
        [System.ComponentModel.DataAnnotations.StringLength(4)]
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
                this._shouldSerializeUP = true;
            }
        }
        
        /// <remarks/>
        public decimal UP110 {
            get {
                if ((this._uP110.HasValue == true)) {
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
                    this._uP110 = null;
                }
            }
        }
        
        /// <remarks/>
        public decimal UPComp1 {
            get {
                if ((this._uPComp1.HasValue == true)) {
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
                    this._uPComp1 = null;
                }
            }
        }
        
        /// <remarks/>
        public decimal UPComp2 {
            get {
                if ((this._uPComp2.HasValue == true)) {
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
                    this._uPComp2 = null;
                }
            }
        }
        
        /// <remarks/>
        public decimal UPComp3 {
            get {
                if ((this._uPComp3.HasValue == true)) {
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
                    this._uPComp3 = null;
                }
            }
        }
        
        /// <remarks/>
        public decimal UPComp4 {
            get {
                if ((this._uPComp4.HasValue == true)) {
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
                    this._uPComp4 = null;
                }
            }
        }
        
        /// <remarks/>
        public decimal UPComp5 {
            get {
                if ((this._uPComp5.HasValue == true)) {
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
                    this._uPComp5 = null;
                }
            }
        }
        
        /// <remarks/>
        public decimal UPComp6 {
            get {
                if ((this._uPComp6.HasValue == true)) {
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
                    this._uPComp6 = null;
                }
            }
        }
        
        /// <remarks/>
        public decimal DiscountPcnt {
            get {
                if ((this._discountPcnt.HasValue == true)) {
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
                    this._discountPcnt = null;
                }
            }
        }
        
        /// <remarks/>
        public decimal UPFrom {
            get {
                if ((this._uPFrom.HasValue == true)) {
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
                    this._uPFrom = null;
                }
            }
        }
        
        /// <remarks/>
        public decimal UPAvg {
            get {
                if ((this._uPAvg.HasValue == true)) {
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
                    this._uPAvg = null;
                }
            }
        }
        
        /// <remarks/>
        public decimal UPTo {
            get {
                if ((this._uPTo.HasValue == true)) {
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
                    this._uPTo = null;
                }
            }
        }
        
        /// <remarks/>
        public decimal UPWgFrom {
            get {
                if ((this._uPWgFrom.HasValue == true)) {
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
                    this._uPWgFrom = null;
                }
            }
        }
        
        /// <remarks/>
        public decimal UPWgAvg {
            get {
                if ((this._uPWgAvg.HasValue == true)) {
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
                    this._uPWgAvg = null;
                }
            }
        }
        
        /// <remarks/>
        public decimal UPWgTo {
            get {
                if ((this._uPWgTo.HasValue == true)) {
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
                if ((this._vAT.HasValue == true)) {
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
                    this._vAT = null;
                }
            }
        }
        
        /// <remarks/>
        public tgPriceInfo PriceInfo {
            get {
                if ((this._priceInfo.HasValue == true)) {
                    return this._priceInfo.Value;
                }
                else {
                    return tgPriceInfo.scope;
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
                    this._priceInfo = null;
                }
            }
        }
        
        /// <remarks/>
        public decimal TimeQu {
            get {
                if ((this._timeQu.HasValue == true)) {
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
        [System.Xml.Serialization.XmlElementAttribute("BidComm")]
        public System.Collections.Generic.List<tgMLText> BidComm {
            get {
                if ((this._bidComm == null)) {
                    this._bidComm = new System.Collections.Generic.List<tgMLText>();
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
                if ((this._sumDescr.HasValue == true)) {
                    return this._sumDescr.Value;
                }
                else {
                    return tgYes.Yes;
                }
            }
            set {
                this._sumDescr = value;
                this._shouldSerializeSumDescr = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SumDescrSpecified {
            get {
                return this._sumDescr.HasValue;
            }
            set {
                if ((value == false)) {
                    this._sumDescr = null;
                }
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
        [System.Xml.Serialization.XmlElementAttribute("CostApproach")]
        public System.Collections.Generic.List<tgCostApproach> CostApproach {
            get {
                if ((this._costApproach == null)) {
                    this._costApproach = new System.Collections.Generic.List<tgCostApproach>();
                }
                return this._costApproach;
            }
            set {
                this._costApproach = value;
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
        public tgQtyDeterm QtyDeterm {
            get {
                if ((this._qtyDeterm == null)) {
                    this._qtyDeterm = new tgQtyDeterm();
                }
                return this._qtyDeterm;
            }
            set {
                this._qtyDeterm = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BidUpDownPct", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("BidUpDownReq", typeof(tgYesNo))]
        public object Item2 {
            get {
                return this._item2;
            }
            set {
                this._item2 = value;
                this._shouldSerializeItem2 = true;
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
        [System.ComponentModel.DataAnnotations.RegularExpression("(_|[0-9]|[A-Z]|[a-z]){1,14}")]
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
        [System.ComponentModel.DataAnnotations.RegularExpression("(_|[0-9]|[A-Z]|[a-z]){1,1}")]
        public string RNoIndex {
            get {
                return this._rNoIndex;
            }
            set {
                this._rNoIndex = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(36)]
        [System.ComponentModel.DataAnnotations.RegularExpression("[0-9a-fA-F]{8}-[0-9a-fA-F]{4}-[0-9a-fA-F]{4}-[0-9a-fA-F]{4}-[0-9a-fA-F" +
            "]{12}")]
        public string GUID {
            get {
                return this._gUID;
            }
            set {
                this._gUID = value;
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
        public virtual bool ShouldSerializeRefBaseItem()
        {
            return this.RefBaseItem != null && this.RefBaseItem.Count > 0;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeItems()
        {
            return this.Items != null && this.Items.Count > 0;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeCtlgAssign()
        {
            return this.CtlgAssign != null && this.CtlgAssign.Count > 0;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeBidComm()
        {
            return this.BidComm != null && this.BidComm.Count > 0;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeSubDescr()
        {
            return this.SubDescr != null && this.SubDescr.Count > 0;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeCostApproach()
        {
            return this.CostApproach != null && this.CostApproach.Count > 0;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeCheckNote()
        {
            return this.CheckNote != null && this.CheckNote.Count > 0;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeUseDur()
        {
            if (this._shouldSerializeUseDur)
            {
                return true;
            }
            return this._useDur != 0;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeItem1()
        {
            if (this._shouldSerializeItem1)
            {
                return true;
            }
            return this._item1 != 0;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeUP()
        {
            if (this._shouldSerializeUP)
            {
                return true;
            }
            return this._up != 0;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeUP110()
        {
            if (this._shouldSerializeUP110)
            {
                return true;
            }
            return !(((this._uP110 ?? default(decimal)) == default(decimal)) & (this._uP110.HasValue == true));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeUPComp1()
        {
            if (this._shouldSerializeUPComp1)
            {
                return true;
            }
            return !(((this._uPComp1 ?? default(decimal)) == default(decimal)) & (this._uPComp1.HasValue == true));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeUPComp2()
        {
            if (this._shouldSerializeUPComp2)
            {
                return true;
            }
            return !(((this._uPComp2 ?? default(decimal)) == default(decimal)) & (this._uPComp2.HasValue == true));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeUPComp3()
        {
            if (this._shouldSerializeUPComp3)
            {
                return true;
            }
            return !(((this._uPComp3 ?? default(decimal)) == default(decimal)) & (this._uPComp3.HasValue == true));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeUPComp4()
        {
            if (this._shouldSerializeUPComp4)
            {
                return true;
            }
            return !(((this._uPComp4 ?? default(decimal)) == default(decimal)) & (this._uPComp4.HasValue == true));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeUPComp5()
        {
            if (this._shouldSerializeUPComp5)
            {
                return true;
            }
            return !(((this._uPComp5 ?? default(decimal)) == default(decimal)) & (this._uPComp5.HasValue == true));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeUPComp6()
        {
            if (this._shouldSerializeUPComp6)
            {
                return true;
            }
            return !(((this._uPComp6 ?? default(decimal)) == default(decimal)) & (this._uPComp6.HasValue == true));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeDiscountPcnt()
        {
            if (this._shouldSerializeDiscountPcnt)
            {
                return true;
            }
            return !(((this._discountPcnt ?? default(decimal)) == default(decimal)) & (this._discountPcnt.HasValue == true));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeUPFrom()
        {
            if (this._shouldSerializeUPFrom)
            {
                return true;
            }
            return !(((this._uPFrom ?? default(decimal)) == default(decimal)) & (this._uPFrom.HasValue == true));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeUPAvg()
        {
            if (this._shouldSerializeUPAvg)
            {
                return true;
            }
            return !(((this._uPAvg ?? default(decimal)) == default(decimal)) & (this._uPAvg.HasValue == true));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeUPTo()
        {
            if (this._shouldSerializeUPTo)
            {
                return true;
            }
            return !(((this._uPTo ?? default(decimal)) == default(decimal)) & (this._uPTo.HasValue == true));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeUPWgFrom()
        {
            if (this._shouldSerializeUPWgFrom)
            {
                return true;
            }
            return !(((this._uPWgFrom ?? default(decimal)) == default(decimal)) & (this._uPWgFrom.HasValue == true));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeUPWgAvg()
        {
            if (this._shouldSerializeUPWgAvg)
            {
                return true;
            }
            return !(((this._uPWgAvg ?? default(decimal)) == default(decimal)) & (this._uPWgAvg.HasValue == true));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeUPWgTo()
        {
            if (this._shouldSerializeUPWgTo)
            {
                return true;
            }
            return !(((this._uPWgTo ?? default(decimal)) == default(decimal)) & (this._uPWgTo.HasValue == true));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeIT()
        {
            if (this._shouldSerializeIT)
            {
                return true;
            }
            return this._it != 0;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeVAT()
        {
            if (this._shouldSerializeVAT)
            {
                return true;
            }
            return !(((this._vAT ?? default(decimal)) == default(decimal)) & (this._vAT.HasValue == true));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeTimeQu()
        {
            if (this._shouldSerializeTimeQu)
            {
                return true;
            }
            return !(((this._timeQu ?? default(decimal)) == default(decimal)) & (this._timeQu.HasValue == true));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeItem2()
        {
            if (this._shouldSerializeItem2)
            {
                return true;
            }
            return this._item2 != null;
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeAccepted()
        {
            if (this._shouldSerializeAccepted)
            {
                return true;
            }
            return !(((this._accepted ?? tgAccepted.AltAccept) == tgAccepted.AltAccept) & (this._accepted.HasValue == true));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeProvis()
        {
            if (this._shouldSerializeProvis)
            {
                return true;
            }
            return !(((this._provis ?? tgProvis.WithoutTotal) == tgProvis.WithoutTotal) & (this._provis.HasValue == true));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeProvisAccpt()
        {
            if (this._shouldSerializeProvisAccpt)
            {
                return true;
            }
            return !(((this._provisAccpt ?? tgYesNo.Yes) == tgYesNo.Yes) & (this._provisAccpt.HasValue == true));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeLumpSumItem()
        {
            if (this._shouldSerializeLumpSumItem)
            {
                return true;
            }
            return !(((this._lumpSumItem ?? tgYesNo.Yes) == tgYesNo.Yes) & (this._lumpSumItem.HasValue == true));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeNotAppl()
        {
            if (this._shouldSerializeNotAppl)
            {
                return true;
            }
            return !(((this._notAppl ?? tgYesNo.Yes) == tgYesNo.Yes) & (this._notAppl.HasValue == true));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeNotOffered()
        {
            if (this._shouldSerializeNotOffered)
            {
                return true;
            }
            return !(((this._notOffered ?? tgYes.Yes) == tgYes.Yes) & (this._notOffered.HasValue == true));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeHourIt()
        {
            if (this._shouldSerializeHourIt)
            {
                return true;
            }
            return !(((this._hourIt ?? tgYesNo.Yes) == tgYesNo.Yes) & (this._hourIt.HasValue == true));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeKeyIt()
        {
            if (this._shouldSerializeKeyIt)
            {
                return true;
            }
            return !(((this._keyIt ?? tgYesNo.Yes) == tgYesNo.Yes) & (this._keyIt.HasValue == true));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeUPBkdn()
        {
            if (this._shouldSerializeUPBkdn)
            {
                return true;
            }
            return !(((this._uPBkdn ?? tgYesNo.Yes) == tgYesNo.Yes) & (this._uPBkdn.HasValue == true));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeMarkupIt()
        {
            if (this._shouldSerializeMarkupIt)
            {
                return true;
            }
            return !(((this._markupIt ?? tgYesNo.Yes) == tgYesNo.Yes) & (this._markupIt.HasValue == true));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeCOStatus()
        {
            if (this._shouldSerializeCOStatus)
            {
                return true;
            }
            return ((uint)(this._cOStatus)) > 0;
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeRefDescr()
        {
            if (this._shouldSerializeRefDescr)
            {
                return true;
            }
            return !(((this._refDescr ?? tgRefDescr.Ref) == tgRefDescr.Ref) & (this._refDescr.HasValue == true));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeItemElementName()
        {
            if (this._shouldSerializeItemElementName)
            {
                return true;
            }
            return ((uint)(this._itemElementName)) > 0;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeHoldOutType()
        {
            if (this._shouldSerializeHoldOutType)
            {
                return true;
            }
            return ((uint)(this._holdOutType)) > 0;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeUseDurLblTime()
        {
            if (this._shouldSerializeUseDurLblTime)
            {
                return true;
            }
            return ((uint)(this._useDurLblTime)) > 0;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeItem1ElementName()
        {
            if (this._shouldSerializeItem1ElementName)
            {
                return true;
            }
            return ((uint)(this._item1ElementName)) > 0;
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializePriceInfo()
        {
            if (this._shouldSerializePriceInfo)
            {
                return true;
            }
            return !(((this._priceInfo ?? tgPriceInfo.scope) == tgPriceInfo.scope) & (this._priceInfo.HasValue == true));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeSumDescr()
        {
            if (this._shouldSerializeSumDescr)
            {
                return true;
            }
            return !(((this._sumDescr ?? tgYes.Yes) == tgYes.Yes) & (this._sumDescr.HasValue == true));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeAlterBidStatus()
        {
            if (this._shouldSerializeAlterBidStatus)
            {
                return true;
            }
            return !(((this._alterBidStatus ?? tgAlterBidStatus.Identical) == tgAlterBidStatus.Identical) & (this._alterBidStatus.HasValue == true));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeItem()
        {
            return this.Item != null;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeDescription()
        {
            return this._description != null;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeProduct()
        {
            return this._product != null;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeQtyDeterm()
        {
            return this._qtyDeterm != null;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeALNGroupNo()
        {
            return !string.IsNullOrEmpty(this.ALNGroupNo);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeALNSerNo()
        {
            return !string.IsNullOrEmpty(this.ALNSerNo);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeCONo()
        {
            return !string.IsNullOrEmpty(this.CONo);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeQU()
        {
            return !string.IsNullOrEmpty(this.QU);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeID()
        {
            return !string.IsNullOrEmpty(this.ID);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeRNoPart()
        {
            return !string.IsNullOrEmpty(this.RNoPart);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeRNoIndex()
        {
            return !string.IsNullOrEmpty(this.RNoIndex);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeGUID()
        {
            return !string.IsNullOrEmpty(this.GUID);
        }
        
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

        public static bool Deserialize(string input, out tgItem obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = Deserialize(input);
                return true;
            }
            catch (System.Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public static bool Deserialize(string input, out tgItem obj)
        {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        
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
        
        public static tgItem Deserialize(System.IO.Stream s) {
            return ((tgItem)(Serializer.Deserialize(s)));
        }
        
        public virtual bool SaveToFile(string fileName, out System.Exception exception) {
            exception = null;
            try {
                SaveToFile(fileName);
                return true;
            }
            catch (System.Exception e) {
                exception = e;
                return false;
            }
        }
        
        public virtual void SaveToFile(string fileName) {
            System.IO.StreamWriter streamWriter = null;
            try {
                string xmlString = Serialize();
                System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
                streamWriter =  xmlFile.CreateText();
                streamWriter.WriteLine(xmlString);
                streamWriter.Close();
            }
            finally {
                if ((streamWriter != null)) {
                    streamWriter.Dispose();
                }
            }
        }
        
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
