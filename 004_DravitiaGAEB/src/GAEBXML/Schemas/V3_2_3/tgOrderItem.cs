using System.Xml.Serialization;

#pragma warning disable
namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2_3 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgOrderItem {
        
        private bool _shouldSerializeDiscountable = false;
        
        private bool _shouldSerializeTechnClarification = false;
        
        private bool _shouldSerializeKindOfDate = false;
        
        private bool _shouldSerializeStorageGoods = false;
        
        private bool _shouldSerializeService = false;
        
        private bool _shouldSerializeDeliveryChara = false;
        
        private bool _shouldSerializeItemType = false;
        
        private bool _shouldSerializeItemChara = false;
        
        private bool _shouldSerializeWeight = false;
        
        private bool _shouldSerializeProvisionDate = false;
        
        private bool _shouldSerializeVAT = false;
        
        private bool _shouldSerializePriceBasis = false;
        
        private bool _shouldSerializeNetPrice = false;
        
        private bool _shouldSerializeOfferPrice = false;
        
        private bool _shouldSerializeQty = false;
        
        private bool _shouldSerializeEAN = false;
        
        private tgOrderItemItemChara? _itemChara;
        
        private tgOrderItemItemType? _itemType;
        
        private string _repOrder;
        
        private tgRefItems _refItems;
        
        private tgOrderItemDeliveryChara? _deliveryChara;
        
        private tgYesNo? _service;
        
        private decimal? _eAN;
        
        private string _artNoID;
        
        private string _artNo;
        
        private string _supplierArtNoID;
        
        private string _supplierArtNo;
        
        private string _customerArtNo;
        
        private string _catalogArtNo;
        
        private string _catalogNo;
        
        private decimal? _qty;
        
        private string _qu;
        
        private tgYesNo? _storageGoods;
        
        private tgDescription _description;
        
        private System.Collections.Generic.List<tgMLText> _bidComm;
        
        private decimal? _offerPrice;
        
        private decimal? _netPrice;
        
        private decimal? _priceBasis;
        
        private string _aQU;
        
        private System.Collections.Generic.List<tgAddress> _address;
        
        private string _modeOfShipment;
        
        private tgOrderItemKindOfDate? _kindOfDate;
        
        private object[] _items;
        
        private ItemsChoiceType4[] _itemsElementName;
        
        private System.Collections.Generic.List<tgPriceModification> _priceModification;
        
        private string _priceChara;
        
        private decimal? _vAT;
        
        private System.Nullable<System.DateTime> _provisionDate;
        
        private System.Collections.Generic.List<tgUserValue> _userValue;
        
        private tgDimension _dimension;
        
        private decimal _weight;
        
        private string _uw;
        
        private tgYesNo? _technClarification;
        
        private string _orderPosNo;
        
        private string _countryOfOrigin;
        
        private tgYesNo? _discountable;
        
        private System.Collections.Generic.List<tgMetalResources> _metalResources;
        
        private string _id;
        
        private static System.Xml.Serialization.XmlSerializer serializer;

        /// <remarks/>
        public tgOrderItemItemChara ItemChara {
            get {
                if ((this._itemChara.HasValue == true)) {
                    return this._itemChara.Value;
                }
                else {
                    return tgOrderItemItemChara.normal;
                }
            }
            set {
                this._itemChara = value;
                _shouldSerializeItemChara = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool ItemCharaSpecified {
            get {
                return this._itemChara.HasValue;
            }
            set {
                if ((value == false)) {
                    this._itemChara = default;
                }
            }
        }

        public tgOrderItemItemType ItemType {
            get {
                if ((this._itemType.HasValue == true)) {
                    return this._itemType.Value;
                }
                else {
                    return tgOrderItemItemType.jumbomain;
                }
            }
            set {
                this._itemType = value;
                _shouldSerializeItemType = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool ItemTypeSpecified {
            get {
                return this._itemType.HasValue;
            }
            set {
                if ((value == false)) {
                    this._itemType = default;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="normalizedString")]
        public string RepOrder {
            get {
                return this._repOrder;
            }
            set {
                this._repOrder = value;
            }
        }

        /// <remarks/>
        public tgRefItems RefItems {
            get {
                if ((this._refItems == null)) {
                    this._refItems = new tgRefItems();
                }
                return this._refItems;
            }
            set {
                this._refItems = value;
            }
        }

        /// <remarks/>
        public tgOrderItemDeliveryChara DeliveryChara {
            get {
                if ((this._deliveryChara.HasValue == true)) {
                    return this._deliveryChara.Value;
                }
                else {
                    return tgOrderItemDeliveryChara.nosupply;
                }
            }
            set {
                this._deliveryChara = value;
                _shouldSerializeDeliveryChara = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool DeliveryCharaSpecified {
            get {
                return this._deliveryChara.HasValue;
            }
            set {
                if ((value == false)) {
                    this._deliveryChara = default;
                }
            }
        }

        /// <remarks/>
        public tgYesNo Service {
            get {
                if ((this._service.HasValue == true)) {
                    return this._service.Value;
                }
                else {
                    return tgYesNo.Yes;
                }
            }
            set {
                this._service = value;
                _shouldSerializeService = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool ServiceSpecified {
            get {
                return this._service.HasValue;
            }
            set {
                if ((value == false)) {
                    this._service = default;
                }
            }
        }

        /// <remarks/>
        public decimal EAN {
            get {
                if ((this._eAN.HasValue == true)) {
                    return this._eAN.Value;
                }
                else {
                    return 0M;
                }
            }
            set {
                this._eAN = value;
                _shouldSerializeEAN = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool EANSpecified {
            get {
                return this._eAN.HasValue;
            }
            set {
                if ((value == false)) {
                    this._eAN = default;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(13)]
        public string ArtNoID {
            get {
                return this._artNoID;
            }
            set {
                this._artNoID = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
        public string ArtNo {
            get {
                return this._artNo;
            }
            set {
                this._artNo = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(13)]
        public string SupplierArtNoID {
            get {
                return this._supplierArtNoID;
            }
            set {
                this._supplierArtNoID = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
        public string SupplierArtNo {
            get {
                return this._supplierArtNo;
            }
            set {
                this._supplierArtNo = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
        public string CustomerArtNo {
            get {
                return this._customerArtNo;
            }
            set {
                this._customerArtNo = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="normalizedString")]
        public string CatalogArtNo {
            get {
                return this._catalogArtNo;
            }
            set {
                this._catalogArtNo = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="normalizedString")]
        public string CatalogNo {
            get {
                return this._catalogNo;
            }
            set {
                this._catalogNo = value;
            }
        }
        
        /// <remarks/>
        public decimal Qty {
            get {
                if ((this._qty.HasValue == true)) {
                    return this._qty.Value;
                }
                else {
                    return 0M;
                }
            }
            set {
                this._qty = value;
                _shouldSerializeQty = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool QtySpecified {
            get {
                return this._qty.HasValue;
            }
            set {
                if ((value == false)) {
                    this._qty = default;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="normalizedString")]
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
        public tgYesNo StorageGoods {
            get {
                if ((this._storageGoods.HasValue == true)) {
                    return this._storageGoods.Value;
                }
                else {
                    return tgYesNo.Yes;
                }
            }
            set {
                this._storageGoods = value;
                _shouldSerializeStorageGoods = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool StorageGoodsSpecified {
            get {
                return this._storageGoods.HasValue;
            }
            set {
                if ((value == false)) {
                    this._storageGoods = default;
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
        [System.Xml.Serialization.XmlElement("BidComm")]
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
        public decimal OfferPrice {
            get {
                if ((this._offerPrice.HasValue == true)) {
                    return this._offerPrice.Value;
                }
                else {
                    return 0M;
                }
            }
            set {
                this._offerPrice = value;
                _shouldSerializeOfferPrice = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool OfferPriceSpecified {
            get {
                return this._offerPrice.HasValue;
            }
            set {
                if ((value == false)) {
                    this._offerPrice = default;
                }
            }
        }
        
        /// <remarks/>
        public decimal NetPrice {
            get {
                if ((this._netPrice.HasValue == true)) {
                    return this._netPrice.Value;
                }
                else {
                    return 0M;
                }
            }
            set {
                this._netPrice = value;
                _shouldSerializeNetPrice = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool NetPriceSpecified {
            get {
                return this._netPrice.HasValue;
            }
            set {
                if ((value == false)) {
                    this._netPrice = default;
                }
            }
        }

        /// <remarks/>
        public decimal PriceBasis {
            get {
                if ((this._priceBasis.HasValue == true)) {
                    return this._priceBasis.Value;
                }
                else {
                    return 0M;
                }
            }
            set {
                this._priceBasis = value;
                _shouldSerializePriceBasis = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool PriceBasisSpecified {
            get {
                return this._priceBasis.HasValue;
            }
            set {
                if ((value == false)) {
                    this._priceBasis = default;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="normalizedString")]
        public string AQU {
            get {
                return this._aQU;
            }
            set {
                this._aQU = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("Address")]
        public System.Collections.Generic.List<tgAddress> Address {
            get {
                if ((this._address == null)) {
                    this._address = new System.Collections.Generic.List<tgAddress>();
                }
                return this._address;
            }
            set {
                this._address = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="normalizedString")]
        public string ModeOfShipment {
            get {
                return this._modeOfShipment;
            }
            set {
                this._modeOfShipment = value;
            }
        }
        
        /// <remarks/>
        public tgOrderItemKindOfDate KindOfDate {
            get {
                if ((this._kindOfDate.HasValue == true)) {
                    return this._kindOfDate.Value;
                }
                else {
                    return tgOrderItemKindOfDate.@fixed;
                }
            }
            set {
                this._kindOfDate = value;
                _shouldSerializeKindOfDate = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool KindOfDateSpecified {
            get {
                return this._kindOfDate.HasValue;
            }
            set {
                if ((value == false)) {
                    this._kindOfDate = default;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("DeliveryDate", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElement("DeliveryTime", typeof(System.DateTime), DataType="time")]
        [System.Xml.Serialization.XmlElement("DeliveryWeek", typeof(string), DataType="positiveInteger")]
        [System.Xml.Serialization.XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items {
            get {
                return this._items;
            }
            set {
                this._items = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnore()]
        public ItemsChoiceType4[] ItemsElementName {
            get {
                return this._itemsElementName;
            }
            set {
                this._itemsElementName = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("PriceModification")]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="normalizedString")]
        public string PriceChara {
            get {
                return this._priceChara;
            }
            set {
                this._priceChara = value;
            }
        }
        
        /// <remarks/>
        public decimal VAT {
            get {
                if ((this._vAT.HasValue == true)) {
                    return this._vAT.Value;
                }
                else {
                    return 0M;
                }
            }
            set {
                this._vAT = value;
                _shouldSerializeVAT = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool VATSpecified {
            get {
                return this._vAT.HasValue;
            }
            set {
                if ((value == false)) {
                    this._vAT = default;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="date")]
        public System.DateTime ProvisionDate {
            get {
                if ((this._provisionDate.HasValue == true)) {
                    return this._provisionDate.Value;
                }
                else {
                    return default;
                }
            }
            set {
                this._provisionDate = value;
                _shouldSerializeProvisionDate = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool ProvisionDateSpecified {
            get {
                return this._provisionDate.HasValue;
            }
            set {
                if ((value == false)) {
                    this._provisionDate = default;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("UserValue")]
        public System.Collections.Generic.List<tgUserValue> UserValue {
            get {
                if ((this._userValue == null)) {
                    this._userValue = new System.Collections.Generic.List<tgUserValue>();
                }
                return this._userValue;
            }
            set {
                this._userValue = value;
            }
        }
        
        /// <remarks/>
        public tgDimension Dimension {
            get {
                if ((this._dimension == null)) {
                    this._dimension = new tgDimension();
                }
                return this._dimension;
            }
            set {
                this._dimension = value;
            }
        }
        
        /// <remarks/>
        public decimal Weight {
            get {
                return this._weight;
            }
            set {
                this._weight = value;
                _shouldSerializeWeight = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="normalizedString")]
        public string UW {
            get {
                return this._uw;
            }
            set {
                this._uw = value;
            }
        }

        /// <remarks/>
        public tgYesNo TechnClarification {
            get {
                if ((this._technClarification.HasValue == true)) {
                    return this._technClarification.Value;
                }
                else {
                    return tgYesNo.Yes;
                }
            }
            set {
                this._technClarification = value;
                _shouldSerializeTechnClarification = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool TechnClarificationSpecified {
            get {
                return this._technClarification.HasValue;
            }
            set {
                if ((value == false)) {
                    this._technClarification = default;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="normalizedString")]
        public string OrderPosNo {
            get {
                return this._orderPosNo;
            }
            set {
                this._orderPosNo = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="normalizedString")]
        public string CountryOfOrigin {
            get {
                return this._countryOfOrigin;
            }
            set {
                this._countryOfOrigin = value;
            }
        }
        
        /// <remarks/>
        public tgYesNo Discountable {
            get {
                if ((this._discountable.HasValue == true)) {
                    return this._discountable.Value;
                }
                else {
                    return tgYesNo.Yes;
                }
            }
            set {
                this._discountable = value;
                _shouldSerializeDiscountable = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool DiscountableSpecified {
            get {
                return this._discountable.HasValue;
            }
            set {
                if ((value == false)) {
                    this._discountable = default;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("MetalResources")]
        public System.Collections.Generic.List<tgMetalResources> MetalResources {
            get {
                if ((this._metalResources == null)) {
                    this._metalResources = new System.Collections.Generic.List<tgMetalResources>();
                }
                return this._metalResources;
            }
            set {
                this._metalResources = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="ID")]
        public string ID {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        /// <remarks/>
        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgOrderItem));
                }
                return serializer;
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeBidComm() {
            return ((this.BidComm != null) 
                        && (0 < this.BidComm.Count));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeAddress() {
            return ((this.Address != null) 
                        && (0 < this.Address.Count));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializePriceModification() {
            return ((this.PriceModification != null) 
                        && (0 < this.PriceModification.Count));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeUserValue() {
            return ((this.UserValue != null) 
                        && (0 < this.UserValue.Count));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeMetalResources() {
            return ((this.MetalResources != null) 
                        && (0 < this.MetalResources.Count));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeEAN() {
            if (_shouldSerializeEAN) {
                return true;
            }
            return this._eAN != 0M;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeQty() {
            if (_shouldSerializeQty) {
                return true;
            }
            return this._qty != 0M;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeOfferPrice() {
            if (_shouldSerializeOfferPrice) {
                return true;
            }
            return this._offerPrice != 0M;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeNetPrice() {
            if (_shouldSerializeNetPrice) {
                return true;
            }
            return this._netPrice != 0M;
        }

        /// <remarks/>
        public virtual bool ShouldSerializePriceBasis() {
            if (_shouldSerializePriceBasis) {
                return true;
            }
            return this._priceBasis != 0M;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeVAT() {
            if (_shouldSerializeVAT) {
                return true;
            }
            return this._vAT != 0M;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeProvisionDate() {
            if (_shouldSerializeProvisionDate) {
                return true;
            }
            return (this._provisionDate != default(System.DateTime));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeWeight() {
            if (_shouldSerializeWeight) {
                return true;
            }
            return this._weight != 0M;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeItemChara() {
            if (_shouldSerializeItemChara) {
                return true;
            }
            return ((tgOrderItemItemChara.normal != this._itemChara));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeItemType() {
            if (_shouldSerializeItemType) {
                return true;
            }
            return ((tgOrderItemItemType.jumbomain != this._itemType));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeDeliveryChara() {
            if (_shouldSerializeDeliveryChara) {
                return true;
            }
            return ((tgOrderItemDeliveryChara.nosupply != this._deliveryChara));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeService() {
            if (_shouldSerializeService) {
                return true;
            }
            return ((tgYesNo.Yes != this._service));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeStorageGoods() {
            if (_shouldSerializeStorageGoods) {
                return true;
            }
            return ((tgYesNo.Yes != this._storageGoods));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeKindOfDate() {
            if (_shouldSerializeKindOfDate) {
                return true;
            }
            return ((tgOrderItemKindOfDate.@fixed != this._kindOfDate));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeTechnClarification() {
            if (_shouldSerializeTechnClarification) {
                return true;
            }
            return ((tgYesNo.Yes != this._technClarification));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeDiscountable() {
            if (_shouldSerializeDiscountable) {
                return true;
            }
            return ((tgYesNo.Yes != this._discountable));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeRefItems() {
            return (null != this._refItems);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeDescription() {
            return (null != this._description);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeDimension() {
            return (null != this._dimension);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeRepOrder() {
            return !string.IsNullOrEmpty(this.RepOrder);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeArtNoID() {
            return !string.IsNullOrEmpty(this.ArtNoID);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeArtNo() {
            return !string.IsNullOrEmpty(this.ArtNo);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeSupplierArtNoID() {
            return !string.IsNullOrEmpty(this.SupplierArtNoID);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeSupplierArtNo() {
            return !string.IsNullOrEmpty(this.SupplierArtNo);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeCustomerArtNo() {
            return !string.IsNullOrEmpty(this.CustomerArtNo);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeCatalogArtNo() {
            return !string.IsNullOrEmpty(this.CatalogArtNo);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeCatalogNo() {
            return !string.IsNullOrEmpty(this.CatalogNo);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeQU() {
            return !string.IsNullOrEmpty(this.QU);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeAQU() {
            return !string.IsNullOrEmpty(this.AQU);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeModeOfShipment() {
            return !string.IsNullOrEmpty(this.ModeOfShipment);
        }

        /// <remarks/>
        public virtual bool ShouldSerializePriceChara() {
            return !string.IsNullOrEmpty(this.PriceChara);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeUW() {
            return !string.IsNullOrEmpty(this.UW);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeOrderPosNo() {
            return !string.IsNullOrEmpty(this.OrderPosNo);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeCountryOfOrigin() {
            return !string.IsNullOrEmpty(this.CountryOfOrigin);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeID() {
            return !string.IsNullOrEmpty(this.ID);
        }

        /// <remarks/>
        public virtual string Serialize() {
            System.IO.StreamReader xmlStream = null;
            System.IO.MemoryStream memoryStream = null;
            try {
                memoryStream = new System.IO.MemoryStream();
                System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
                xmlWriterSettings.Indent = true;
                System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, xmlWriterSettings);
                tgOrderItem.Serializer.Serialize(xmlWriter, this);
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                xmlStream = new System.IO.StreamReader(memoryStream);
                return xmlStream.ReadToEnd();
            }
            finally {
                if ((xmlStream != null)) {
                    xmlStream.Dispose();
                }
                if ((memoryStream != null)) {
                    memoryStream.Dispose();
                }
            }
        }
        
        /// <remarks/>
        public static bool Deserialize(string input, out tgOrderItem obj, out System.Exception exception) {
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
        
        /// <remarks/>
        public static bool Deserialize(string input, out tgOrderItem obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        
        /// <remarks/>
        public static tgOrderItem Deserialize(string input) {
            System.IO.StringReader file = null;
            try {
                file = new System.IO.StringReader(input);
                return ((tgOrderItem)(tgOrderItem.Serializer.Deserialize(System.Xml.XmlReader.Create(file))));
            }
            finally {
                if ((file != null)) {
                    file.Dispose();
                }
            }
        }
        
        /// <remarks/>
        public static tgOrderItem Deserialize(System.IO.Stream s) {
            return ((tgOrderItem)(tgOrderItem.Serializer.Deserialize(s)));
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
        public static bool LoadFromFile(string fileName, out tgOrderItem obj, out System.Exception exception) {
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
        public static bool LoadFromFile(string fileName, out tgOrderItem obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        /// <remarks/>
        public static tgOrderItem LoadFromFile(string fileName) {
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
        
        public tgOrderItem() {
        }
    }
}

#pragma warning restore
