namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2_3 {
    using System.Xml.Serialization;

    /// <remarks/>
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

        /// <remarks/>
        public tgOrderInfoInquiry Inquiry {
            get {
                if (_inquiry.HasValue) {
                    return _inquiry.Value;
                }
                else {
                    return tgOrderInfoInquiry.projectinquires;
                }
            }
            set {
                _inquiry = value;
                _shouldSerializeInquiry = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InquirySpecified {
            get {
                return _inquiry.HasValue;
            }
            set {
                if (value == false) {
                    _inquiry = null;
                }
            }
        }

        /// <remarks/>
        public tgOrderInfoCallOrder CallOrder {
            get {
                if (_callOrder.HasValue) {
                    return _callOrder.Value;
                }
                else {
                    return tgOrderInfoCallOrder.V;
                }
            }
            set {
                _callOrder = value;
                _shouldSerializeCallOrder = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CallOrderSpecified {
            get {
                return _callOrder.HasValue;
            }
            set {
                if (value == false) {
                    _callOrder = null;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
        public string RepOrder {
            get {
                return _repOrder;
            }
            set {
                _repOrder = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
        public string InquiryNo {
            get {
                return _inquiryNo;
            }
            set {
                _inquiryNo = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
        public string OfferNo {
            get {
                return _offerNo;
            }
            set {
                _offerNo = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
        public string PartNo {
            get {
                return _partNo;
            }
            set {
                _partNo = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
        public string OrderConfNo {
            get {
                return _orderConfNo;
            }
            set {
                _orderConfNo = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TenderDate {
            get {
                if (_tenderDate.HasValue) {
                    return _tenderDate.Value;
                }
                else {
                    return default(System.DateTime);
                }
            }
            set {
                _tenderDate = value;
                _shouldSerializeTenderDate = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TenderDateSpecified {
            get {
                return _tenderDate.HasValue;
            }
            set {
                if (value == false) {
                    _tenderDate = null;
                }
            }
        }

        /// <remarks/>
        public tgOrderInfoDeliveryType DeliveryType {
            get {
                if (_deliveryType.HasValue) {
                    return _deliveryType.Value;
                }
                else {
                    return tgOrderInfoDeliveryType.@fixed;
                }
            }
            set {
                _deliveryType = value;
                _shouldSerializeDeliveryType = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliveryTypeSpecified {
            get {
                return _deliveryType.HasValue;
            }
            set {
                if (value == false) {
                    _deliveryType = null;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DeliveryDate", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryTime", typeof(System.DateTime), DataType="time")]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryWeek", typeof(string), DataType="positiveInteger")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return _items;
            }
            set {
                _items = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType3[] ItemsElementName {
            get {
                return _itemsElementName;
            }
            set {
                _itemsElementName = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime FixedPriceDate {
            get {
                if (_fixedPriceDate.HasValue) {
                    return _fixedPriceDate.Value;
                }
                else {
                    return default(System.DateTime);
                }
            }
            set {
                _fixedPriceDate = value;
                _shouldSerializeFixedPriceDate = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FixedPriceDateSpecified {
            get {
                return _fixedPriceDate.HasValue;
            }
            set {
                if (value == false) {
                    _fixedPriceDate = null;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string ModeOfShipment {
            get {
                return _modeOfShipment;
            }
            set {
                _modeOfShipment = value;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string CurLbl {
            get {
                return _curLbl;
            }
            set {
                _curLbl = value;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OfferFixedPriceDate", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("OfferFixedPriceWeek", typeof(string), DataType="positiveInteger")]
        public object Item {
            get {
                return _item;
            }
            set {
                _item = value;
                _shouldSerializeItem = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CustomerBoQBkdn")]
        public System.Collections.Generic.List<tgBoQBkdn> CustomerBoQBkdn {
            get {
                if ((_customerBoQBkdn == null)) {
                    _customerBoQBkdn = new System.Collections.Generic.List<tgBoQBkdn>();
                }
                return _customerBoQBkdn;
            }
            set {
                _customerBoQBkdn = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SupplierBoQBkdn")]
        public System.Collections.Generic.List<tgBoQBkdn> SupplierBoQBkdn {
            get {
                if ((_supplierBoQBkdn == null)) {
                    _supplierBoQBkdn = new System.Collections.Generic.List<tgBoQBkdn>();
                }
                return _supplierBoQBkdn;
            }
            set {
                _supplierBoQBkdn = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PriceModification")]
        public System.Collections.Generic.List<tgPriceModification> PriceModification {
            get {
                if ((_priceModification == null)) {
                    _priceModification = new System.Collections.Generic.List<tgPriceModification>();
                }
                return _priceModification;
            }
            set {
                _priceModification = value;
            }
        }

        /// <remarks/>
        public decimal VAT {
            get {
                if (_vAT.HasValue) {
                    return _vAT.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                _vAT = value;
                _shouldSerializeVAT = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VATSpecified {
            get {
                return _vAT.HasValue;
            }
            set {
                if (value == false) {
                    _vAT = null;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CashDiscount")]
        public System.Collections.Generic.List<tgCashDiscount> CashDiscount {
            get {
                if ((_cashDiscount == null)) {
                    _cashDiscount = new System.Collections.Generic.List<tgCashDiscount>();
                }
                return _cashDiscount;
            }
            set {
                _cashDiscount = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Quotation")]
        public System.Collections.Generic.List<tgQuotation> Quotation {
            get {
                if ((_quotation == null)) {
                    _quotation = new System.Collections.Generic.List<tgQuotation>();
                }
                return _quotation;
            }
            set {
                _quotation = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SpecialPayTime {
            get {
                return _specialPayTime;
            }
            set {
                _specialPayTime = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Ctlg")]
        public System.Collections.Generic.List<tgCtlg> Ctlg {
            get {
                if ((_ctlg == null)) {
                    _ctlg = new System.Collections.Generic.List<tgCtlg>();
                }
                return _ctlg;
            }
            set {
                _ctlg = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CustomerReferenceNo {
            get {
                return _customerReferenceNo;
            }
            set {
                _customerReferenceNo = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SupplierReferenceNo {
            get {
                return _supplierReferenceNo;
            }
            set {
                _supplierReferenceNo = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DeliveryNo {
            get {
                return _deliveryNo;
            }
            set {
                _deliveryNo = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DeliveryNoteVoucherDate {
            get {
                return _deliveryNoteVoucherDate;
            }
            set {
                _deliveryNoteVoucherDate = value;
            }
        }

        /// <remarks/>
        public decimal TotalWeight {
            get {
                if (_totalWeight.HasValue) {
                    return _totalWeight.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                _totalWeight = value;
                _shouldSerializeTotalWeight = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalWeightSpecified {
            get {
                return _totalWeight.HasValue;
            }
            set {
                if (value == false) {
                    _totalWeight = null;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string UW {
            get {
                return _uw;
            }
            set {
                _uw = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ProvisionDate {
            get {
                if (_provisionDate.HasValue) {
                    return _provisionDate.Value;
                }
                else {
                    return default(System.DateTime);
                }
            }
            set {
                _provisionDate = value;
                _shouldSerializeProvisionDate = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProvisionDateSpecified {
            get {
                return _provisionDate.HasValue;
            }
            set {
                if (value == false) {
                    _provisionDate = null;
                }
            }
        }

        private static System.Xml.Serialization.XmlSerializer serializer;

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
            if (this._shouldSerializeTenderDate) {
                return true;
            }
            return !((this._tenderDate
                        == default(System.DateTime)));
        }

        public virtual bool ShouldSerializeFixedPriceDate() {
            if (this._shouldSerializeFixedPriceDate) {
                return true;
            }
            return !((this._fixedPriceDate
                        == default(System.DateTime)));
        }

        public virtual bool ShouldSerializeItem() {
            if (_shouldSerializeItem) {
                return true;
            }
            return !((this._item == null));
        }

        public virtual bool ShouldSerializeVAT() {
            if (this._shouldSerializeVAT) {
                return true;
            }
            return !((this._vAT
                        == decimal.Zero));
        }

        public virtual bool ShouldSerializeTotalWeight() {
            if (this._shouldSerializeTotalWeight) {
                return true;
            }
            return !((this._totalWeight
                        == decimal.Zero));
        }

        public virtual bool ShouldSerializeProvisionDate() {
            if (this._shouldSerializeProvisionDate) {
                return true;
            }
            return !((this._provisionDate
                        == default(System.DateTime)));
        }

        public virtual bool ShouldSerializeInquiry() {
            if (this._shouldSerializeInquiry) {
                return true;
            }
            return !((this._inquiry
                        == tgOrderInfoInquiry.projectinquires));
        }

        public virtual bool ShouldSerializeCallOrder() {
            if (this._shouldSerializeCallOrder) {
                return true;
            }
            return !((this._callOrder
                        == tgOrderInfoCallOrder.V));
        }

        public virtual bool ShouldSerializeDeliveryType() {
            if (this._shouldSerializeDeliveryType) {
                return true;
            }
            return !((this._deliveryType
                        == tgOrderInfoDeliveryType.@fixed));
        }

        public virtual bool ShouldSerializeCur() {
            return !((this._cur == null));
        }

        public virtual bool ShouldSerializeAddText() {
            return !((this._addText == null));
        }

        public virtual bool ShouldSerializeRepOrder() {
            return ((RepOrder != null) 
                        && (RepOrder != ""));
        }

        public virtual bool ShouldSerializeInquiryNo() {
            return ((InquiryNo != null) 
                        && (InquiryNo != ""));
        }

        public virtual bool ShouldSerializeOfferNo() {
            return ((OfferNo != null) 
                        && (OfferNo != ""));
        }

        public virtual bool ShouldSerializePartNo() {
            return ((PartNo != null) 
                        && (PartNo != ""));
        }

        public virtual bool ShouldSerializeOrderConfNo() {
            return ((OrderConfNo != null) 
                        && (OrderConfNo != ""));
        }

        public virtual bool ShouldSerializeModeOfShipment() {
            return ((ModeOfShipment != null) 
                        && (ModeOfShipment != ""));
        }

        public virtual bool ShouldSerializeCurLbl() {
            return ((CurLbl != null) 
                        && (CurLbl != ""));
        }

        public virtual bool ShouldSerializeSpecialPayTime() {
            return ((SpecialPayTime != null) 
                        && (SpecialPayTime != ""));
        }

        public virtual bool ShouldSerializeCustomerReferenceNo() {
            return ((CustomerReferenceNo != null) 
                        && (CustomerReferenceNo != ""));
        }

        public virtual bool ShouldSerializeSupplierReferenceNo() {
            return ((SupplierReferenceNo != null) 
                        && (SupplierReferenceNo != ""));
        }

        public virtual bool ShouldSerializeDeliveryNo() {
            return ((DeliveryNo != null) 
                        && (DeliveryNo != ""));
        }

        public virtual bool ShouldSerializeDeliveryNoteVoucherDate() {
            return ((DeliveryNoteVoucherDate != null) 
                        && (DeliveryNoteVoucherDate != ""));
        }

        public virtual bool ShouldSerializeUW() {
            return ((UW != null) 
                        && (UW != ""));
        }

        public virtual string Serialize() {
            System.IO.StreamReader streamReader = null;
            System.IO.MemoryStream memoryStream = null;
            try {
                memoryStream = new System.IO.MemoryStream();
                System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
                settings.Indent = true;
                System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(memoryStream, settings);
                Serializer.Serialize(writer, this);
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
                obj = Deserialize(input);
                return true;
            }
            catch (System.Exception e) {
                exception = e;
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

        public static bool LoadFromFile(string fileName, out tgOrderInfo obj, out System.Exception exception) {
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
