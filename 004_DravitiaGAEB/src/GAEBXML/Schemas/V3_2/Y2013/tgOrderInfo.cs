namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013 {
    
    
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InquirySpecified {
            get {
                return (this._inquiry.HasValue == true);
            }
            set {
                if ((value == false)) {
                    this._inquiry = null;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CallOrderSpecified {
            get {
                return (this._callOrder.HasValue == true);
            }
            set {
                if ((value == false)) {
                    this._callOrder = null;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string RepOrder {
            get {
                return this._repOrder;
            }
            set {
                this._repOrder = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string InquiryNo {
            get {
                return this._inquiryNo;
            }
            set {
                this._inquiryNo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string OfferNo {
            get {
                return this._offerNo;
            }
            set {
                this._offerNo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string PartNo {
            get {
                return this._partNo;
            }
            set {
                this._partNo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(15)]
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TenderDateSpecified {
            get {
                return (this._tenderDate.HasValue == true);
            }
            set {
                if ((value == false)) {
                    this._tenderDate = null;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliveryTypeSpecified {
            get {
                return (this._deliveryType.HasValue == true);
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FixedPriceDateSpecified {
            get {
                return (this._fixedPriceDate.HasValue == true);
            }
            set {
                if ((value == false)) {
                    this._fixedPriceDate = null;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(30)]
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
        [System.ComponentModel.DataAnnotations.StringLength(50)]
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VATSpecified {
            get {
                return (this._vAT.HasValue == true);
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalWeightSpecified {
            get {
                return (this._totalWeight.HasValue == true);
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProvisionDateSpecified {
            get {
                return (this._provisionDate.HasValue == true);
            }
            set {
                if ((value == false)) {
                    this._provisionDate = null;
                }
            }
        }
        
        public virtual bool ShouldSerializeCustomerBoQBkdn() {
            return ((this.CustomerBoQBkdn != null) 
                        && (this.CustomerBoQBkdn.Count > 0));
        }
        
        public virtual bool ShouldSerializeSupplierBoQBkdn() {
            return ((this.SupplierBoQBkdn != null) 
                        && (this.SupplierBoQBkdn.Count > 0));
        }
        
        public virtual bool ShouldSerializePriceModification() {
            return ((this.PriceModification != null) 
                        && (this.PriceModification.Count > 0));
        }
        
        public virtual bool ShouldSerializeCashDiscount() {
            return ((this.CashDiscount != null) 
                        && (this.CashDiscount.Count > 0));
        }
        
        public virtual bool ShouldSerializeQuotation() {
            return ((this.Quotation != null) 
                        && (this.Quotation.Count > 0));
        }
        
        public virtual bool ShouldSerializeCtlg() {
            return ((this.Ctlg != null) 
                        && (this.Ctlg.Count > 0));
        }
        
        public virtual bool ShouldSerializeTenderDate() {
            if ((this._shouldSerializeTenderDate == true)) {
                return true;
            }
            System.Nullable<System.DateTime> value = this._tenderDate;
            System.DateTime compareValue = default(System.DateTime);
            if ((value.HasValue == false)) {
                return true;
            }
            return (value.GetValueOrDefault() != compareValue);
        }
        
        public virtual bool ShouldSerializeFixedPriceDate() {
            if ((this._shouldSerializeFixedPriceDate == true)) {
                return true;
            }
            System.Nullable<System.DateTime> value = this._fixedPriceDate;
            System.DateTime compareValue = default(System.DateTime);
            if ((value.HasValue == false)) {
                return true;
            }
            return (value.GetValueOrDefault() != compareValue);
        }
        
        public virtual bool ShouldSerializeItem() {
            if ((this._shouldSerializeItem == true)) {
                return true;
            }
            return (this._item != null);
        }
        
        public virtual bool ShouldSerializeVAT() {
            if ((this._shouldSerializeVAT == true)) {
                return true;
            }
            System.Nullable<decimal> value = this._vAT;
            decimal compareValue = default(decimal);
            return (value != compareValue);
        }
        
        public virtual bool ShouldSerializeTotalWeight() {
            if ((this._shouldSerializeTotalWeight == true)) {
                return true;
            }
            System.Nullable<decimal> value = this._totalWeight;
            decimal compareValue = default(decimal);
            return (value != compareValue);
        }
        
        public virtual bool ShouldSerializeProvisionDate() {
            if ((this._shouldSerializeProvisionDate == true)) {
                return true;
            }
            System.Nullable<System.DateTime> value = this._provisionDate;
            System.DateTime compareValue = default(System.DateTime);
            if ((value.HasValue == false)) {
                return true;
            }
            return (value.GetValueOrDefault() != compareValue);
        }
        
        public virtual bool ShouldSerializeInquiry() {
            if ((this._shouldSerializeInquiry == true)) {
                return true;
            }
            System.Nullable<tgOrderInfoInquiry> value = this._inquiry;
            tgOrderInfoInquiry compareValue = tgOrderInfoInquiry.projectinquires;
            return (value != compareValue);
        }
        
        public virtual bool ShouldSerializeCallOrder() {
            if ((this._shouldSerializeCallOrder == true)) {
                return true;
            }
            System.Nullable<tgOrderInfoCallOrder> value = this._callOrder;
            tgOrderInfoCallOrder compareValue = tgOrderInfoCallOrder.V;
            return (value != compareValue);
        }
        
        public virtual bool ShouldSerializeDeliveryType() {
            if ((this._shouldSerializeDeliveryType == true)) {
                return true;
            }
            System.Nullable<tgOrderInfoDeliveryType> value = this._deliveryType;
            tgOrderInfoDeliveryType compareValue = tgOrderInfoDeliveryType.@fixed;
            return (value != compareValue);
        }
        
        public virtual bool ShouldSerializeCur() {
            return (this._cur != null);
        }
        
        public virtual bool ShouldSerializeAddText() {
            return (this._addText != null);
        }
        
        public virtual bool ShouldSerializeRepOrder() {
            return (string.IsNullOrEmpty(this.RepOrder) == false);
        }
        
        public virtual bool ShouldSerializeInquiryNo() {
            return (string.IsNullOrEmpty(this.InquiryNo) == false);
        }
        
        public virtual bool ShouldSerializeOfferNo() {
            return (string.IsNullOrEmpty(this.OfferNo) == false);
        }
        
        public virtual bool ShouldSerializePartNo() {
            return (string.IsNullOrEmpty(this.PartNo) == false);
        }
        
        public virtual bool ShouldSerializeOrderConfNo() {
            return (string.IsNullOrEmpty(this.OrderConfNo) == false);
        }
        
        public virtual bool ShouldSerializeModeOfShipment() {
            return (string.IsNullOrEmpty(this.ModeOfShipment) == false);
        }
        
        public virtual bool ShouldSerializeCurLbl() {
            return (string.IsNullOrEmpty(this.CurLbl) == false);
        }
        
        public virtual bool ShouldSerializeSpecialPayTime() {
            return (string.IsNullOrEmpty(this.SpecialPayTime) == false);
        }
        
        public virtual bool ShouldSerializeCustomerReferenceNo() {
            return (string.IsNullOrEmpty(this.CustomerReferenceNo) == false);
        }
        
        public virtual bool ShouldSerializeSupplierReferenceNo() {
            return (string.IsNullOrEmpty(this.SupplierReferenceNo) == false);
        }
        
        public virtual bool ShouldSerializeDeliveryNo() {
            return (string.IsNullOrEmpty(this.DeliveryNo) == false);
        }
        
        public virtual bool ShouldSerializeDeliveryNoteVoucherDate() {
            return (string.IsNullOrEmpty(this.DeliveryNoteVoucherDate) == false);
        }
        
        public virtual bool ShouldSerializeUW() {
            return (string.IsNullOrEmpty(this.UW) == false);
        }
        
        public virtual string Serialize() {
            System.IO.StreamReader streamReader = null;
            System.IO.MemoryStream memoryStream = null;
            try {
                memoryStream = new System.IO.MemoryStream();
                System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
                settings.Indent = true;
                System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, settings);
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
        
        public static bool Deserialize(string input, out tgOrderInfo obj, out System.Exception exception) {
            exception = null;
            obj = default(tgOrderInfo);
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
                return ((tgOrderInfo)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally {
                if ((stringReader != null)) {
                    stringReader.Dispose();
                }
            }
        }
        
        public static tgOrderInfo Deserialize(System.IO.Stream s) {
            return ((tgOrderInfo)(Serializer.Deserialize(s)));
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
                streamWriter = xmlFile.CreateText();
                streamWriter.WriteLine(xmlString);
                streamWriter.Dispose();
            }
            finally {
                if ((streamWriter != null)) {
                    streamWriter.Dispose();
                }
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
        
        public static bool LoadFromFile(string fileName, out tgOrderInfo obj, out System.Exception exception) {
            exception = null;
            obj = default(tgOrderInfo);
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
                file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr = new System.IO.StreamReader(file);
                string xmlString = sr.ReadToEnd();
                sr.Dispose();
                file.Dispose();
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
