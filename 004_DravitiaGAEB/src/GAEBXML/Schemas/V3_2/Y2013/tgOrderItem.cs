namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgOrderItem {
        
        private bool _shouldSerializeDiscountable;
        
        private bool _shouldSerializeTechnClarification;
        
        private bool _shouldSerializeKindOfDate;
        
        private bool _shouldSerializeStorageGoods;
        
        private bool _shouldSerializeService;
        
        private bool _shouldSerializeDeliveryChara;
        
        private bool _shouldSerializeItemType;
        
        private bool _shouldSerializeItemChara;
        
        private bool _shouldSerializeWeight;
        
        private bool _shouldSerializeProvisionDate;
        
        private bool _shouldSerializeVAT;
        
        private bool _shouldSerializePriceBasis;
        
        private bool _shouldSerializeNetPrice;
        
        private bool _shouldSerializeOfferPrice;
        
        private bool _shouldSerializeQty;
        
        private bool _shouldSerializeEAN;
        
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
                this._shouldSerializeItemChara = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ItemCharaSpecified {
            get {
                return this._itemChara.HasValue;
            }
            set {
                if ((value == false)) {
                    this._itemChara = new System.Nullable<tgOrderItemItemChara>();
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
                this._shouldSerializeItemType = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ItemTypeSpecified {
            get {
                return this._itemType.HasValue;
            }
            set {
                if ((value == false)) {
                    this._itemType = new System.Nullable<tgOrderItemItemType>();
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string RepOrder {
            get {
                return this._repOrder;
            }
            set {
                this._repOrder = value;
            }
        }
        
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
                this._shouldSerializeDeliveryChara = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliveryCharaSpecified {
            get {
                return this._deliveryChara.HasValue;
            }
            set {
                if ((value == false)) {
                    this._deliveryChara = new System.Nullable<tgOrderItemDeliveryChara>();
                }
            }
        }
        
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
                this._shouldSerializeService = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceSpecified {
            get {
                return this._service.HasValue;
            }
            set {
                if ((value == false)) {
                    this._service = new System.Nullable<tgYesNo>();
                }
            }
        }
        
        public decimal EAN {
            get {
                if ((this._eAN.HasValue == true)) {
                    return this._eAN.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._eAN = value;
                this._shouldSerializeEAN = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EANSpecified {
            get {
                return this._eAN.HasValue;
            }
            set {
                if ((value == false)) {
                    this._eAN = new System.Nullable<decimal>();
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(13)]
        public string ArtNoID {
            get {
                return this._artNoID;
            }
            set {
                this._artNoID = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string ArtNo {
            get {
                return this._artNo;
            }
            set {
                this._artNo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(13)]
        public string SupplierArtNoID {
            get {
                return this._supplierArtNoID;
            }
            set {
                this._supplierArtNoID = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string SupplierArtNo {
            get {
                return this._supplierArtNo;
            }
            set {
                this._supplierArtNo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string CustomerArtNo {
            get {
                return this._customerArtNo;
            }
            set {
                this._customerArtNo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CatalogArtNo {
            get {
                return this._catalogArtNo;
            }
            set {
                this._catalogArtNo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CatalogNo {
            get {
                return this._catalogNo;
            }
            set {
                this._catalogNo = value;
            }
        }
        
        public decimal Qty {
            get {
                if ((this._qty.HasValue == true)) {
                    return this._qty.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._qty = value;
                this._shouldSerializeQty = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QtySpecified {
            get {
                return this._qty.HasValue;
            }
            set {
                if ((value == false)) {
                    this._qty = new System.Nullable<decimal>();
                }
            }
        }
        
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
                this._shouldSerializeStorageGoods = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StorageGoodsSpecified {
            get {
                return this._storageGoods.HasValue;
            }
            set {
                if ((value == false)) {
                    this._storageGoods = new System.Nullable<tgYesNo>();
                }
            }
        }
        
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
        
        public decimal OfferPrice {
            get {
                if ((this._offerPrice.HasValue == true)) {
                    return this._offerPrice.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._offerPrice = value;
                this._shouldSerializeOfferPrice = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OfferPriceSpecified {
            get {
                return this._offerPrice.HasValue;
            }
            set {
                if ((value == false)) {
                    this._offerPrice = new System.Nullable<decimal>();
                }
            }
        }
        
        public decimal NetPrice {
            get {
                if ((this._netPrice.HasValue == true)) {
                    return this._netPrice.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._netPrice = value;
                this._shouldSerializeNetPrice = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetPriceSpecified {
            get {
                return this._netPrice.HasValue;
            }
            set {
                if ((value == false)) {
                    this._netPrice = new System.Nullable<decimal>();
                }
            }
        }
        
        public decimal PriceBasis {
            get {
                if ((this._priceBasis.HasValue == true)) {
                    return this._priceBasis.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._priceBasis = value;
                this._shouldSerializePriceBasis = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceBasisSpecified {
            get {
                return this._priceBasis.HasValue;
            }
            set {
                if ((value == false)) {
                    this._priceBasis = new System.Nullable<decimal>();
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string AQU {
            get {
                return this._aQU;
            }
            set {
                this._aQU = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Address")]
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ModeOfShipment {
            get {
                return this._modeOfShipment;
            }
            set {
                this._modeOfShipment = value;
            }
        }
        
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
                this._shouldSerializeKindOfDate = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KindOfDateSpecified {
            get {
                return this._kindOfDate.HasValue;
            }
            set {
                if ((value == false)) {
                    this._kindOfDate = new System.Nullable<tgOrderItemKindOfDate>();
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
        public ItemsChoiceType4[] ItemsElementName {
            get {
                return this._itemsElementName;
            }
            set {
                this._itemsElementName = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PriceChara {
            get {
                return this._priceChara;
            }
            set {
                this._priceChara = value;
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
                return this._vAT.HasValue;
            }
            set {
                if ((value == false)) {
                    this._vAT = new System.Nullable<decimal>();
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ProvisionDate {
            get {
                if ((this._provisionDate.HasValue == true)) {
                    return this._provisionDate.Value;
                }
                else {
                    return new System.DateTime();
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
                return this._provisionDate.HasValue;
            }
            set {
                if ((value == false)) {
                    this._provisionDate = new System.Nullable<System.DateTime>();
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UserValue")]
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
        
        public decimal Weight {
            get {
                return this._weight;
            }
            set {
                this._weight = value;
                this._shouldSerializeWeight = true;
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
                this._shouldSerializeTechnClarification = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TechnClarificationSpecified {
            get {
                return this._technClarification.HasValue;
            }
            set {
                if ((value == false)) {
                    this._technClarification = new System.Nullable<tgYesNo>();
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string OrderPosNo {
            get {
                return this._orderPosNo;
            }
            set {
                this._orderPosNo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CountryOfOrigin {
            get {
                return this._countryOfOrigin;
            }
            set {
                this._countryOfOrigin = value;
            }
        }
        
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
                this._shouldSerializeDiscountable = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscountableSpecified {
            get {
                return this._discountable.HasValue;
            }
            set {
                if ((value == false)) {
                    this._discountable = new System.Nullable<tgYesNo>();
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MetalResources")]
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        private static System.Xml.Serialization.XmlSerializer serializer;
        
        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgOrderItem));
                }
                return serializer;
            }
        }
        
        #region ShouldSerialize Methods
        /// <summary>
        /// Method to indicate if values of type tgMLText should be serialized
        /// </summary>
        public virtual bool ShouldSerializeBidComm() {
            return ((this.BidComm != null) 
                        && (this.BidComm.Count > 0));
        }

        /// <summary>
        /// Method to indicate if values of type tgAddress should be serialized
        /// </summary>
        public virtual bool ShouldSerializeAddress() {
            return ((this.Address != null) 
                        && (this.Address.Count > 0));
        }

        /// <summary>
        /// Method to indicate if values of type tgPriceModification should be serialized
        /// </summary>
        public virtual bool ShouldSerializePriceModification() {
            return ((this.PriceModification != null) 
                        && (this.PriceModification.Count > 0));
        }

        /// <summary>
        /// Method to indicate if values of type tgUserValue should be serialized
        /// </summary>
        public virtual bool ShouldSerializeUserValue() {
            return ((this.UserValue != null) 
                        && (this.UserValue.Count > 0));
        }

        /// <summary>
        /// Method to indicate if values of type tgMetalResources should be serialized
        /// </summary>
        public virtual bool ShouldSerializeMetalResources() {
            return ((this.MetalResources != null) 
                        && (this.MetalResources.Count > 0));
        }

        /// <summary>
        /// Method to conditionally serialize value of type decimal
        /// </summary>
        public virtual bool ShouldSerializeEAN() {
            if ((this._shouldSerializeEAN == true)) {
                return true;
            }
            else {
                return (this._eAN != decimal.Zero);
            }
        }

        /// <summary>
        /// Method to conditionally serialize value of type decimal
        /// </summary>
        public virtual bool ShouldSerializeQty() {
            if ((this._shouldSerializeQty == true)) {
                return true;
            }
            else {
                return (this._qty != decimal.Zero);
            }
        }

        /// <summary>
        /// Method to conditionally serialize value of type decimal
        /// </summary>
        public virtual bool ShouldSerializeOfferPrice() {
            if ((this._shouldSerializeOfferPrice == true)) {
                return true;
            }
            else {
                return (this._offerPrice != decimal.Zero);
            }
        }

        /// <summary>
        /// Method to conditionally serialize value of type decimal
        /// </summary>
        public virtual bool ShouldSerializeNetPrice() {
            if ((this._shouldSerializeNetPrice == true)) {
                return true;
            }
            else {
                return (this._netPrice != decimal.Zero);
            }
        }

        /// <summary>
        /// Method to conditionally serialize value of type decimal
        /// </summary>
        public virtual bool ShouldSerializePriceBasis() {
            if ((this._shouldSerializePriceBasis == true)) {
                return true;
            }
            else {
                return (this._priceBasis != decimal.Zero);
            }
        }


        /// <summary>
        /// Method to conditionally serialize value of type decimal
        /// </summary>
        public virtual bool ShouldSerializeVAT() {
            if ((this._shouldSerializeVAT == true)) {
                return true;
            }
            else {
                return (this._vAT != decimal.Zero);
            }
        }

        /// <summary>
        /// Method to conditionally serialize value of type System.Nullable&lt;System.DateTime&gt;
        /// </summary>
        public virtual bool ShouldSerializeProvisionDate() {
            if ((this._shouldSerializeProvisionDate == true)) {
                return true;
            }
            else {
                return (this._provisionDate != new System.DateTime());
            }
        }

        /// <summary>
        /// Method to conditionally serialize value of type decimal
        /// </summary>
        public virtual bool ShouldSerializeWeight() {
            if ((this._shouldSerializeWeight == true)) {
                return true;
            }
            else {
                return (this._weight != decimal.Zero);
            }
        }

        /// <summary>
        /// Method to conditionally serialize value of type tgOrderItemItemChara
        /// </summary>
        public virtual bool ShouldSerializeItemChara() {
            if ((this._shouldSerializeItemChara == true)) {
                return true;
            }
            else {
                return (this._itemChara != tgOrderItemItemChara.normal);
            }
        }

        /// <summary>
        /// Method to conditionally serialize value of type tgOrderItemItemType
        /// </summary>
        public virtual bool ShouldSerializeItemType() {
            if ((this._shouldSerializeItemType == true)) {
                return true;
            }
            else {
                return (this._itemType != tgOrderItemItemType.jumbomain);
            }
        }

        /// <summary>
        /// Method to conditionally serialize value of type tgOrderItemDeliveryChara
        /// </summary>
        public virtual bool ShouldSerializeDeliveryChara() {
            if ((this._shouldSerializeDeliveryChara == true)) {
                return true;
            }
            else {
                return (this._deliveryChara != tgOrderItemDeliveryChara.nosupply);
            }
        }

        /// <summary>
        /// Method to conditionally serialize value of type tgYesNo
        /// </summary>
        public virtual bool ShouldSerializeService() {
            if ((this._shouldSerializeService == true)) {
                return true;
            }
            else {
                return (this._service != tgYesNo.Yes);
            }
        }

        /// <summary>
        /// Method to conditionally serialize value of type tgYesNo
        /// </summary>
        public virtual bool ShouldSerializeStorageGoods() {
            if ((this._shouldSerializeStorageGoods == true)) {
                return true;
            }
            else {
                return (this._storageGoods != tgYesNo.Yes);
            }
        }

        /// <summary>
        /// Method to conditionally serialize value of type tgOrderItemKindOfDate
        /// </summary>
        public virtual bool ShouldSerializeKindOfDate() {
            if ((this._shouldSerializeKindOfDate == true)) {
                return true;
            }
            else {
                return (this._kindOfDate != tgOrderItemKindOfDate.@fixed);
            }
        }

        /// <summary>
        /// Method to conditionally serialize value of type tgYesNo
        /// </summary>
        public virtual bool ShouldSerializeTechnClarification() {
            if ((this._shouldSerializeTechnClarification == true)) {
                return true;
            }
            else {
                return (this._technClarification != tgYesNo.Yes);
            }
        }

        /// <summary>
        /// Method to conditionally serialize value of type tgYesNo
        /// </summary>
        public virtual bool ShouldSerializeDiscountable() {
            if ((this._shouldSerializeDiscountable == true)) {
                return true;
            }
            else {
                return (this._discountable != tgYesNo.Yes);
            }
        }
        
        /// <summary>
        /// Method to indicate if values of type tgRefItems should be serialized
        /// </summary>
        public virtual bool ShouldSerializeRefItems() {
            return (this._refItems != null);
        }

        /// <summary>
        /// Method to indicate if values of type tgDescription should be serialized
        /// </summary>
        public virtual bool ShouldSerializeDescription() {
            return (this._description != null);
        }

        /// <summary>
        /// Method to indicate if values of type tgDimension should be serialized
        /// </summary>
        public virtual bool ShouldSerializeDimension() {
            return (this._dimension != null);
        }

        /// <summary>
        /// Method to conditionally serialize value of type string
        /// </summary>
        public virtual bool ShouldSerializeRepOrder() {
            return !(string.IsNullOrEmpty(this.RepOrder));
        }

        /// <summary>
        /// Method to conditionally serialize value of type string
        /// </summary>
        public virtual bool ShouldSerializeArtNoID() {
            return !(string.IsNullOrEmpty(this.ArtNoID));
        }

        /// <summary>
        /// Method to conditionally serialize value of type string
        /// </summary>
        public virtual bool ShouldSerializeArtNo() {
            return !(string.IsNullOrEmpty(this.ArtNo));
        }

        /// <summary>
        /// Method to conditionally serialize value of type string
        /// </summary>
        public virtual bool ShouldSerializeSupplierArtNoID() {
            return !(string.IsNullOrEmpty(this.SupplierArtNoID));
        }

        /// <summary>
        /// Method to conditionally serialize value of type string
        /// </summary>
        public virtual bool ShouldSerializeSupplierArtNo() {
            return !(string.IsNullOrEmpty(this.SupplierArtNo));
        }

        /// <summary>
        /// Method to conditionally serialize value of type string
        /// </summary>
        public virtual bool ShouldSerializeCustomerArtNo() {
            return !(string.IsNullOrEmpty(this.CustomerArtNo));
        }

        /// <summary>
        /// Method to conditionally serialize value of type string
        /// </summary>
        public virtual bool ShouldSerializeCatalogArtNo() {
            return !(string.IsNullOrEmpty(this.CatalogArtNo));
        }

        /// <summary>
        /// Method to conditionally serialize value of type string
        /// </summary>
        public virtual bool ShouldSerializeCatalogNo() {
            return !(string.IsNullOrEmpty(this.CatalogNo));
        }

        /// <summary>
        /// Method to conditionally serialize value of type string
        /// </summary>
        public virtual bool ShouldSerializeQU() {
            return !(string.IsNullOrEmpty(this.QU));
        }

        /// <summary>
        /// Method to conditionally serialize value of type string
        /// </summary>
        public virtual bool ShouldSerializeAQU() {
            return !(string.IsNullOrEmpty(this.AQU));
        }

        /// <summary>
        /// Method to conditionally serialize value of type string
        /// </summary>
        public virtual bool ShouldSerializeModeOfShipment() {
            return !(string.IsNullOrEmpty(this.ModeOfShipment));
        }

        /// <summary>
        /// Method to conditionally serialize value of type string
        /// </summary>
        public virtual bool ShouldSerializePriceChara() {
            return !(string.IsNullOrEmpty(this.PriceChara));
        }

        /// <summary>
        /// Method to conditionally serialize value of type string
        /// </summary>
        public virtual bool ShouldSerializeUW() {
            return !(string.IsNullOrEmpty(this.UW));
        }

        /// <summary>
        /// Method to conditionally serialize value of type string
        /// </summary>
        public virtual bool ShouldSerializeOrderPosNo() {
            return !(string.IsNullOrEmpty(this.OrderPosNo));
        }

        /// <summary>
        /// Method to conditionally serialize value of type string
        /// </summary>
        public virtual bool ShouldSerializeCountryOfOrigin() {
            return !(string.IsNullOrEmpty(this.CountryOfOrigin));
        }

        /// <summary>
        /// Method to conditionally serialize value of type string
        /// </summary>
        public virtual bool ShouldSerializeID() {
            return !(string.IsNullOrEmpty(this.ID));
        }
        #endregion
        
        public virtual string Serialize() {
            System.IO.StreamReader streamReader = null;
            System.IO.MemoryStream memoryStream = null;
            try {
                memoryStream = new System.IO.MemoryStream();
                System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
                xmlWriterSettings.Indent = true;
                System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, xmlWriterSettings);
                // Serializes the object to a memory stream
                Serializer.Serialize(xmlWriter, this);
                // Rests the stream
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                streamReader = new System.IO.StreamReader(memoryStream);
                return streamReader.ReadToEnd();
            }
            finally {
                // Checks if streamReader is null
                if ((streamReader != null)) {
                    streamReader.Dispose();
                }
                // Checks if memoryStream is null
                if ((memoryStream != null)) {
                    memoryStream.Dispose();
                }
            }
        }
        
        public static bool Deserialize(string input, out tgOrderItem obj, out System.Exception exception) {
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
        
        public static bool Deserialize(string input, out tgOrderItem obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        
        public static tgOrderItem Deserialize(string input) {
            System.IO.StringReader stringReader = null;
            try {
                stringReader = new System.IO.StringReader(input);
                return ((tgOrderItem)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally {
                if ((stringReader != null)) {
                    stringReader.Dispose();
                }
            }
        }
        
        public static tgOrderItem Deserialize(System.IO.Stream s) {
            return ((tgOrderItem)(Serializer.Deserialize(s)));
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
        
        public static bool LoadFromFile(string fileName, out tgOrderItem obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        public static tgOrderItem LoadFromFile(string fileName) {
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
