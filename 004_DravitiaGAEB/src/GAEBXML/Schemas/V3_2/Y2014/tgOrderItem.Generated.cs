namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014 {
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    
    
    /// <summary>
    ///Positions-spezifische Informationen
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    public class tgOrderItem {
        /// <summary>
        ///Rabatt möglich 
        ///</summary>
        private bool _shouldSerializeDiscountable;

        /// <summary>
        ///Achtung: Techn. Klärung dringend erforderlich (zwingend für Bieter) 
        ///</summary>
        private bool _shouldSerializeTechnClarification;

        /// <summary>
        ///Gewicht 
        ///</summary>
        private bool _shouldSerializeWeight;

        /// <summary>
        ///Lieferdatum, wenn Abweichung zum Soll (betrifft i. d. R. Vorhaltepositionen) 
        ///</summary>
        private bool _shouldSerializeProvisionDate;

        /// <summary>
        ///Mehrwertsteuer 
        ///</summary>
        private bool _shouldSerializeVAT;

        /// <summary>
        ///Datumsart der Lieferung 
        ///</summary>
        private bool _shouldSerializeKindOfDate;

        /// <summary>
        ///Preisbezug 
        ///</summary>
        private bool _shouldSerializePriceBasis;

        /// <summary>
        ///Nettopreis 
        ///</summary>
        private bool _shouldSerializeNetPrice;

        /// <summary>
        ///Angebotspreis, handschriftlich eingetragener Preis aus Angebot 
        ///</summary>
        private bool _shouldSerializeOfferPrice;

        /// <summary>
        ///Lagerware U - nein N - ja 
        ///</summary>
        private bool _shouldSerializeStorageGoods;

        /// <summary>
        ///Menge, z.B. bei Materiallisten 
        ///</summary>
        private bool _shouldSerializeQty;

        /// <summary>
        ///EAN-Artikelnummer 
        ///</summary>
        private bool _shouldSerializeEAN;

        /// <summary>
        ///Dienstleistungsbezug (Aufwandsberechnungen) - ohne gibt es nur Einheitspreise - mit gibt es auch Zeitbelege + Anwesenheitslisten 
        ///</summary>
        private bool _shouldSerializeService;

        /// <summary>
        ///Lieferbedingung Frei Baustelle 
        ///</summary>
        private bool _shouldSerializeDeliveryChara;

        /// <summary>
        ///Positionsart - Normalposition, Eventualposition, ... 
        ///</summary>
        private bool _shouldSerializeItemType;

        /// <summary>
        ///Ausmaßart - Eventualposition als Bedarfsposition; Wiederholdungsposition; Alternativposition, ... 
        ///</summary>
        private bool _shouldSerializeItemChara;

        /// <summary>
        ///Ausmaßart - Eventualposition als Bedarfsposition; Wiederholdungsposition; Alternativposition, ... 
        ///</summary>
        private System.Nullable<tgOrderItemItemChara> _itemChara;

        /// <summary>
        ///Positionsart - Normalposition, Eventualposition, ... 
        ///</summary>
        private System.Nullable<tgOrderItemItemType> _itemType;

        /// <summary>
        ///Ausmaßänderung durch Bedarfsposition/Wiederholung/Alternativposition (welche Hauptposition soll geändert werden - verbunden mit Ausmaßart) 
        ///</summary>
        private string _repOrder;

        /// <summary>
        ///Technische Verknüpfung zum Leistungsverzeichnis 
        ///</summary>
        private tgRefItems _refItems;

        /// <summary>
        ///Lieferbedingung Frei Baustelle 
        ///</summary>
        private System.Nullable<tgOrderItemDeliveryChara> _deliveryChara;

        /// <summary>
        ///Dienstleistungsbezug (Aufwandsberechnungen) - ohne gibt es nur Einheitspreise - mit gibt es auch Zeitbelege + Anwesenheitslisten 
        ///</summary>
        private System.Nullable<tgYesNo> _service;

        /// <summary>
        ///EAN-Artikelnummer 
        ///</summary>
        private System.Nullable<decimal> _eAN;

        /// <summary>
        ///Artikelnummer des Herstellers (laut EAN-Organisation zugewiesen) 
        ///</summary>
        private string _artNoID;

        /// <summary>
        ///Artikelnummer des Herstellers  
        ///</summary>
        private string _artNo;

        /// <summary>
        ///Artikelnummer des Lieferanten (laut EAN-Organisation zugewiesen) 
        ///</summary>
        private string _supplierArtNoID;

        /// <summary>
        ///Artikelnummer des Lieferanten 
        ///</summary>
        private string _supplierArtNo;

        /// <summary>
        ///Artikelnummer des Kunden 
        ///</summary>
        private string _customerArtNo;

        /// <summary>
        ///Artikelnummer im Baukatalog 
        ///</summary>
        private string _catalogArtNo;

        /// <summary>
        ///Nummer des verwendeten Bau-/Materialkatalogs 
        ///</summary>
        private string _catalogNo;

        /// <summary>
        ///Menge, z.B. bei Materiallisten 
        ///</summary>
        private System.Nullable<decimal> _qty;

        /// <summary>
        ///Menge, z.B. bei Materiallisten; Beschränkung AGB § 9 auf 4 Zeichen 
        ///</summary>
        private string _qu;

        /// <summary>
        ///Lagerware U - nein N - ja 
        ///</summary>
        private System.Nullable<tgYesNo> _storageGoods;

        /// <summary>
        ///Kurzbeschreibung des Leistungsverzeichnis  - alle wichtigen Angaben, Materialien, Verfahren 
        ///</summary>
        private tgDescription _description;

        /// <summary>
        ///Bieterangaben 
        ///</summary>
        private List<tgMLText> _bidComm;

        /// <summary>
        ///Angebotspreis, handschriftlich eingetragener Preis aus Angebot 
        ///</summary>
        private System.Nullable<decimal> _offerPrice;

        /// <summary>
        ///Nettopreis 
        ///</summary>
        private System.Nullable<decimal> _netPrice;

        /// <summary>
        ///Preisbezug 
        ///</summary>
        private System.Nullable<decimal> _priceBasis;

        /// <summary>
        ///Mengeneinheit im Bau- / Materialkatalog   (diese Mengeneinheit wird später in LV-OZ-Mengeneinheit zurückkonvertiert)  Beschränkung AGB § 9 auf 4 Zeichen 
        ///</summary>
        private string _aQU;

        /// <summary>
        ///Preise beziehen sich auf einen anderweitigen Preisbezug 
        ///</summary>
        private List<tgAddress> _address;

        /// <summary>
        ///Art der Versendung 
        ///</summary>
        private string _modeOfShipment;

        /// <summary>
        ///Datumsart der Lieferung 
        ///</summary>
        private System.Nullable<tgOrderItemKindOfDate> _kindOfDate;

        /// <summary>
        ///Lieferzeit (verändern sich alle gleichzeitig) 
        ///</summary>
        private object[] _items;

        /// <summary>
        ///Choice texts for the abstract reference element 'Items'
        ///</summary>
        private ItemsChoiceType4[] _itemsElementName;

        /// <summary>
        ///Preise können neben dem Einheitspreis (im LV mit Preisgrundlage ausgewiesen) durch Zu/Abschläge beeinflusst werden.  Summe beider Elemente (falls vorhanden): elementweise betrachtet 
        ///</summary>
        private List<tgPriceModification> _priceModification;

        /// <summary>
        ///Preise können neben dem Einheitspreis (im LV mit Preisgrundlage ausgewiesen) durch Zu/Abschläge beeinflusst werden.  Nachschriftliche Angabe Preisgrundlage 
        ///</summary>
        private string _priceChara;

        /// <summary>
        ///Mehrwertsteuer 
        ///</summary>
        private System.Nullable<decimal> _vAT;

        /// <summary>
        ///Lieferdatum, wenn Abweichung zum Soll (betrifft i. d. R. Vorhaltepositionen) 
        ///</summary>
        private System.Nullable<System.DateTime> _provisionDate;

        /// <summary>
        ///Benutzerdefiniertes Feld 
        ///</summary>
        private List<tgUserValue> _userValue;

        /// <summary>
        ///Abmaße, bei Räumen ggf. bereits im Bau- / Materialkatalog enthalten 
        ///</summary>
        private tgDimension _dimension;

        /// <summary>
        ///Gewicht 
        ///</summary>
        private decimal _weight;

        /// <summary>
        ///Mengeneinheit bei Maßen, z.B. [m], [kg] 
        ///</summary>
        private string _uw;

        /// <summary>
        ///Achtung: Techn. Klärung dringend erforderlich (zwingend für Bieter) 
        ///</summary>
        private System.Nullable<tgYesNo> _technClarification;

        /// <summary>
        ///Nur LV-interne Ortskennung 
        ///</summary>
        private string _orderPosNo;

        /// <summary>
        ///Ursprungsland 
        ///</summary>
        private string _countryOfOrigin;

        /// <summary>
        ///Rabatt möglich 
        ///</summary>
        private System.Nullable<tgYesNo> _discountable;

        /// <summary>
        ///Materialpreisvorgabe durch EAU und Metallhandelsverband 
        ///</summary>
        private List<tgMetalResources> _metalResources;

        /// <summary>
        ///Technische Verknüpfung zum Leistungsverzeichnis 
        ///</summary>
        private string _id;

        private static System.Xml.Serialization.XmlSerializer serializer;

        /// <summary>
        ///Ausmaßart - Eventualposition als Bedarfsposition; Wiederholdungsposition; Alternativposition, ... 
        ///</summary>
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
                _shouldSerializeItemType = true;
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
        
        /// <summary>
        ///Ausmaßänderung durch Bedarfsposition/Wiederholung/Alternativposition (welche Hauptposition soll geändert werden - verbunden mit Ausmaßart) 
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string RepOrder {
            get {
                return this._repOrder;
            }
            set {
                this._repOrder = value;
            }
        }
        
        /// <summary>
        ///Technische Verknüpfung zum Leistungsverzeichnis 
        ///</summary>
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
        
        /// <summary>
        ///Lieferbedingung Frei Baustelle 
        ///</summary>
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
        
        /// <summary>
        ///Dienstleistungsbezug (Aufwandsberechnungen) - ohne gibt es nur Einheitspreise - mit gibt es auch Zeitbelege + Anwesenheitslisten 
        ///</summary>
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
        
        /// <summary>
        ///EAN-Artikelnummer 
        ///</summary>
        public decimal EAN {
            get {
                if ((this._eAN.HasValue == true)) {
                    return this._eAN.Value;
                }
                else {
                    return 0.0M;
                }
            }
            set {
                this._eAN = value;
                _shouldSerializeEAN = true;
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
        
        /// <summary>
        ///Artikelnummer des Herstellers (laut EAN-Organisation zugewiesen) 
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(13)]
        public string ArtNoID {
            get {
                return this._artNoID;
            }
            set {
                this._artNoID = value;
            }
        }
        
        /// <summary>
        ///Artikelnummer des Herstellers  
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
        public string ArtNo {
            get {
                return this._artNo;
            }
            set {
                this._artNo = value;
            }
        }
        
        /// <summary>
        ///Artikelnummer des Lieferanten (laut EAN-Organisation zugewiesen) 
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(13)]
        public string SupplierArtNoID {
            get {
                return this._supplierArtNoID;
            }
            set {
                this._supplierArtNoID = value;
            }
        }
        
        /// <summary>
        ///Artikelnummer des Lieferanten 
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
        public string SupplierArtNo {
            get {
                return this._supplierArtNo;
            }
            set {
                this._supplierArtNo = value;
            }
        }
        
        /// <summary>
        ///Artikelnummer des Kunden 
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
        public string CustomerArtNo {
            get {
                return this._customerArtNo;
            }
            set {
                this._customerArtNo = value;
            }
        }
        
        /// <summary>
        ///Artikelnummer im Baukatalog 
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CatalogArtNo {
            get {
                return this._catalogArtNo;
            }
            set {
                this._catalogArtNo = value;
            }
        }
        
        /// <summary>
        ///Nummer des verwendeten Bau-/Materialkatalogs 
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CatalogNo {
            get {
                return this._catalogNo;
            }
            set {
                this._catalogNo = value;
            }
        }
        
        /// <summary>
        ///Menge, z.B. bei Materiallisten 
        ///</summary>
        public decimal Qty {
            get {
                if ((this._qty.HasValue == true)) {
                    return this._qty.Value;
                }
                else {
                    return 0.0M;
                }
            }
            set {
                this._qty = value;
                _shouldSerializeQty = true;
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
        
        /// <summary>
        ///Menge, z.B. bei Materiallisten; Beschränkung AGB § 9 auf 4 Zeichen 
        ///</summary>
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
        
        /// <summary>
        ///Lagerware U - nein N - ja 
        ///</summary>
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
        
        /// <summary>
        ///Kurzbeschreibung des Leistungsverzeichnis  - alle wichtigen Angaben, Materialien, Verfahren 
        ///</summary>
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
        
        /// <summary>
        ///Bieterangaben 
        ///</summary>
        [System.Xml.Serialization.XmlElement("BidComm")]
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
        
        /// <summary>
        ///Angebotspreis, handschriftlich eingetragener Preis aus Angebot 
        ///</summary>
        public decimal OfferPrice {
            get {
                if ((this._offerPrice.HasValue == true)) {
                    return this._offerPrice.Value;
                }
                else {
                    return 0.0M;
                }
            }
            set {
                this._offerPrice = value;
                _shouldSerializeOfferPrice = true;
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
        
        /// <summary>
        ///Nettopreis 
        ///</summary>
        public decimal NetPrice {
            get {
                if ((this._netPrice.HasValue == true)) {
                    return this._netPrice.Value;
                }
                else {
                    return 0.0M;
                }
            }
            set {
                this._netPrice = value;
                _shouldSerializeNetPrice = true;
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
        
        /// <summary>
        ///Preisbezug 
        ///</summary>
        public decimal PriceBasis {
            get {
                if ((this._priceBasis.HasValue == true)) {
                    return this._priceBasis.Value;
                }
                else {
                    return 0.0M;
                }
            }
            set {
                this._priceBasis = value;
                _shouldSerializePriceBasis = true;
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
        
        /// <summary>
        ///Mengeneinheit im Bau- / Materialkatalog   (diese Mengeneinheit wird später in LV-OZ-Mengeneinheit zurückkonvertiert)  Beschränkung AGB § 9 auf 4 Zeichen 
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string AQU {
            get {
                return this._aQU;
            }
            set {
                this._aQU = value;
            }
        }
        
        /// <summary>
        ///Preise beziehen sich auf einen anderweitigen Preisbezug 
        ///</summary>
        [System.Xml.Serialization.XmlElement("Address")]
        public List<tgAddress> Address {
            get {
                if ((this._address == null)) {
                    this._address = new List<tgAddress>();
                }
                return this._address;
            }
            set {
                this._address = value;
            }
        }
        
        /// <summary>
        ///Art der Versendung 
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ModeOfShipment {
            get {
                return this._modeOfShipment;
            }
            set {
                this._modeOfShipment = value;
            }
        }
        
        /// <summary>
        ///Datumsart der Lieferung 
        ///</summary>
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
        
        /// <summary>
        ///Lieferzeit (verändern sich alle gleichzeitig) 
        ///</summary>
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
        
        /// <summary>
        ///Choice texts for the abstract reference element 'Items'
        ///</summary>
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
        
        /// <summary>
        ///Preise können neben dem Einheitspreis (im LV mit Preisgrundlage ausgewiesen) durch Zu/Abschläge beeinflusst werden.  Summe beider Elemente (falls vorhanden): elementweise betrachtet 
        ///</summary>
        [System.Xml.Serialization.XmlElement("PriceModification")]
        public List<tgPriceModification> PriceModification {
            get {
                if ((this._priceModification == null)) {
                    this._priceModification = new List<tgPriceModification>();
                }
                return this._priceModification;
            }
            set {
                this._priceModification = value;
            }
        }
        
        /// <summary>
        ///Preise können neben dem Einheitspreis (im LV mit Preisgrundlage ausgewiesen) durch Zu/Abschläge beeinflusst werden.  Nachschriftliche Angabe Preisgrundlage 
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PriceChara {
            get {
                return this._priceChara;
            }
            set {
                this._priceChara = value;
            }
        }
        
        /// <summary>
        ///Mehrwertsteuer 
        ///</summary>
        public decimal VAT {
            get {
                if ((this._vAT.HasValue == true)) {
                    return this._vAT.Value;
                }
                else {
                    return 0.0M;
                }
            }
            set {
                this._vAT = value;
                _shouldSerializeVAT = true;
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
        
        /// <summary>
        ///Lieferdatum, wenn Abweichung zum Soll (betrifft i. d. R. Vorhaltepositionen) 
        ///</summary>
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
                _shouldSerializeProvisionDate = true;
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
        
        /// <summary>
        ///Benutzerdefiniertes Feld 
        ///</summary>
        [System.Xml.Serialization.XmlElement("UserValue")]
        public List<tgUserValue> UserValue {
            get {
                if ((this._userValue == null)) {
                    this._userValue = new List<tgUserValue>();
                }
                return this._userValue;
            }
            set {
                this._userValue = value;
            }
        }
        
        /// <summary>
        ///Abmaße, bei Räumen ggf. bereits im Bau- / Materialkatalog enthalten 
        ///</summary>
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
        
        /// <summary>
        ///Gewicht 
        ///</summary>
        public decimal Weight {
            get {
                return this._weight;
            }
            set {
                this._weight = value;
                _shouldSerializeWeight = true;
            }
        }
        
        /// <summary>
        ///Mengeneinheit bei Maßen, z.B. [m], [kg] 
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string UW {
            get {
                return this._uw;
            }
            set {
                this._uw = value;
            }
        }
        
        /// <summary>
        ///Achtung: Techn. Klärung dringend erforderlich (zwingend für Bieter) 
        ///</summary>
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
        
        /// <summary>
        ///Nur LV-interne Ortskennung 
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string OrderPosNo {
            get {
                return this._orderPosNo;
            }
            set {
                this._orderPosNo = value;
            }
        }
        
        /// <summary>
        ///Ursprungsland 
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CountryOfOrigin {
            get {
                return this._countryOfOrigin;
            }
            set {
                this._countryOfOrigin = value;
            }
        }
        
        /// <summary>
        ///Rabatt möglich 
        ///</summary>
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
        
        /// <summary>
        ///Materialpreisvorgabe durch EAU und Metallhandelsverband 
        ///</summary>
        [System.Xml.Serialization.XmlElement("MetalResources")]
        public List<tgMetalResources> MetalResources {
            get {
                if ((this._metalResources == null)) {
                    this._metalResources = new List<tgMetalResources>();
                }
                return this._metalResources;
            }
            set {
                this._metalResources = value;
            }
        }
        
        /// <summary>
        ///Technische Verknüpfung zum Leistungsverzeichnis 
        ///</summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgOrderItem));
                }
                return serializer;
            }
        }
        
        public virtual bool ShouldSerializeBidComm() {
            return ((this.BidComm != null) 
                        && (0 < this.BidComm.Count));
        }
        
        public virtual bool ShouldSerializeAddress() {
            return ((this.Address != null) 
                        && (0 < this.Address.Count));
        }
        
        public virtual bool ShouldSerializePriceModification() {
            return ((this.PriceModification != null) 
                        && (0 < this.PriceModification.Count));
        }
        
        public virtual bool ShouldSerializeUserValue() {
            return ((this.UserValue != null) 
                        && (0 < this.UserValue.Count));
        }
        
        public virtual bool ShouldSerializeMetalResources() {
            return ((this.MetalResources != null) 
                        && (0 < this.MetalResources.Count));
        }
        
        public virtual bool ShouldSerializeItemChara() {
            if (_shouldSerializeItemChara) {
                return true;
            }
            return (this._itemChara != tgOrderItemItemChara.normal);
        }
        
        public virtual bool ShouldSerializeItemType() {
            if (_shouldSerializeItemType) {
                return true;
            }
            return (this._itemType != tgOrderItemItemType.jumbomain);
        }
        
        public virtual bool ShouldSerializeDeliveryChara() {
            if (_shouldSerializeDeliveryChara) {
                return true;
            }
            return (this._deliveryChara != tgOrderItemDeliveryChara.nosupply);
        }
        
        public virtual bool ShouldSerializeService() {
            if (_shouldSerializeService) {
                return true;
            }
            return (this._service != tgYesNo.Yes);
        }
        
        public virtual bool ShouldSerializeEAN() {
            if (_shouldSerializeEAN) {
                return true;
            }
            return (this._eAN != 0M);
        }
        
        public virtual bool ShouldSerializeQty() {
            if (_shouldSerializeQty) {
                return true;
            }
            return (this._qty != 0M);
        }
        
        public virtual bool ShouldSerializeStorageGoods() {
            if (_shouldSerializeStorageGoods) {
                return true;
            }
            return (this._storageGoods != tgYesNo.Yes);
        }
        
        public virtual bool ShouldSerializeOfferPrice() {
            if (_shouldSerializeOfferPrice) {
                return true;
            }
            return (this._offerPrice != 0M);
        }
        
        public virtual bool ShouldSerializeNetPrice() {
            if (_shouldSerializeNetPrice) {
                return true;
            }
            return (this._netPrice != 0M);
        }
        
        public virtual bool ShouldSerializePriceBasis() {
            if (_shouldSerializePriceBasis) {
                return true;
            }
            return (this._priceBasis != 0M);
        }
        
        public virtual bool ShouldSerializeKindOfDate() {
            if (_shouldSerializeKindOfDate) {
                return true;
            }
            return (this._kindOfDate != tgOrderItemKindOfDate.@fixed);
        }
        
        public virtual bool ShouldSerializeVAT() {
            if (_shouldSerializeVAT) {
                return true;
            }
            return (this._vAT != 0M);
        }
        
        public virtual bool ShouldSerializeProvisionDate() {
            if (_shouldSerializeProvisionDate) {
                return true;
            }
            return (this._provisionDate != default(System.DateTime));
        }
        
        public virtual bool ShouldSerializeWeight() {
            if (_shouldSerializeWeight) {
                return true;
            }
            return (this._weight != 0M);
        }
        
        public virtual bool ShouldSerializeTechnClarification() {
            if (_shouldSerializeTechnClarification) {
                return true;
            }
            return (this._technClarification != tgYesNo.Yes);
        }
        
        public virtual bool ShouldSerializeDiscountable() {
            if (_shouldSerializeDiscountable) {
                return true;
            }
            return (this._discountable != tgYesNo.Yes);
        }
        
        public virtual bool ShouldSerializeRefItems() {
            return (this._refItems != null);
        }
        
        public virtual bool ShouldSerializeDescription() {
            return (null != this._description);
        }
        
        public virtual bool ShouldSerializeDimension() {
            return (null != this._dimension);
        }
        
        public virtual bool ShouldSerializeRepOrder() {
            return !string.IsNullOrEmpty(RepOrder);
        }
        
        public virtual bool ShouldSerializeArtNoID() {
            return !string.IsNullOrEmpty(ArtNoID);
        }
        
        public virtual bool ShouldSerializeArtNo() {
            return !string.IsNullOrEmpty(ArtNo);
        }
        
        public virtual bool ShouldSerializeSupplierArtNoID() {
            return !string.IsNullOrEmpty(SupplierArtNoID);
        }
        
        public virtual bool ShouldSerializeSupplierArtNo() {
            return !string.IsNullOrEmpty(SupplierArtNo);
        }
        
        public virtual bool ShouldSerializeCustomerArtNo() {
            return !string.IsNullOrEmpty(CustomerArtNo);
        }
        
        public virtual bool ShouldSerializeCatalogArtNo() {
            return !string.IsNullOrEmpty(CatalogArtNo);
        }
        
        public virtual bool ShouldSerializeCatalogNo() {
            return !string.IsNullOrEmpty(CatalogNo);
        }
        
        public virtual bool ShouldSerializeQU() {
            return !string.IsNullOrEmpty(QU);
        }
        
        public virtual bool ShouldSerializeAQU() {
            return !string.IsNullOrEmpty(AQU);
        }
        
        public virtual bool ShouldSerializeModeOfShipment() {
            return !string.IsNullOrEmpty(ModeOfShipment);
        }
        
        public virtual bool ShouldSerializePriceChara() {
            return !string.IsNullOrEmpty(PriceChara);
        }
        
        public virtual bool ShouldSerializeUW() {
            return !string.IsNullOrEmpty(UW);
        }
        
        public virtual bool ShouldSerializeOrderPosNo() {
            return !string.IsNullOrEmpty(OrderPosNo);
        }
        
        public virtual bool ShouldSerializeCountryOfOrigin() {
            return !string.IsNullOrEmpty(CountryOfOrigin);
        }
        
        public virtual bool ShouldSerializeID() {
            return !string.IsNullOrEmpty(ID);
        }
        
        /// <summary>
        ///Serializes current tgOrderItem object into an XML document
        ///</summary>
        /// <returns>string XML value</returns>
        public virtual string Serialize() {
            System.IO.StreamReader streamReader = null;
            System.IO.MemoryStream memoryStream = null;
            try {
                memoryStream = new System.IO.MemoryStream();
                System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
                xmlWriterSettings.Indent = true;
                System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, xmlWriterSettings);
                tgOrderItem.Serializer.Serialize(xmlWriter, this);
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
        
        /// <summary>
        ///Deserializes workflow markup into an tgOrderItem object
        ///</summary>
        /// <param name="input">string workflow markup to deserialize</param>
        /// <param name="obj">Output tgOrderItem object</param>
        /// <param name="exception">output Exception value if deserialize failed</param>
        /// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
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
        
        public static bool Deserialize(string input, out tgOrderItem obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        
        public static tgOrderItem Deserialize(string input) {
            System.IO.StringReader stringReader = null;
            try {
                stringReader = new System.IO.StringReader(input);
                return ((tgOrderItem)(tgOrderItem.Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally {
                if ((stringReader != null)) {
                    stringReader.Dispose();
                }
            }
        }
        
        public static tgOrderItem Deserialize(System.IO.Stream s) {
            return ((tgOrderItem)(tgOrderItem.Serializer.Deserialize(s)));
        }
        
        /// <summary>
        ///Serializes current tgOrderItem object into file
        ///</summary>
        /// <param name="fileName">full path of outupt xml file</param>
        /// <param name="exception">output Exception value if failed</param>
        /// <returns>true if can serialize and save into file; otherwise, false</returns>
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
                streamWriter.Dispose();
            }
            finally {
                if ((streamWriter != null)) {
                    streamWriter.Dispose();
                }
            }
        }
        
        /// <summary>
        ///Deserializes xml markup from file into an tgOrderItem object
        ///</summary>
        /// <param name="fileName">string xml file to load and deserialize</param>
        /// <param name="obj">Output tgOrderItem object</param>
        /// <param name="exception">output Exception value if deserialize failed</param>
        /// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
        public static bool LoadFromFile(string fileName, out tgOrderItem obj, out System.Exception exception) {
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
        
        public static bool LoadFromFile(string fileName, out tgOrderItem obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        public static tgOrderItem LoadFromFile(string fileName) {
            System.IO.FileStream file = null;
            System.IO.StreamReader sr = null;
            try {
                file = new System.IO.FileStream(fileName, FileMode.Open, FileAccess.Read);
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
