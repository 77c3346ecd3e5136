using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

#pragma warning disable

namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2_3
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgItem
    {
        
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

        private List<tgRefItem> _refBaseItem;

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
        
        /// <remarks/>
        private bool itFieldSpecified;

        private System.Nullable<decimal> _vAT;
        
        private System.Nullable<tgPriceInfo> _priceInfo;
        
        private System.Nullable<decimal> _timeQu;

        private tgDescription _description;

        private List<tgMLText> _bidComm;
        
        private System.Nullable<tgYes> _sumDescr;

        private List<tgSubDescr> _subDescr;

        private tgProduct _product;
        
        private System.Nullable<tgAlterBidStatus> _alterBidStatus;

        private List<tgCostApproach> _costApproach;

        private List<tgCheckNote> _checkNote;

        private tgQtyDeterm _qtyDeterm;
        
        private object _item2;

        private string _id;
        
        private string _rNoPart;
        
        private string _rNoIndex;
        
        private static XmlSerializer serializer;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ALNGroupNo
        {
            get
            {
                return _aLNGroupNo;
            }
            set
            {
                _aLNGroupNo = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ALNSerNo
        {
            get
            {
                return _aLNSerNo;
            }
            set
            {
                _aLNSerNo = value;
            }
        }
        
        /// <remarks/>
        	public tgAccepted Accepted
        {
            get
            {
                if (_accepted.HasValue) {
                    return _accepted.Value;
                }
                else {
                    return tgAccepted.AltAccept;
                }
            }
            set
            {
                _accepted = new System.Nullable<tgAccepted>(value);
                _shouldSerializeAccepted = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcceptedSpecified
        {
            get
            {
                return _accepted.HasValue;
            }
            set
            {
                if ((value == false)) {
                    _accepted = default(System.Nullable<tgAccepted>);
                }
            }
        }
        
        /// <remarks/>
        	public tgProvis Provis
        {
            get
            {
                if (_provis.HasValue)
                {
                    return _provis.Value;
                }
                else
                {
                    return tgProvis.WithoutTotal;
                }
            }
            set
            {
                _provis = new System.Nullable<tgProvis>(value);
                _shouldSerializeProvis = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProvisSpecified
        {
            get
            {
                return _provis.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    _provis = default(System.Nullable<tgProvis>);
                }
            }
        }
        
        /// <remarks/>
        public tgYesNo ProvisAccpt
        {
            get
            {
                if (_provisAccpt.HasValue) {
                    return _provisAccpt.Value;
                }
                else {
                    return tgYesNo.Yes;
                }
            }
            set
            {
                _provisAccpt = new System.Nullable<tgYesNo>(value);
                _shouldSerializeProvisAccpt = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProvisAccptSpecified
        {
            get
            {
                return _provisAccpt.HasValue;
            }
            set
            {
                if ((value == false)) {
                    _provisAccpt = default(System.Nullable<tgYesNo>);
                }
            }
        }
        
        /// <remarks/>
        public tgYesNo LumpSumItem
        {
            get
            {
                if (_lumpSumItem.HasValue) {
                    return _lumpSumItem.Value;
                }
                else {
                    return tgYesNo.Yes;
                }
            }
            set
            {
                _lumpSumItem = new System.Nullable<tgYesNo>(value);
                _shouldSerializeLumpSumItem = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LumpSumItemSpecified
        {
            get
            {
                return _lumpSumItem.HasValue;
            }
            set
            {
                if ((value == false)) {
                    _lumpSumItem = default(System.Nullable<tgYesNo>);
                }
            }
        }
        
        /// <remarks/>
        public tgYesNo NotAppl
        {
            get
            {
                if (_notAppl.HasValue) {
                    return _notAppl.Value;
                }
                else {
                    return tgYesNo.Yes;
                }
            }
            set
            {
                _notAppl = new System.Nullable<tgYesNo>(value);
                _shouldSerializeNotAppl = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotApplSpecified
        {
            get
            {
                return _notAppl.HasValue;
            }
            set
            {
                if ((value == false)) {
                    _notAppl = default(System.Nullable<tgYesNo>);
                }
            }
        }
        
        /// <remarks/>
        public tgYes NotOffered
        {
            get
            {
                if (_notOffered.HasValue) {
                    return _notOffered.Value;
                }
                else {
                    return tgYes.Yes;
                }
            }
            set
            {
                _notOffered = new System.Nullable<tgYes>(value);
                _shouldSerializeNotOffered = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotOfferedSpecified
        {
            get
            {
                return _notOffered.HasValue;
            }
            set
            {
                if ((value == false)) {
                    _notOffered = default(System.Nullable<tgYes>);
                }
            }
        }
        
        /// <remarks/>
        public tgYesNo HourIt
        {
            get
            {
                if (_hourIt.HasValue) {
                    return _hourIt.Value;
                }
                else {
                    return tgYesNo.Yes;
                }
            }
            set
            {
                _hourIt = new System.Nullable<tgYesNo>(value);
                _shouldSerializeHourIt = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HourItSpecified
        {
            get
            {
                return _hourIt.HasValue;
            }
            set
            {
                if ((value == false)) {
                    _hourIt = default(System.Nullable<tgYesNo>);
                }
            }
        }
        
        /// <remarks/>
        public tgYesNo KeyIt
        {
            get
            {
                if (_keyIt.HasValue) {
                    return _keyIt.Value;
                }
                else {
                    return tgYesNo.Yes;
                }
            }
            set
            {
                _keyIt = new System.Nullable<tgYesNo>(value);
                _shouldSerializeKeyIt = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyItSpecified
        {
            get
            {
                return _keyIt.HasValue;
            }
            set
            {
                if ((value == false)) {
                    _keyIt = default(System.Nullable<tgYesNo>);
                }
            }
        }
        
        /// <remarks/>
        public tgYesNo UPBkdn
        {
            get
            {
                if (_uPBkdn.HasValue) {
                    return _uPBkdn.Value;
                }
                else {
                    return tgYesNo.Yes;
                }
            }
            set
            {
                _uPBkdn = new System.Nullable<tgYesNo>(value);
                _shouldSerializeUPBkdn = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPBkdnSpecified
        {
            get
            {
                return _uPBkdn.HasValue;
            }
            set
            {
                if ((value == false)) {
                    _uPBkdn = default(System.Nullable<tgYesNo>);
                }
            }
        }

        /// <remarks/>
        public tgYesNo MarkupIt
        {
            get
            {
                if (_markupIt.HasValue) {
                    return _markupIt.Value;
                }
                else {
                    return tgYesNo.Yes;
                }
            }
            set
            {
                _markupIt = new System.Nullable<tgYesNo>(value);
                _shouldSerializeMarkupIt = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MarkupItSpecified
        {
            get
            {
                return _markupIt.HasValue;
            }
            set
            {
                if ((value == false)) {
                    _markupIt = default(System.Nullable<tgYesNo>);
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string CONo
        {
            get
            {
                return _cONo;
            }
            set
            {
                _cONo = value;
            }
        }
        
        /// <remarks/>
        public tgCOStatus COStatus
        {
            get
            {
                return this._cOStatus;
            }
            set
            {
                this._cOStatus = value;
                this._shouldSerializeCOStatus = true;
            }
        }
        
        /// <remarks/>
        public tgRefDescr RefDescr
        {
            get
            {
                if (_refDescr.HasValue)
                {
                    return _refDescr.Value;
                }
                else
                {
                    return tgRefDescr.Ref;
                }
            }
            set
            {
                this._refDescr = new System.Nullable<tgRefDescr>(value);
                this._shouldSerializeRefDescr = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefDescrSpecified
        {
            get
            {
                return _refDescr.HasValue;
            }
            set
            {
                if ((value == false)) {
                    _refDescr = default(System.Nullable<tgRefDescr>);
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RefPerfNo", typeof(tgRefItem))]
        [System.Xml.Serialization.XmlElementAttribute("RefRNo", typeof(tgRefItem))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        	public tgRefItem Item
        {
            get
            {
                return _item;
            }
            set
            {
                _item = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName
        {
            get
            {
                return _itemElementName;
            }
            set
            {
                _itemElementName = value;
                this._shouldSerializeItemElementName = true;
            }
        }
        
        /// <remarks/>
        public tgHoldOutType HoldOutType
        {
            get
            {
                return _holdOutType;
            }
            set
            {
                _holdOutType = value;
                _shouldSerializeHoldOutType = true;
            }
        }
        
        /// <remarks/>
        public decimal UseDur
        {
            get
            {
                return _useDur;
            }
            set
            {
                _useDur = value;
                _shouldSerializeUseDur = true;
            }
        }
        
        /// <remarks/>
        public tgUseDurLblTime UseDurLblTime
        {
            get
            {
                return _useDurLblTime;
            }
            set
            {
                _useDurLblTime = value;
                _shouldSerializeUseDurLblTime = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RefBaseItem")]
        	public List<tgRefItem> RefBaseItem
        {
            get
            {
                if (_refBaseItem == null)
                {
                    _refBaseItem = new List<tgRefItem>();
                }
                return _refBaseItem;
            }
            set
            {
                _refBaseItem = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Qty", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("QtySplit", typeof(tgQtySplit))]
        [System.Xml.Serialization.XmlElementAttribute("QtyTBD", typeof(tgYes))]
        	public List<object> Items
        {
            get
            {
                if (_items == null)
                {
                    _items = new List<object>();
                }
                return _items;
            }
            set
            {
                _items = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BillQty")]
        [System.Xml.Serialization.XmlElementAttribute("PredQty")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Item1ElementName")]
        	public decimal Item1
        {
            get
            {
                return _item1;
            }
            set
            {
                _item1 = value;
                _shouldSerializeItem1 = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Item1ChoiceType Item1ElementName
        {
            get
            {
                return _item1ElementName;
            }
            set
            {
                _item1ElementName = value;
                this._shouldSerializeItem1ElementName = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(4)]
        	public string QU
        {
            get
            {
                return _qu;
            }
            set
            {
                _qu = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CtlgAssign")]
        public List<tgCtlgAssign> CtlgAssign
        {
            get
            {
                if (_ctlgAssign == null)
                {
                    _ctlgAssign = new List<tgCtlgAssign>();
                }
                return _ctlgAssign;
            }
            set
            {
                _ctlgAssign = value;
            }
        }
        
        /// <remarks/>
        	public decimal UP
        {
            get
            {
                return _up;
            }
            set
            {
                _up = value;
                _shouldSerializeUP = true;
            }
        }
        
        /// <remarks/>
        public decimal UP110
        {
            get
            {
                if (_uP110.HasValue) {
                    return _uP110.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set
            {
                _uP110 = new System.Nullable<decimal>(value);
                _shouldSerializeUP110 = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UP110Specified
        {
            get
            {
                return _uP110.HasValue;
            }
            set
            {
                if ((value == false)) {
                    _uP110 = default(System.Nullable<decimal>);
                }
            }
        }
        
        /// <remarks/>
        public decimal UPComp1
        {
            get
            {
                if (_uPComp1.HasValue) {
                    return _uPComp1.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set
            {
                _uPComp1 = new System.Nullable<decimal>(value);
                _shouldSerializeUPComp1 = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPComp1Specified
        {
            get
            {
                return _uPComp1.HasValue;
            }
            set
            {
                if ((value == false)) {
                    _uPComp1 = default(System.Nullable<decimal>);
                }
            }
        }
        
        /// <remarks/>
        public decimal UPComp2
        {
            get
            {
                if (_uPComp2.HasValue) {
                    return _uPComp2.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set
            {
                _uPComp2 = new System.Nullable<decimal>(value);
                _shouldSerializeUPComp2 = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPComp2Specified
        {
            get
            {
                return _uPComp2.HasValue;
            }
            set
            {
                if ((value == false)) {
                    _uPComp2 = default(System.Nullable<decimal>);
                }
            }
        }
        
        /// <remarks/>
        public decimal UPComp3
        {
            get
            {
                if (_uPComp3.HasValue) {
                    return _uPComp3.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set
            {
                _uPComp3 = new System.Nullable<decimal>(value);
                _shouldSerializeUPComp3 = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPComp3Specified
        {
            get
            {
                return _uPComp3.HasValue;
            }
            set
            {
                if ((value == false)) {
                    _uPComp3 = default(System.Nullable<decimal>);
                }
            }
        }
        
        /// <remarks/>
        public decimal UPComp4
        {
            get
            {
                if (_uPComp4.HasValue) {
                    return _uPComp4.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set
            {
                _uPComp4 = new System.Nullable<decimal>(value);
                _shouldSerializeUPComp4 = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPComp4Specified
        {
            get
            {
                return _uPComp4.HasValue;
            }
            set
            {
                if ((value == false)) {
                    _uPComp4 = default(System.Nullable<decimal>);
                }
            }
        }
        
        /// <remarks/>
        public decimal UPComp5
        {
            get
            {
                if (_uPComp5.HasValue) {
                    return _uPComp5.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set
            {
                _uPComp5 = new System.Nullable<decimal>(value);
                _shouldSerializeUPComp5 = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPComp5Specified
        {
            get
            {
                return _uPComp5.HasValue;
            }
            set
            {
                if ((value == false)) {
                    _uPComp5 = default(System.Nullable<decimal>);
                }
            }
        }
        
        /// <remarks/>
        public decimal UPComp6
        {
            get
            {
                if (_uPComp6.HasValue) {
                    return _uPComp6.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set
            {
                _uPComp6 = new System.Nullable<decimal>(value);
                _shouldSerializeUPComp6 = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPComp6Specified
        {
            get
            {
                return _uPComp6.HasValue;
            }
            set
            {
                if ((value == false)) {
                    _uPComp6 = default(System.Nullable<decimal>);
                }
            }
        }
        
        /// <remarks/>
        public decimal DiscountPcnt
        {
            get
            {
                if (_discountPcnt.HasValue) {
                    return _discountPcnt.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set
            {
                _discountPcnt = new System.Nullable<decimal>(value);
                _shouldSerializeDiscountPcnt = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscountPcntSpecified
        {
            get
            {
                return _discountPcnt.HasValue;
            }
            set
            {
                if ((value == false)) {
                    _discountPcnt = default(System.Nullable<decimal>);
                }
            }
        }
        
        /// <remarks/>
        public decimal UPFrom
        {
            get
            {
                if (_uPFrom.HasValue) {
                    return _uPFrom.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set
            {
                _uPFrom = new System.Nullable<decimal>(value);
                _shouldSerializeUPFrom = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPFromSpecified
        {
            get
            {
                return _uPFrom.HasValue;
            }
            set
            {
                if ((value == false)) {
                    _uPFrom = default(System.Nullable<decimal>);
                }
            }
        }
        
        /// <remarks/>
        public decimal UPAvg
        {
            get
            {
                if (_uPAvg.HasValue) {
                    return _uPAvg.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set
            {
                _uPAvg = new System.Nullable<decimal>(value);
                _shouldSerializeUPAvg = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPAvgSpecified
        {
            get
            {
                return _uPAvg.HasValue;
            }
            set
            {
                if ((value == false)) {
                    _uPAvg = default(System.Nullable<decimal>);
                }
            }
        }
        
        /// <remarks/>
        public decimal UPTo
        {
            get
            {
                if (_uPTo.HasValue) {
                    return _uPTo.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set
            {
                _uPTo = new System.Nullable<decimal>(value);
                _shouldSerializeUPTo = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPToSpecified
        {
            get
            {
                return _uPTo.HasValue;
            }
            set
            {
                if ((value == false)) {
                    _uPTo = default(System.Nullable<decimal>);
                }
            }
        }
        
        /// <remarks/>
        public decimal UPWgFrom
        {
            get
            {
                if (_uPWgFrom.HasValue) {
                    return _uPWgFrom.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set
            {
                _uPWgFrom = new System.Nullable<decimal>(value);
                _shouldSerializeUPWgFrom = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPWgFromSpecified
        {
            get
            {
                return _uPWgFrom.HasValue;
            }
            set
            {
                if ((value == false)) {
                    _uPWgFrom = default(System.Nullable<decimal>);
                }
            }
        }
        
        /// <remarks/>
        public decimal UPWgAvg
        {
            get
            {
                if (_uPWgAvg.HasValue) {
                    return _uPWgAvg.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set
            {
                _uPWgAvg = new System.Nullable<decimal>(value);
                _shouldSerializeUPWgAvg = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPWgAvgSpecified
        {
            get
            {
                return _uPWgAvg.HasValue;
            }
            set
            {
                if ((value == false)) {
                    _uPWgAvg = default(System.Nullable<decimal>);
                }
            }
        }
        
        /// <remarks/>
        public decimal UPWgTo
        {
            get
            {
                if (_uPWgTo.HasValue) {
                    return _uPWgTo.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set
            {
                _uPWgTo = new System.Nullable<decimal>(value);
                _shouldSerializeUPWgTo = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPWgToSpecified
        {
            get
            {
                return _uPWgTo.HasValue;
            }
            set
            {
                if ((value == false)) {
                    _uPWgTo = default(System.Nullable<decimal>);
                }
            }
        }
        
        /// <remarks/>
        public decimal IT
        {
            get
            {
                return _it;
            }
            set
            {
                _it = value;
                _shouldSerializeIT = true;
                itFieldSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ITSpecified
        {
            get
            {
                return itFieldSpecified;
            }
            set
            {
                itFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal VAT
        {
            get
            {
                if (_vAT.HasValue) {
                    return _vAT.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set
            {
                _vAT = new System.Nullable<decimal>(value);
                _shouldSerializeVAT = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VATSpecified
        {
            get
            {
                return _vAT.HasValue;
            }
            set
            {
                if ((value == false)) {
                    _vAT = default(System.Nullable<decimal>);
                }
            }
        }
        
        /// <remarks/>
        public tgPriceInfo PriceInfo
        {
            get
            {
                if (_priceInfo.HasValue) {
                    return _priceInfo.Value;
                }
                else {
                    return tgPriceInfo.scope;
                }
            }
            set
            {
                _priceInfo = new System.Nullable<tgPriceInfo>(value);
                _shouldSerializePriceInfo = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceInfoSpecified
        {
            get
            {
                return _priceInfo.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    _priceInfo = default(System.Nullable<tgPriceInfo>);
                }
            }
        }
        
        /// <remarks/>
        public decimal TimeQu
        {
            get
            {
                if (_timeQu.HasValue) {
                    return _timeQu.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set
            {
                _timeQu = new System.Nullable<decimal>(value);
                _shouldSerializeTimeQu = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeQuSpecified
        {
            get
            {
                return _timeQu.HasValue;
            }
            set
            {
                if ((value == false)) {
                    _timeQu = default(System.Nullable<decimal>);
                }
            }
        }
        
        /// <remarks/>
        	public tgDescription Description
        {
            get
            {
                if (_description == null)
                {
                    _description = new tgDescription();
                }
                return _description;
            }
            set
            {
                _description = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BidComm")]
        	public List<tgMLText> BidComm
        {
            get
            {
                if (_bidComm == null)
                {
                    _bidComm = new List<tgMLText>();
                }
                return _bidComm;
            }
            set
            {
                _bidComm = value;
            }
        }
        
        /// <remarks/>
        public tgYes SumDescr
        {
            get
            {
                if (_sumDescr.HasValue) {
                    return _sumDescr.Value;
                }
                else {
                    return tgYes.Yes;
                }
            }
            set
            {
                _sumDescr = new System.Nullable<tgYes>(value);
                _shouldSerializeSumDescr = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SumDescrSpecified
        {
            get
            {
                return _sumDescr.HasValue;
            }
            set
            {
                if ((value == false)) {
                    _sumDescr = default(System.Nullable<tgYes>);
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SubDescr")]
        	public List<tgSubDescr> SubDescr
        {
            get
            {
                if (_subDescr == null)
                {
                    _subDescr = new List<tgSubDescr>();
                }
                return _subDescr;
            }
            set
            {
                _subDescr = value;
            }
        }
        
        /// <remarks/>
        public tgProduct Product
        {
            get
            {
                if (_product == null)
                {
                    _product = new tgProduct();
                }
                return _product;
            }
            set
            {
                _product = value;
            }
        }
        
        /// <remarks/>
        public tgAlterBidStatus AlterBidStatus
        {
            get
            {
                if (_alterBidStatus.HasValue)
                {
                    return _alterBidStatus.Value;
                }
                else
                {
                    return tgAlterBidStatus.Identical;
                }
            }
            set
            {
                _alterBidStatus = new System.Nullable<tgAlterBidStatus>(value);
                _shouldSerializeAlterBidStatus = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlterBidStatusSpecified
        {
            get
            {
                return _alterBidStatus.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    _alterBidStatus = default(System.Nullable<tgAlterBidStatus>);
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CostApproach")]
        	public System.Collections.Generic.List<tgCostApproach> CostApproach
        {
            get
            {
                if (_costApproach == null)
                {
                    _costApproach = new System.Collections.Generic.List<tgCostApproach>();
                }
                return _costApproach;
            }
            set
            {
                _costApproach = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CheckNote")]
        	public System.Collections.Generic.List<tgCheckNote> CheckNote
        {
            get
            {
                if (_checkNote == null)
                {
                    _checkNote = new System.Collections.Generic.List<tgCheckNote>();
                }
                return _checkNote;
            }
            set
            {
                _checkNote = value;
            }
        }
        
        /// <remarks/>
        public tgQtyDeterm QtyDeterm
        {
            get
            {
                if (_qtyDeterm == null)
                {
                    _qtyDeterm = new tgQtyDeterm();
                }
                return _qtyDeterm;
            }
            set
            {
                _qtyDeterm = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BidUpDownPct", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("BidUpDownReq", typeof(tgYesNo))]
        	public object Item2
        {
            get
            {
                return _item2;
            }
            set
            {
                _item2 = value;
                _shouldSerializeItem2 = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        	public string ID
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("(_|[0-9]|[A-Z]|[a-z]){1,14}")]
        	public string RNoPart
        {
            get
            {
                return _rNoPart;
            }
            set
            {
                _rNoPart = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("(_|[0-9]|[A-Z]|[a-z]){1,1}")]
        	public string RNoIndex
        {
            get
            {
                return _rNoIndex;
            }
            set
            {
                _rNoIndex = value;
            }
        }
        
        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgItem));
                }
                return serializer;
            }
        }

        public virtual bool ShouldSerializeRefBaseItem()
        {
            return ((this.RefBaseItem != null) 
                        && (this.RefBaseItem.Count > 0));
        }
        
        public virtual bool ShouldSerializeItems()
        {
            return ((this.Items != null) 
                        && (this.Items.Count > 0));
        }
        
        public virtual bool ShouldSerializeCtlgAssign()
        {
            return ((this.CtlgAssign != null) 
                        && (this.CtlgAssign.Count > 0));
        }
        
        public virtual bool ShouldSerializeBidComm()
        {
            return ((this.BidComm != null) 
                        && (this.BidComm.Count > 0));
        }
        
        public virtual bool ShouldSerializeSubDescr()
        {
            return ((this.SubDescr != null) 
                        && (this.SubDescr.Count > 0));
        }
        
        public virtual bool ShouldSerializeCostApproach()
        {
            return ((this.CostApproach != null) 
                        && (this.CostApproach.Count > 0));
        }
        
        public virtual bool ShouldSerializeCheckNote()
        {
            return ((this.CheckNote != null) 
                        && (this.CheckNote.Count > 0));
        }
        
        public virtual bool ShouldSerializeUseDur()
        {
            if (this._shouldSerializeUseDur)
            {
                return true;
            }
            return (this._useDur != decimal.Zero);
        }
        
        public virtual bool ShouldSerializeItem1()
        {
            if (this._shouldSerializeItem1)
            {
                return true;
            }
            return (this._item1 != decimal.Zero);
        }
        
        public virtual bool ShouldSerializeUP()
        {
            if (this._shouldSerializeUP)
            {
                return true;
            }
            return (this._up != decimal.Zero);
        }
        
        public virtual bool ShouldSerializeUP110()
        {
            if (this._shouldSerializeUP110)
            {
                return true;
            }
            System.Nullable<decimal> value = this._uP110;
            decimal defaultValue = default(decimal);
            return (value != defaultValue);
        }
        
        public virtual bool ShouldSerializeUPComp1()
        {
            if (this._shouldSerializeUPComp1)
            {
                return true;
            }
            System.Nullable<decimal> value = this._uPComp1;
            decimal defaultValue = default(decimal);
            return (value != defaultValue);
        }
        
        public virtual bool ShouldSerializeUPComp2()
        {
            if (this._shouldSerializeUPComp2)
            {
                return true;
            }
            System.Nullable<decimal> value = this._uPComp2;
            decimal defaultValue = default(decimal);
            return (value != defaultValue);
        }
        
        public virtual bool ShouldSerializeUPComp3()
        {
            if (this._shouldSerializeUPComp3)
            {
                return true;
            }
            System.Nullable<decimal> value = this._uPComp3;
            decimal defaultValue = default(decimal);
            return (value != defaultValue);
        }
        
        public virtual bool ShouldSerializeUPComp4()
        {
            if (this._shouldSerializeUPComp4)
            {
                return true;
            }
            System.Nullable<decimal> value = this._uPComp4;
            decimal defaultValue = default(decimal);
            return (value != defaultValue);
        }
        
        public virtual bool ShouldSerializeUPComp5()
        {
            if (this._shouldSerializeUPComp5)
            {
                return true;
            }
            System.Nullable<decimal> value = this._uPComp5;
            decimal defaultValue = default(decimal);
            return (value != defaultValue);
        }
        
        public virtual bool ShouldSerializeUPComp6()
        {
            if (this._shouldSerializeUPComp6)
            {
                return true;
            }
            System.Nullable<decimal> value = this._uPComp6;
            decimal defaultValue = default(decimal);
            return (value != defaultValue);
        }
        
        public virtual bool ShouldSerializeDiscountPcnt()
        {
            if (this._shouldSerializeDiscountPcnt)
            {
                return true;
            }
            System.Nullable<decimal> value = this._discountPcnt;
            decimal defaultValue = default(decimal);
            return (value != defaultValue);
        }
        
        public virtual bool ShouldSerializeUPFrom()
        {
            if (this._shouldSerializeUPFrom)
            {
                return true;
            }
            System.Nullable<decimal> value = this._uPFrom;
            decimal defaultValue = default(decimal);
            return (value != defaultValue);
        }
        
        public virtual bool ShouldSerializeUPAvg()
        {
            if (this._shouldSerializeUPAvg)
            {
                return true;
            }
            System.Nullable<decimal> value = this._uPAvg;
            decimal defaultValue = default(decimal);
            return (value != defaultValue);
        }
        
        public virtual bool ShouldSerializeUPTo()
        {
            if (this._shouldSerializeUPTo)
            {
                return true;
            }
            System.Nullable<decimal> value = this._uPTo;
            decimal defaultValue = default(decimal);
            return (value != defaultValue);
        }
        
        public virtual bool ShouldSerializeUPWgFrom()
        {
            if (this._shouldSerializeUPWgFrom)
            {
                return true;
            }
            System.Nullable<decimal> value = this._uPWgFrom;
            decimal defaultValue = default(decimal);
            return (value != defaultValue);
        }
        
        public virtual bool ShouldSerializeUPWgAvg()
        {
            if (this._shouldSerializeUPWgAvg)
            {
                return true;
            }
            System.Nullable<decimal> value = this._uPWgAvg;
            decimal defaultValue = default(decimal);
            return (value != defaultValue);
        }
        
        public virtual bool ShouldSerializeUPWgTo()
        {
            if (this._shouldSerializeUPWgTo)
            {
                return true;
            }
            System.Nullable<decimal> value = this._uPWgTo;
            decimal defaultValue = default(decimal);
            return (value != defaultValue);
        }
        
        public virtual bool ShouldSerializeIT()
        {
            if (this._shouldSerializeIT)
            {
                return true;
            }
            return (this._it != decimal.Zero);
        }
        
        public virtual bool ShouldSerializeVAT()
        {
            if (this._shouldSerializeVAT)
            {
                return true;
            }
            System.Nullable<decimal> value = this._vAT;
            decimal defaultValue = default(decimal);
            return (value != defaultValue);
        }
        
        public virtual bool ShouldSerializeTimeQu()
        {
            if (this._shouldSerializeTimeQu)
            {
                return true;
            }
            System.Nullable<decimal> value = this._timeQu;
            decimal defaultValue = default(decimal);
            return (value != defaultValue);
        }
        
        public virtual bool ShouldSerializeItem2()
        {
            if (this._shouldSerializeItem2)
            {
                return true;
            }
            return (this._item2 != null);
        }
        
        public virtual bool ShouldSerializeAccepted()
        {
            if (this._shouldSerializeAccepted)
            {
                return true;
            }
            System.Nullable<tgAccepted> value = this._accepted;
            tgAccepted defaultValue = tgAccepted.AltAccept;
            return (value != defaultValue);
        }
        
        public virtual bool ShouldSerializeProvis()
        {
            if (this._shouldSerializeProvis)
            {
                return true;
            }
            System.Nullable<tgProvis> value = this._provis;
            tgProvis defaultValue = tgProvis.WithoutTotal;
            return (value != defaultValue);
        }
        
        public virtual bool ShouldSerializeProvisAccpt()
        {
            if (this._shouldSerializeProvisAccpt)
            {
                return true;
            }
            System.Nullable<tgYesNo> value = this._provisAccpt;
            tgYesNo defaultValue = tgYesNo.Yes;
            return (value != defaultValue);
        }
        
        public virtual bool ShouldSerializeLumpSumItem()
        {
            if (this._shouldSerializeLumpSumItem)
            {
                return true;
            }
            System.Nullable<tgYesNo> value = this._lumpSumItem;
            tgYesNo defaultValue = tgYesNo.Yes;
            return (value != defaultValue);
        }
        
        public virtual bool ShouldSerializeNotAppl()
        {
            if (this._shouldSerializeNotAppl)
            {
                return true;
            }
            System.Nullable<tgYesNo> value = this._notAppl;
            tgYesNo defaultValue = tgYesNo.Yes;
            return (value != defaultValue);
        }
        
        public virtual bool ShouldSerializeNotOffered()
        {
            if (this._shouldSerializeNotOffered)
            {
                return true;
            }
            System.Nullable<tgYes> value = this._notOffered;
            tgYes defaultValue = tgYes.Yes;
            return (value != defaultValue);
        }
        
        public virtual bool ShouldSerializeHourIt()
        {
            if (this._shouldSerializeHourIt)
            {
                return true;
            }
            System.Nullable<tgYesNo> value = this._hourIt;
            tgYesNo defaultValue = tgYesNo.Yes;
            return (value != defaultValue);
        }
        
        public virtual bool ShouldSerializeKeyIt()
        {
            if (this._shouldSerializeKeyIt)
            {
                return true;
            }
            System.Nullable<tgYesNo> value = this._keyIt;
            tgYesNo defaultValue = tgYesNo.Yes;
            return (value != defaultValue);
        }
        
        public virtual bool ShouldSerializeUPBkdn()
        {
            if (this._shouldSerializeUPBkdn)
            {
                return true;
            }
            System.Nullable<tgYesNo> value = this._uPBkdn;
            tgYesNo defaultValue = tgYesNo.Yes;
            return (value != defaultValue);
        }
        
        public virtual bool ShouldSerializeMarkupIt()
        {
            if (this._shouldSerializeMarkupIt)
            {
                return true;
            }
            System.Nullable<tgYesNo> value = this._markupIt;
            tgYesNo defaultValue = tgYesNo.Yes;
            return (value != defaultValue);
        }
        
        public virtual bool ShouldSerializeCOStatus()
        {
            if (this._shouldSerializeCOStatus)
            {
                return true;
            }
            return (this._cOStatus != default(tgCOStatus));
        }
        
        public virtual bool ShouldSerializeRefDescr()
        {
            if (this._shouldSerializeRefDescr)
            {
                return true;
            }
            System.Nullable<tgRefDescr> value = this._refDescr;
            tgRefDescr defaultValue = tgRefDescr.Ref;
            return (value != defaultValue);
        }
        
        public virtual bool ShouldSerializeItemElementName()
        {
            if (this._shouldSerializeItemElementName)
            {
                return true;
            }
            return (this._itemElementName != default(ItemChoiceType));
        }
        
        public virtual bool ShouldSerializeHoldOutType()
        {
            if (this._shouldSerializeHoldOutType)
            {
                return true;
            }
            return (this._holdOutType != default(tgHoldOutType));
        }
        
        public virtual bool ShouldSerializeUseDurLblTime()
        {
            if (this._shouldSerializeUseDurLblTime)
            {
                return true;
            }
            return (this._useDurLblTime != default(tgUseDurLblTime));
        }
        
        public virtual bool ShouldSerializeItem1ElementName()
        {
            if (this._shouldSerializeItem1ElementName)
            {
                return true;
            }
            return (this._item1ElementName != default(Item1ChoiceType));
        }
        
        public virtual bool ShouldSerializePriceInfo()
        {
            if (this._shouldSerializePriceInfo)
            {
                return true;
            }
            System.Nullable<tgPriceInfo> value = this._priceInfo;
            tgPriceInfo defaultValue = tgPriceInfo.scope;
            return (value != defaultValue);
        }

        public virtual bool ShouldSerializeSumDescr()
        {
            if (this._shouldSerializeSumDescr)
            {
                return true;
            }
            System.Nullable<tgYes> value = this._sumDescr;
            tgYes defaultValue = tgYes.Yes;
            return (value != defaultValue);
        }
        
        public virtual bool ShouldSerializeAlterBidStatus()
        {
            if (this._shouldSerializeAlterBidStatus)
            {
                return true;
            }
            System.Nullable<tgAlterBidStatus> value = this._alterBidStatus;
            tgAlterBidStatus defaultValue = tgAlterBidStatus.Identical;
            return (value != defaultValue);
        }
        
        public virtual bool ShouldSerializeItem()
        {
            return (this._item != null);
        }
        
        public virtual bool ShouldSerializeDescription()
        {
            return (this._description != null);
        }
        
        public virtual bool ShouldSerializeProduct()
        {
            return (this._product != null);
        }
        
        public virtual bool ShouldSerializeQtyDeterm()
        {
            return (this._qtyDeterm != null);
        }
        
        public virtual bool ShouldSerializeALNGroupNo()
        {
            return !string.IsNullOrEmpty(this.ALNGroupNo);
        }
        
        public virtual bool ShouldSerializeALNSerNo()
        {
            return !string.IsNullOrEmpty(this.ALNSerNo);
        }
        
        public virtual bool ShouldSerializeCONo()
        {
            return !string.IsNullOrEmpty(this.CONo);
        }
        
        public virtual bool ShouldSerializeQU()
        {
            return !string.IsNullOrEmpty(this.QU);
        }
        
        public virtual bool ShouldSerializeID()
        {
            return !string.IsNullOrEmpty(this.ID);
        }
        
        public virtual bool ShouldSerializeRNoPart()
        {
            return !string.IsNullOrEmpty(this.RNoPart);
        }
        
        public virtual bool ShouldSerializeRNoIndex()
        {
            return !string.IsNullOrEmpty(this.RNoIndex);
        }

        /// <remarks/>
        public virtual string Serialize()
        {
            var sr = (StreamReader)null;
            var ms = (MemoryStream)null;
            try
            {
                ms = new MemoryStream();
                var writerSettings = new XmlWriterSettings();
                writerSettings.Indent = true;
                var writer = XmlWriter.Create(ms, writerSettings);
                Serializer.Serialize(writer, this);
                ms.Seek(0, SeekOrigin.Begin);
                sr = new StreamReader(ms);
                return sr.ReadToEnd();
            }
            finally
            {
                if ((sr != null))
                {
                    sr.Dispose();
                }
                if ((ms != null))
                {
                    ms.Dispose();
                }
            }
        }
        
        /// <remarks/>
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
        
        public static tgItem Deserialize(string input)
        {
            var sr = (StringReader)null;
            try
            {
                sr = new StringReader(input);
                return ((tgItem)(Serializer.Deserialize(XmlReader.Create(sr))));
            }
            finally
            {
                if ((sr != null))
                {
                    sr.Dispose();
                }
            }
        }
        
        /// <remarks/>
        public static tgItem Deserialize(System.IO.Stream s)
        {
            return ((tgItem)(Serializer.Deserialize(s)));
        }
        
        /// <remarks/>
        public virtual bool SaveToFile(string fileName, out System.Exception exception)
        {
            exception = null;
            try
            {
                SaveToFile(fileName);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }
        
        public virtual void SaveToFile(string fileName)
        {
            var sw = (StreamWriter)null;
            try
            {
                var xmlString = Serialize();
                var xmlFile = new FileInfo(fileName);
                sw = xmlFile.CreateText();
                sw.WriteLine(xmlString);
                sw.Dispose();
            }
            finally
            {
                if ((sw != null))
                {
                    sw.Dispose();
                }
            }
        }
        
        public static bool LoadFromFile(string fileName, out tgItem obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception ex)
            {
                exception = ex;
                return false;
            }
        }
        
        public static bool LoadFromFile(string fileName, out tgItem obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        public static tgItem LoadFromFile(string fileName)
        {
            var fs = (FileStream)null;
            var sr = (StreamReader)null;
            try
            {
                fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                sr = new System.IO.StreamReader(fs);
                string xmlString = sr.ReadToEnd();
                sr.Dispose();
                fs.Dispose();
                return Deserialize(xmlString);
            }
            finally
            {
                if ((fs != null))
                {
                    fs.Dispose();
                }
                if ((sr != null))
                {
                    sr.Dispose();
                }
            }
        }
    }
}
#pragma warning restore
