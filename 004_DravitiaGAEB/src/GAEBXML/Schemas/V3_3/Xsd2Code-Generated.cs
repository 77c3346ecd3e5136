#pragma warning disable 1591

namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgOrderInfo {
        private bool _shouldSerializeDeliveryType;
        private bool _shouldSerializeCallOrder;
        private bool _shouldSerializeInquiry;
        private bool _shouldSerializeProvisionDate;
        private bool _shouldSerializeTotalWeight;
        private bool _shouldSerializeVAT;
        private bool _shouldSerializeItem;
        private bool _shouldSerializeFixedPriceDate;
        private bool _shouldSerializeTenderDate;
        
        private System.Nullable<tgOrderInfoInquiry> _inquiry;
        
        private System.Nullable<tgOrderInfoCallOrder> _callOrder;
        
        private string _repOrder;
        
        private string _inquiryNo;
        
        private string _offerNo;
        
        private string _partNo;
        
        private string _orderConfNo;
        
        private System.Nullable<System.DateTime> _tenderDate;
        
        private System.Nullable<tgOrderInfoDeliveryType> _deliveryType;
        
        private object[] _items;
        
        private ItemsChoiceType3[] _itemsElementName;
        
        private System.Nullable<System.DateTime> _fixedPriceDate;
        
        private string _modeOfShipment;
        
        private tgISOCur _cur;
        
        private string _curLbl;
        
        private tgAddText _addText;
        
        private object _item;
        
        private System.Collections.Generic.List<tgBoQBkdn> _customerBoQBkdn;
        
        private System.Collections.Generic.List<tgBoQBkdn> _supplierBoQBkdn;
        
        private System.Collections.Generic.List<tgPriceModification> _priceModification;
        
        private System.Nullable<decimal> _vAT;
        
        private System.Collections.Generic.List<tgCashDiscount> _cashDiscount;
        
        private System.Collections.Generic.List<tgQuotation> _quotation;
        
        private string _specialPayTime;
        
        private System.Collections.Generic.List<tgCtlg> _ctlg;
        
        private string _customerReferenceNo;
        
        private string _supplierReferenceNo;
        
        private string _deliveryNo;
        
        private string _deliveryNoteVoucherDate;
        
        private System.Nullable<decimal> _totalWeight;
        
        private string _uw;
        
        private System.Nullable<System.DateTime> _provisionDate;
        
        private System.Collections.Generic.List<tgCtlgAssign> _ctlgAssign;

        private static System.Xml.Serialization.XmlSerializer serializer;

        public tgOrderInfoInquiry Inquiry {
            get {
                if ((this._inquiry.HasValue == true)) {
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
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool InquirySpecified {
            get {
                return this._inquiry.HasValue;
            }
            set {
                if ((value == false)) {
                    this._inquiry = default(System.Nullable<tgOrderInfoInquiry>);
                }
            }
        }
        
        public tgOrderInfoCallOrder CallOrder {
            get {
                if ((this._callOrder.HasValue == true)) {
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
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool CallOrderSpecified {
            get {
                return this._callOrder.HasValue;
            }
            set {
                if ((value == false)) {
                    this._callOrder = default(System.Nullable<tgOrderInfoCallOrder>);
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
                if ((this._tenderDate.HasValue == true)) {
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
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool TenderDateSpecified {
            get {
                return this._tenderDate.HasValue;
            }
            set {
                if ((value == false)) {
                    this._tenderDate = default(System.Nullable<System.DateTime>);
                }
            }
        }
        
        public tgOrderInfoDeliveryType DeliveryType {
            get {
                if ((this._deliveryType.HasValue == true)) {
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
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool DeliveryTypeSpecified {
            get {
                return this._deliveryType.HasValue;
            }
            set {
                if ((value == false)) {
                    this._deliveryType = default(System.Nullable<tgOrderInfoDeliveryType>);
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
        [System.Xml.Serialization.XmlIgnore()]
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
                if ((this._fixedPriceDate.HasValue == true)) {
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
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool FixedPriceDateSpecified {
            get {
                return this._fixedPriceDate.HasValue;
            }
            set {
                if ((value == false)) {
                    this._fixedPriceDate = default(System.Nullable<System.DateTime>);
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
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool VATSpecified {
            get {
                return this._vAT.HasValue;
            }
            set {
                if ((value == false)) {
                    this._vAT = default(System.Nullable<decimal>);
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
                if ((this._totalWeight.HasValue == true)) {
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
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool TotalWeightSpecified {
            get {
                return this._totalWeight.HasValue;
            }
            set {
                if ((value == false)) {
                    this._totalWeight = default(System.Nullable<decimal>);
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
                if ((this._provisionDate.HasValue == true)) {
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
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool ProvisionDateSpecified {
            get {
                return this._provisionDate.HasValue;
            }
            set {
                if ((value == false)) {
                    this._provisionDate = default(System.Nullable<System.DateTime>);
                }
            }
        }
        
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
        
        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgOrderInfo));
                }
                return serializer;
            }
        }
        
        public virtual bool ShouldSerializeCustomerBoQBkdn() {
            return ((this.CustomerBoQBkdn != null) 
                        && (0 < this.CustomerBoQBkdn.Count));
        }
        
        public virtual bool ShouldSerializeSupplierBoQBkdn() {
            return ((this.SupplierBoQBkdn != null) 
                        && (0 < this.SupplierBoQBkdn.Count));
        }
        
        public virtual bool ShouldSerializePriceModification() {
            return ((this.PriceModification != null) 
                        && (0 < this.PriceModification.Count));
        }
        
        public virtual bool ShouldSerializeCashDiscount() {
            return ((this.CashDiscount != null) 
                        && (0 < this.CashDiscount.Count));
        }
        
        public virtual bool ShouldSerializeQuotation() {
            return ((this.Quotation != null) 
                        && (0 < this.Quotation.Count));
        }
        
        public virtual bool ShouldSerializeCtlg() {
            return ((this.Ctlg != null) 
                        && (0 < this.Ctlg.Count));
        }
        
        public virtual bool ShouldSerializeCtlgAssign() {
            return ((this.CtlgAssign != null) 
                        && (0 < this.CtlgAssign.Count));
        }
        
        public virtual bool ShouldSerializeTenderDate() {
            if ((this._shouldSerializeTenderDate == true)) {
                return true;
            }
            return (default(System.DateTime) != this._tenderDate);
        }
        
        public virtual bool ShouldSerializeFixedPriceDate() {
            if ((this._shouldSerializeFixedPriceDate == true)) {
                return true;
            }
            return (default(System.DateTime) != this._fixedPriceDate);
        }
        
        public virtual bool ShouldSerializeItem() {
            if ((this._shouldSerializeItem == true)) {
                return true;
            }
            return (null != this.Item);
        }
        
        public virtual bool ShouldSerializeVAT() {
            if ((this._shouldSerializeVAT == true)) {
                return true;
            }
            return (decimal.Zero != this._vAT);
        }
        
        public virtual bool ShouldSerializeTotalWeight() {
            if ((this._shouldSerializeTotalWeight == true)) {
                return true;
            }
            return (decimal.Zero != this._totalWeight);
        }
        
        public virtual bool ShouldSerializeProvisionDate() {
            if ((this._shouldSerializeProvisionDate == true)) {
                return true;
            }
            return (default(System.DateTime) != this._provisionDate);
        }
        
        public virtual bool ShouldSerializeInquiry() {
            if ((this._shouldSerializeInquiry == true)) {
                return true;
            }
            return (tgOrderInfoInquiry.projectinquires != this._inquiry);
        }
        
        public virtual bool ShouldSerializeCallOrder() {
            if ((this._shouldSerializeCallOrder == true)) {
                return true;
            }
            return (tgOrderInfoCallOrder.V != this._callOrder);
        }
        
        public virtual bool ShouldSerializeDeliveryType() {
            if ((this._shouldSerializeDeliveryType == true)) {
                return true;
            }
            return (tgOrderInfoDeliveryType.@fixed != this._deliveryType);
        }
        
        public virtual bool ShouldSerializeCur() {
            return (null != this._cur);
        }
        
        public virtual bool ShouldSerializeAddText() {
            return (null != this._addText);
        }
        
        public virtual bool ShouldSerializeRepOrder() {
            return (null != this.RepOrder)
                        && (string.IsNullOrEmpty(this.RepOrder) == false);
        }
        
        public virtual bool ShouldSerializeInquiryNo() {
            return (null != this.InquiryNo)
                        && (string.IsNullOrEmpty(this.InquiryNo) == false);
        }
        
        public virtual bool ShouldSerializeOfferNo() {
            return (null != this.OfferNo)
                        && (string.IsNullOrEmpty(this.OfferNo) == false);
        }
        
        public virtual bool ShouldSerializePartNo() {
            return (null != this.PartNo)
                        && (string.IsNullOrEmpty(this.PartNo) == false);
        }
        
        public virtual bool ShouldSerializeOrderConfNo() {
            return (null != this.OrderConfNo)
                        && (string.IsNullOrEmpty(this.OrderConfNo) == false);
        }
        
        public virtual bool ShouldSerializeModeOfShipment() {
            return (null != this.ModeOfShipment)
                        && (string.IsNullOrEmpty(this.ModeOfShipment) == false);
        }
        
        public virtual bool ShouldSerializeCurLbl() {
            return (null != this.CurLbl)
                        && (string.IsNullOrEmpty(this.CurLbl) == false);
        }
        
        public virtual bool ShouldSerializeSpecialPayTime() {
            return (null != this.SpecialPayTime)
                        && (string.IsNullOrEmpty(this.SpecialPayTime) == false);
        }
        
        public virtual bool ShouldSerializeCustomerReferenceNo() {
            return (null != this.CustomerReferenceNo)
                        && (string.IsNullOrEmpty(this.CustomerReferenceNo) == false);
        }
        
        public virtual bool ShouldSerializeSupplierReferenceNo() {
            return (null != this.SupplierReferenceNo)
                        && (string.IsNullOrEmpty(this.SupplierReferenceNo) == false);
        }
        
        public virtual bool ShouldSerializeDeliveryNo() {
            return (null != this.DeliveryNo)
                        && (string.IsNullOrEmpty(this.DeliveryNo) == false);
        }
        
        public virtual bool ShouldSerializeDeliveryNoteVoucherDate() {
            return (null != this.DeliveryNoteVoucherDate)
                        && (string.IsNullOrEmpty(this.DeliveryNoteVoucherDate) == false);
        }
        
        public virtual bool ShouldSerializeUW() {
            return (null != this.UW)
                        && (string.IsNullOrEmpty(this.UW) == false);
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
        
        public static bool Deserialize(string input, out tgOrderInfo obj, out System.Exception exception) {
            exception = null;
            obj = null;
            try {
                obj = tgOrderInfo.Deserialize(input);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public static bool Deserialize(string input, out tgOrderInfo obj) {
            System.Exception exception = null;
            return tgOrderInfo.Deserialize(input, out obj, out exception);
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
                obj = tgOrderInfo.LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public static bool LoadFromFile(string fileName, out tgOrderInfo obj) {
            System.Exception exception = null;
            return tgOrderInfo.LoadFromFile(fileName, out obj, out exception);
        }
        
        public static tgOrderInfo LoadFromFile(string fileName) {
            System.IO.FileStream file = null;
            System.IO.StreamReader sr = null;
            try {
                file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgBoQBkdn {
        private bool _shouldSerializeAlignment;
        private bool _shouldSerializeNum;
        private bool _shouldSerializeType;
        private tgBoQBkdnType _type;
        private string _lblBoQBkdn;
        private string _length;
        private tgYesNo _num;
        private System.Nullable<tgLeftRight> _alignment;
        private static System.Xml.Serialization.XmlSerializer serializer;

        public tgBoQBkdnType Type {
            get {
                return this._type;
            }
            set {
                this._type = value;
                this._shouldSerializeType = true;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(40)]
        public string LblBoQBkdn {
            get {
                return this._lblBoQBkdn;
            }
            set {
                this._lblBoQBkdn = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Length {
            get {
                return this._length;
            }
            set {
                this._length = value;
            }
        }
        
        public tgYesNo Num {
            get {
                return this._num;
            }
            set {
                this._num = value;
                this._shouldSerializeNum = true;
            }
        }
        
        public tgLeftRight Alignment {
            get {
                if ((this._alignment.HasValue == true)) {
                    return this._alignment.Value;
                }
                else {
                    return tgLeftRight.left;
                }
            }
            set {
                this._alignment = value;
                this._shouldSerializeAlignment = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool AlignmentSpecified {
            get {
                return this._alignment.HasValue;
            }
            set {
                if ((value == false)) {
                    this._alignment = default(System.Nullable<tgLeftRight>);
                }
            }
        }

        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgBoQBkdn));
                }
                return serializer;
            }
        }
        
        public virtual bool ShouldSerializeType() {
            if ((this._shouldSerializeType == true)) {
                return true;
            }
            return (default(tgBoQBkdnType) != this.Type);
        }
        
        public virtual bool ShouldSerializeNum() {
            if ((this._shouldSerializeNum == true)) {
                return true;
            }
            return (default(tgYesNo) != this.Num);
        }
        
        public virtual bool ShouldSerializeAlignment() {
            if ((this._shouldSerializeAlignment == true)) {
                return true;
            }
            return (tgLeftRight.left != this._alignment);
        }
        
        public virtual bool ShouldSerializeLblBoQBkdn() {
            return (null != this.LblBoQBkdn)
                        && (string.IsNullOrEmpty(this.LblBoQBkdn) == false);
        }
        
        public virtual bool ShouldSerializeLength() {
            return (null != this.Length)
                        && (string.IsNullOrEmpty(this.Length) == false);
        }
        
        public virtual string Serialize() {
            System.IO.StreamReader streamReader = null;
            System.IO.MemoryStream memoryStream = null;
            try {
                memoryStream = new System.IO.MemoryStream();
                System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
                xmlWriterSettings.Indent = true;
                System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, xmlWriterSettings);
                tgBoQBkdn.Serializer.Serialize(xmlWriter, this);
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
        
        public static bool Deserialize(string input, out tgBoQBkdn obj, out System.Exception exception) {
            exception = null;
            obj = null;
            try {
                obj = tgBoQBkdn.Deserialize(input);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public static bool Deserialize(string input, out tgBoQBkdn obj) {
            System.Exception exception = null;
            return tgBoQBkdn.Deserialize(input, out obj, out exception);
        }
        
        public static tgBoQBkdn Deserialize(string input) {
            System.IO.StringReader stringReader = null;
            try {
                stringReader = new System.IO.StringReader(input);
                return ((tgBoQBkdn)(tgBoQBkdn.Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally {
                if ((stringReader != null)) {
                    stringReader.Dispose();
                }
            }
        }
        
        public static tgBoQBkdn Deserialize(System.IO.Stream s) {
            return ((tgBoQBkdn)(tgBoQBkdn.Serializer.Deserialize(s)));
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
        
        public static bool LoadFromFile(string fileName, out tgBoQBkdn obj, out System.Exception exception) {
            exception = null;
            obj = null;
            try {
                obj = tgBoQBkdn.LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public static bool LoadFromFile(string fileName, out tgBoQBkdn obj) {
            System.Exception exception = null;
            return tgBoQBkdn.LoadFromFile(fileName, out obj, out exception);
        }
        
        public static tgBoQBkdn LoadFromFile(string fileName) {
            System.IO.FileStream file = null;
            System.IO.StreamReader sr = null;
            try {
                file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr = new System.IO.StreamReader(file);
                string xmlString = sr.ReadToEnd();
                sr.Close();
                file.Close();
                return tgBoQBkdn.Deserialize(xmlString);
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

#pragma warning restore 1591
