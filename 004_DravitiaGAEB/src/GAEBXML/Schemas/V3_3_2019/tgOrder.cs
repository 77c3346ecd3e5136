using System;
using System.Xml.Serialization;
using System.IO;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgOrderInfo {
        
        public tgOrderInfoInquiry Inquiry {
            get {
                if ((this._inquiry != null)) {
                    return this._inquiry.Value;
                }
                else {
                    return tgOrderInfoInquiry.projectinquires;
                }
            }
            set {
                this._inquiry = value;
                this._shouldSerializeInquiry = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InquirySpecified {
            get {
                return this._inquiry != null;
            }
            set {
                if ((value == false)) {
                    this._inquiry = null;
                }
            }
        }
        
        public tgOrderInfoCallOrder CallOrder {
            get {
                if ((this._callOrder != null)) {
                    return this._callOrder.Value;
                }
                else {
                    return tgOrderInfoCallOrder.V;
                }
            }
            set {
                this._callOrder = value;
                this._shouldSerializeCallOrder = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CallOrderSpecified {
            get {
                return this._callOrder != null;
            }
            set {
                if ((value == false)) {
                    this._callOrder = null;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
        public string RepOrder {
            get {
                return this._repOrder;
            }
            set {
                this._repOrder = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
        public string InquiryNo {
            get {
                return this._inquiryNo;
            }
            set {
                this._inquiryNo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
        public string OfferNo {
            get {
                return this._offerNo;
            }
            set {
                this._offerNo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
        public string PartNo {
            get {
                return this._partNo;
            }
            set {
                this._partNo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
        public string OrderConfNo {
            get {
                return this._orderConfNo;
            }
            set {
                this._orderConfNo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TenderDate {
            get {
                if ((this._tenderDate != null)) {
                    return this._tenderDate.Value;
                }
                else {
                    return default(System.DateTime);
                }
            }
            set {
                this._tenderDate = value;
                this._shouldSerializeTenderDate = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TenderDateSpecified {
            get {
                return this._tenderDate != null;
            }
            set {
                if ((value == false)) {
                    this._tenderDate = null;
                }
            }
        }
        
        public tgOrderInfoDeliveryType DeliveryType {
            get {
                if ((this._deliveryType != null)) {
                    return this._deliveryType.Value;
                }
                else {
                    return tgOrderInfoDeliveryType.@fixed;
                }
            }
            set {
                this._deliveryType = value;
                this._shouldSerializeDeliveryType = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliveryTypeSpecified {
            get {
                return this._deliveryType != null;
            }
            set {
                if ((value == false)) {
                    this._deliveryType = null;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DeliveryDate", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryTime", typeof(System.DateTime), DataType="time")]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryWeek", typeof(string), DataType="positiveInteger")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this._items;
            }
            set {
                this._items = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType3[] ItemsElementName {
            get {
                return this._itemsElementName;
            }
            set {
                this._itemsElementName = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime FixedPriceDate {
            get {
                if ((this._fixedPriceDate != null)) {
                    return this._fixedPriceDate.Value;
                }
                else {
                    return default(System.DateTime);
                }
            }
            set {
                this._fixedPriceDate = value;
                this._shouldSerializeFixedPriceDate = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FixedPriceDateSpecified {
            get {
                return this._fixedPriceDate != null;
            }
            set {
                if ((value == false)) {
                    this._fixedPriceDate = null;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string ModeOfShipment {
            get {
                return this._modeOfShipment;
            }
            set {
                this._modeOfShipment = value;
            }
        }
        
        public tgISOCur Cur {
            get {
                if ((this._cur == null)) {
                    this._cur = new tgISOCur();
                }
                return this._cur;
            }
            set {
                this._cur = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string CurLbl {
            get {
                return this._curLbl;
            }
            set {
                this._curLbl = value;
            }
        }
        
        public tgAddText AddText {
            get {
                if ((this._addText == null)) {
                    this._addText = new tgAddText();
                }
                return this._addText;
            }
            set {
                this._addText = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OfferFixedPriceDate", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("OfferFixedPriceWeek", typeof(string), DataType="positiveInteger")]
        public object Item {
            get {
                return this._item;
            }
            set {
                this._item = value;
                this._shouldSerializeItem = true;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CustomerBoQBkdn")]
        public System.Collections.Generic.List<tgBoQBkdn> CustomerBoQBkdn {
            get {
                if ((this._customerBoQBkdn == null)) {
                    this._customerBoQBkdn = new System.Collections.Generic.List<tgBoQBkdn>();
                }
                return this._customerBoQBkdn;
            }
            set {
                this._customerBoQBkdn = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SupplierBoQBkdn")]
        public System.Collections.Generic.List<tgBoQBkdn> SupplierBoQBkdn {
            get {
                if ((this._supplierBoQBkdn == null)) {
                    this._supplierBoQBkdn = new System.Collections.Generic.List<tgBoQBkdn>();
                }
                return this._supplierBoQBkdn;
            }
            set {
                this._supplierBoQBkdn = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PriceModification")]
        public System.Collections.Generic.List<tgPriceModification> PriceModification {
            get {
                if ((this._priceModification == null)) {
                    this._priceModification = new System.Collections.Generic.List<tgPriceModification>();
                }
                return this._priceModification;
            }
            set {
                this._priceModification = value;
            }
        }
        
        public decimal VAT {
            get {
                if ((this._vAT != null)) {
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VATSpecified {
            get {
                return this._vAT != null;
            }
            set {
                if ((value == false)) {
                    this._vAT = null;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CashDiscount")]
        public System.Collections.Generic.List<tgCashDiscount> CashDiscount {
            get {
                if ((this._cashDiscount == null)) {
                    this._cashDiscount = new System.Collections.Generic.List<tgCashDiscount>();
                }
                return this._cashDiscount;
            }
            set {
                this._cashDiscount = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Quotation")]
        public System.Collections.Generic.List<tgQuotation> Quotation {
            get {
                if ((this._quotation == null)) {
                    this._quotation = new System.Collections.Generic.List<tgQuotation>();
                }
                return this._quotation;
            }
            set {
                this._quotation = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SpecialPayTime {
            get {
                return this._specialPayTime;
            }
            set {
                this._specialPayTime = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Ctlg")]
        public System.Collections.Generic.List<tgCtlg> Ctlg {
            get {
                if ((this._ctlg == null)) {
                    this._ctlg = new System.Collections.Generic.List<tgCtlg>();
                }
                return this._ctlg;
            }
            set {
                this._ctlg = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CustomerReferenceNo {
            get {
                return this._customerReferenceNo;
            }
            set {
                this._customerReferenceNo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SupplierReferenceNo {
            get {
                return this._supplierReferenceNo;
            }
            set {
                this._supplierReferenceNo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DeliveryNo {
            get {
                return this._deliveryNo;
            }
            set {
                this._deliveryNo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DeliveryNoteVoucherDate {
            get {
                return this._deliveryNoteVoucherDate;
            }
            set {
                this._deliveryNoteVoucherDate = value;
            }
        }
        
        public decimal TotalWeight {
            get {
                if ((this._totalWeight != null)) {
                    return this._totalWeight.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._totalWeight = value;
                this._shouldSerializeTotalWeight = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalWeightSpecified {
            get {
                return this._totalWeight != null;
            }
            set {
                if ((value == false)) {
                    this._totalWeight = null;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string UW {
            get {
                return this._uw;
            }
            set {
                this._uw = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ProvisionDate {
            get {
                if ((this._provisionDate != null)) {
                    return this._provisionDate.Value;
                }
                else {
                    return default(System.DateTime);
                }
            }
            set {
                this._provisionDate = value;
                this._shouldSerializeProvisionDate = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProvisionDateSpecified {
            get {
                return this._provisionDate != null;
            }
            set {
                if ((value == false)) {
                    this._provisionDate = null;
                }
            }
        }
        
        private bool _shouldSerializeDeliveryType;
        
        private bool _shouldSerializeCallOrder;
        
        private bool _shouldSerializeInquiry;
        
        private bool _shouldSerializeProvisionDate;
        
        private bool _shouldSerializeTotalWeight;
        
        private bool _shouldSerializeVAT;

        private bool _shouldSerializeItem;

        private bool _shouldSerializeFixedPriceDate;
        
        private bool _shouldSerializeTenderDate;

        private tgOrderInfoInquiry? _inquiry;

        private tgOrderInfoCallOrder? _callOrder;

        private string _repOrder;

        private string _inquiryNo;

        private string _offerNo;

        private string _partNo;

        private string _orderConfNo;

        private System.DateTime? _tenderDate;

        private tgOrderInfoDeliveryType? _deliveryType;

        private object[] _items;

        private ItemsChoiceType3[] _itemsElementName;

        private System.DateTime? _fixedPriceDate;

        private string _modeOfShipment;

        private tgISOCur _cur;

        private string _curLbl;

        private tgAddText _addText;

        private object _item;
        
        private List<tgBoQBkdn> _customerBoQBkdn;

        private List<tgBoQBkdn> _supplierBoQBkdn;

        private List<tgPriceModification> _priceModification;

        private decimal? _vAT;

        private List<tgCashDiscount> _cashDiscount;
        
        private List<tgQuotation> _quotation;

        private string _specialPayTime;
        
        private List<tgCtlg> _ctlg;

        private string _customerReferenceNo;

        private string _supplierReferenceNo;

        private string _deliveryNo;

        private string _deliveryNoteVoucherDate;

        private decimal? _totalWeight;

        private string _uw;

        private System.DateTime? _provisionDate;

        public virtual bool ShouldSerializeCustomerBoQBkdn() {
            return this.CustomerBoQBkdn?.Count > 0;
        }

        public virtual bool ShouldSerializeSupplierBoQBkdn() {
            return this.SupplierBoQBkdn?.Count > 0;
        }

        public virtual bool ShouldSerializePriceModification() {
            return this.PriceModification?.Count > 0;
        }

        public virtual bool ShouldSerializeCashDiscount() {
            return this.CashDiscount?.Count > 0;
        }

        public virtual bool ShouldSerializeQuotation() {
            return this.Quotation?.Count > 0;
        }

        public virtual bool ShouldSerializeCtlg() {
            return this.Ctlg?.Count > 0;
        }

        public virtual bool ShouldSerializeTenderDate() {
            return (this._shouldSerializeTenderDate || (this._tenderDate != default(System.DateTime)));
        }

        public virtual bool ShouldSerializeFixedPriceDate() {
            return (this._shouldSerializeFixedPriceDate || (this._fixedPriceDate != default(System.DateTime)));
        }

        public virtual bool ShouldSerializeItem() {
            return (this._shouldSerializeItem || (this._item != null));
        }

        public virtual bool ShouldSerializeVAT() {
            return (this._shouldSerializeVAT || (this._vAT != default(decimal)));
        }

        public virtual bool ShouldSerializeTotalWeight() {
            return (this._shouldSerializeTotalWeight || (this._totalWeight != default(decimal)));
        }

        public virtual bool ShouldSerializeProvisionDate() {
            return (this._shouldSerializeProvisionDate || (this._provisionDate != default(System.DateTime)));
        }

        public virtual bool ShouldSerializeInquiry() {
            return (this._shouldSerializeInquiry || (this._inquiry != tgOrderInfoInquiry.projectinquires));
        }

        public virtual bool ShouldSerializeCallOrder() {
            return (this._shouldSerializeCallOrder || (this._callOrder != tgOrderInfoCallOrder.V));
        }

        public virtual bool ShouldSerializeDeliveryType() {
            return (this._shouldSerializeDeliveryType || (this._deliveryType != tgOrderInfoDeliveryType.@fixed));
        }

        public virtual bool ShouldSerializeCur() {
            return (this._cur != null);
        }

        public virtual bool ShouldSerializeAddText() {
            return (this._addText != null);
        }

        public virtual bool ShouldSerializeRepOrder() {
            return !string.IsNullOrEmpty(this.RepOrder);
        }

        public virtual bool ShouldSerializeInquiryNo() {
            return !string.IsNullOrEmpty(this.InquiryNo);
        }

        public virtual bool ShouldSerializeOfferNo() {
            return !string.IsNullOrEmpty(this.OfferNo);
        }

        public virtual bool ShouldSerializePartNo() {
            return !string.IsNullOrEmpty(this.PartNo);
        }

        public virtual bool ShouldSerializeOrderConfNo() {
            return !string.IsNullOrEmpty(this.OrderConfNo);
        }

        public virtual bool ShouldSerializeModeOfShipment() {
            return !string.IsNullOrEmpty(this.ModeOfShipment);
        }

        public virtual bool ShouldSerializeCurLbl() {
            return !string.IsNullOrEmpty(this.CurLbl);
        }

        public virtual bool ShouldSerializeSpecialPayTime() {
            return !string.IsNullOrEmpty(this.SpecialPayTime);
        }

        public virtual bool ShouldSerializeCustomerReferenceNo() {
            return !string.IsNullOrEmpty(this.CustomerReferenceNo);
        }

        public virtual bool ShouldSerializeSupplierReferenceNo() {
            return !string.IsNullOrEmpty(this.SupplierReferenceNo);
        }

        public virtual bool ShouldSerializeDeliveryNo() {
            return !string.IsNullOrEmpty(this.DeliveryNo);
        }

        public virtual bool ShouldSerializeDeliveryNoteVoucherDate() {
            return !string.IsNullOrEmpty(this.DeliveryNoteVoucherDate);
        }

        public virtual bool ShouldSerializeUW() {
            return !string.IsNullOrEmpty(this.UW);
        }
        
        public virtual string Serialize() {
            System.IO.StreamReader streamReader = null;
            System.IO.MemoryStream memoryStream = null;
            try {
                memoryStream = new System.IO.MemoryStream();
                System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
                xmlWriterSettings.Indent = true;
                System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, xmlWriterSettings);
                tgOrderInfo.Serializer.Serialize(xmlWriter, this);
                memoryStream.Seek(0, SeekOrigin.Begin);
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
        
        public static bool Deserialize(string input, out tgOrderInfo obj, out System.Exception exception) {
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
        
        public static bool Deserialize(string input, out tgOrderInfo obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        
        public static tgOrderInfo Deserialize(string input) {
            System.IO.StringReader stringReader = null;
            try {
                stringReader = new System.IO.StringReader(input);
                return ((tgOrderInfo)(tgOrderInfo.Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally {
                if ((stringReader != null)) {
                    stringReader.Dispose();
                }
            }
        }
        
        public static tgOrderInfo Deserialize(System.IO.Stream s) {
            return ((tgOrderInfo)(tgOrderInfo.Serializer.Deserialize(s)));
        }
        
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
        
        public static bool LoadFromFile(string fileName, out tgOrderInfo obj, out System.Exception exception) {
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
        
        public static bool LoadFromFile(string fileName, out tgOrderInfo obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        public static tgOrderInfo LoadFromFile(string fileName) {
            System.IO.FileStream file = null;
            System.IO.StreamReader sr = null;
            try {
                file = new System.IO.FileStream(fileName, FileMode.Open, FileAccess.Read);
                sr = new System.IO.StreamReader(file);
                string xmlString = sr.ReadToEnd();
                sr.Close();
                file.Close();
                return tgOrderInfo.Deserialize(xmlString);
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
        
        private static System.Xml.Serialization.XmlSerializer _serializer;

        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((tgOrderInfo._serializer == null))
                {
                    tgOrderInfo._serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgOrderInfo));
                }
                return tgOrderInfo._serializer;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgOrder {
        
        public tgOrderDP DP {
            get {
                return this._dp;
            }
            set {
                this._dp = value;
                this._shouldSerializeDP = true;
            }
        }
        
        public tgOrderInfo OrderInfo {
            get {
                if ((this._orderInfo == null)) {
                    this._orderInfo = new tgOrderInfo();
                }
                return this._orderInfo;
            }
            set {
                this._orderInfo = value;
            }
        }
        
        public tgSupplierInfo SupplierInfo {
            get {
                if ((this._supplierInfo == null)) {
                    this._supplierInfo = new tgSupplierInfo();
                }
                return this._supplierInfo;
            }
            set {
                this._supplierInfo = value;
            }
        }
        
        public tgCustomerInfo CustomerInfo {
            get {
                if ((this._customerInfo == null)) {
                    this._customerInfo = new tgCustomerInfo();
                }
                return this._customerInfo;
            }
            set {
                this._customerInfo = value;
            }
        }
        
        public tgDeliveryPlaceInfo DeliveryPlaceInfo {
            get {
                if ((this._deliveryPlaceInfo == null)) {
                    this._deliveryPlaceInfo = new tgDeliveryPlaceInfo();
                }
                return this._deliveryPlaceInfo;
            }
            set {
                this._deliveryPlaceInfo = value;
            }
        }
        
        public tgPlannerInfo PlannerInfo {
            get {
                if ((this._plannerInfo == null)) {
                    this._plannerInfo = new tgPlannerInfo();
                }
                return this._plannerInfo;
            }
            set {
                this._plannerInfo = value;
            }
        }
        
        public tgInvoiceInfo InvoiceInfo {
            get {
                if ((this._invoiceInfo == null)) {
                    this._invoiceInfo = new tgInvoiceInfo();
                }
                return this._invoiceInfo;
            }
            set {
                this._invoiceInfo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderItem")]
        public System.Collections.Generic.List<tgOrderItem> OrderItem {
            get {
                if ((this._orderItem == null)) {
                    this._orderItem = new System.Collections.Generic.List<tgOrderItem>();
                }
                return this._orderItem;
            }
            set {
                this._orderItem = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(36)]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("[0-9a-fA-F]{8}-[0-9a-fA-F]{4}-[0-9a-fA-F]{4}-[0-9a-fA-F]{4}-[0-9a-fA-F]{12}")]
        public string GUID {
            get {
                return this._gUID;
            }
            set {
                this._gUID = value;
            }
        }
        
        private bool _shouldSerializeDP;

        private tgOrderDP _dp;

        private tgOrderInfo _orderInfo;

        private tgSupplierInfo _supplierInfo;

        private tgCustomerInfo _customerInfo;

        private tgDeliveryPlaceInfo _deliveryPlaceInfo;

        private tgPlannerInfo _plannerInfo;

        private tgInvoiceInfo _invoiceInfo;

        private List<tgOrderItem> _orderItem;

        private string _gUID;
        
        public virtual bool ShouldSerializeOrderItem() {
            return this.OrderItem?.Count > 0;
        }
        
        public virtual bool ShouldSerializeDP() {
            return (this._shouldSerializeDP || (this._dp != default(tgOrderDP)));
        }
        
        public virtual bool ShouldSerializeOrderInfo() {
            return (this._orderInfo != null);
        }
        
        public virtual bool ShouldSerializeSupplierInfo() {
            return (this._supplierInfo != null);
        }
        
        public virtual bool ShouldSerializeCustomerInfo() {
            return (this._customerInfo != null);
        }
        
        public virtual bool ShouldSerializeDeliveryPlaceInfo() {
            return (this._deliveryPlaceInfo != null);
        }
        
        public virtual bool ShouldSerializePlannerInfo() {
            return (this._plannerInfo != null);
        }
        
        public virtual bool ShouldSerializeInvoiceInfo() {
            return (this._invoiceInfo != null);
        }
        
        public virtual bool ShouldSerializeGUID() {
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
                tgOrder.Serializer.Serialize(xmlWriter, this);
                memoryStream.Seek(0, SeekOrigin.Begin);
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
        
        public static bool Deserialize(string input, out tgOrder obj, out System.Exception exception) {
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
        
        public static bool Deserialize(string input, out tgOrder obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        
        public static tgOrder Deserialize(string input) {
            System.IO.StringReader stringReader = null;
            try {
                stringReader = new System.IO.StringReader(input);
                return ((tgOrder)(tgOrder.Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally {
                if ((stringReader != null)) {
                    stringReader.Dispose();
                }
            }
        }
        
        public static tgOrder Deserialize(System.IO.Stream s) {
            return ((tgOrder)(tgOrder.Serializer.Deserialize(s)));
        }
        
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
        
        public static bool LoadFromFile(string fileName, out tgOrder obj, out System.Exception exception) {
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
        
        public static bool LoadFromFile(string fileName, out tgOrder obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        public static tgOrder LoadFromFile(string fileName) {
            System.IO.FileStream file = null;
            System.IO.StreamReader sr = null;
            try {
                file = new System.IO.FileStream(fileName, FileMode.Open, FileAccess.Read);
                sr = new System.IO.StreamReader(file);
                string xmlString = sr.ReadToEnd();
                sr.Close();
                file.Close();
                return tgOrder.Deserialize(xmlString);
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
        
        private static System.Xml.Serialization.XmlSerializer _serializer;

        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((tgOrder._serializer == null))
                {
                    tgOrder._serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgOrder));
                }
                return tgOrder._serializer;
            }
        }
    }
}
