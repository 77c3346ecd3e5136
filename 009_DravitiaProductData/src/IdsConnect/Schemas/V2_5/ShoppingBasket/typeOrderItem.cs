/*
 * Maps one order line of a shopping basket: article identifiers, quantity and unit, texts, prices,
 * tax, surcharge and an item characteristic. Most optional members use a public XxxSpecified
 * property marked XmlIgnore, plus a ShouldSerializeXxx method that returns the same flag. Qty
 * instead uses a private flag combined with a non-zero test. Each setter marks its value as
 * specified, so assigning a property is enough to have it written, and clearing the Specified
 * property afterwards removes it again. On reading, the serializer sets the Specified flags for
 * elements present in the document.
 */
namespace Dravitia.ProductData.IdsConnect.Schemas.V2_5.ShoppingBasket {
    using System;
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.itek.de/Shop-Anbindung/Warenkorb/")]
    public class typeOrderItem {

        private typeRefItems _refItems;

        private string _artNo;

        /// <summary>
        /// Tracks whether EAN carries a value. A decimal cannot be null, so without this flag an
        /// unset EAN could not be told apart from zero.
        /// </summary>
        private bool _eANSpecified;

        private decimal _eAN;

        private string _manufacturerID;

        /// <summary>
        /// Unlike the other decimals, Qty has no public Specified property. This flag is raised
        /// only by the Qty setter and cannot be cleared from outside.
        /// </summary>
        private bool _shouldSerializeQty;

        private decimal _qty;

        private typeOrderItemQU _qU;

        private string _kurztext;

        private string _langtext;

        private string _hinweis;

        private bool _netPriceSpecified;

        private decimal _netPrice;

        private bool _offerPriceSpecified;

        private decimal _offerPrice;

        private bool _priceBasisSpecified;

        private decimal _priceBasis;

        private bool _vATSpecified;

        private decimal _vAT;

        private bool _zuschlagSpecified;

        private decimal _zuschlag;

        private bool _itemCharaSpecified;

        private typeOrderItemItemChara _itemChara;

        /// <summary>
        /// Created on first read. Since ShouldSerializeRefItems only tests for null, reading
        /// RefItems is enough to make its element appear in the output.
        /// </summary>
        public typeRefItems RefItems {
            get {
                if ((this._refItems == null)) {
                    this._refItems = new typeRefItems();
                }
                return this._refItems;
            }
            set {
                this._refItems = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ArtNo {
            get {
                return this._artNo;
            }
            set {
                this._artNo = value;
            }
        }

        /// <summary>
        /// Example: EAN = 1234567890123m sets EANSpecified to true, so the EAN element is written.
        /// Setting EANSpecified = false afterwards hides it, while the value stays in the field.
        /// </summary>
        public decimal EAN {
            get {
                return this._eAN;
            }
            set {
                this._eAN = value;
                this._eANSpecified = true;
            }
        }

        /// <summary>
        /// XmlIgnore keeps this flag out of the XML itself. The serializer still reads it by name
        /// to decide whether EAN is written, and sets it when EAN is present on input.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EANSpecified {
            get {
                return this._eANSpecified;
            }
            set {
                this._eANSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ManufacturerID {
            get {
                return this._manufacturerID;
            }
            set {
                this._manufacturerID = value;
            }
        }

        /// <summary>
        /// Qty = 0 set explicitly is still written, because the setter raises the flag. An
        /// untouched Qty of 0 is left out.
        /// </summary>
        public decimal Qty {
            get {
                return this._qty;
            }
            set {
                this._qty = value;
                this._shouldSerializeQty = true;
            }
        }

        /// <summary>
        /// As with RefItems, reading QU creates an object that makes the QU element appear from
        /// then on.
        /// </summary>
        public typeOrderItemQU QU {
            get {
                if ((this._qU == null)) {
                    this._qU = new typeOrderItemQU();
                }
                return this._qU;
            }
            set {
                this._qU = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Kurztext {
            get {
                return this._kurztext;
            }
            set {
                this._kurztext = value;
            }
        }

        public string Langtext {
            get {
                return this._langtext;
            }
            set {
                this._langtext = value;
            }
        }

        public string Hinweis {
            get {
                return this._hinweis;
            }
            set {
                this._hinweis = value;
            }
        }

        /// <summary>
        /// NetPrice, OfferPrice, PriceBasis, VAT and Zuschlag all follow the EAN pattern. Each
        /// setter marks the value as specified, and the matching ShouldSerialize method returns
        /// only that flag, so a value of zero is written once assigned.
        /// </summary>
        public decimal NetPrice {
            get {
                return this._netPrice;
            }
            set {
                this._netPrice = value;
                this._netPriceSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetPriceSpecified {
            get {
                return this._netPriceSpecified;
            }
            set {
                this._netPriceSpecified = value;
            }
        }

        public decimal OfferPrice {
            get {
                return this._offerPrice;
            }
            set {
                this._offerPrice = value;
                this._offerPriceSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OfferPriceSpecified {
            get {
                return this._offerPriceSpecified;
            }
            set {
                this._offerPriceSpecified = value;
            }
        }

        public decimal PriceBasis {
            get {
                return this._priceBasis;
            }
            set {
                this._priceBasis = value;
                this._priceBasisSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceBasisSpecified {
            get {
                return this._priceBasisSpecified;
            }
            set {
                this._priceBasisSpecified = value;
            }
        }

        public decimal VAT {
            get {
                return this._vAT;
            }
            set {
                this._vAT = value;
                this._vATSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VATSpecified {
            get {
                return this._vATSpecified;
            }
            set {
                this._vATSpecified = value;
            }
        }

        public decimal Zuschlag {
            get {
                return this._zuschlag;
            }
            set {
                this._zuschlag = value;
                this._zuschlagSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZuschlagSpecified {
            get {
                return this._zuschlagSpecified;
            }
            set {
                this._zuschlagSpecified = value;
            }
        }

        /// <summary>
        /// ItemChara follows the same flag pattern even though it is not a decimal. Assigning any
        /// value, including null, sets ItemCharaSpecified to true.
        /// </summary>
        public typeOrderItemItemChara ItemChara {
            get {
                return this._itemChara;
            }
            set {
                this._itemChara = value;
                this._itemCharaSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ItemCharaSpecified {
            get {
                return this._itemCharaSpecified;
            }
            set {
                this._itemCharaSpecified = value;
            }
        }

        public virtual bool ShouldSerializeRefItems() {
            return (this._refItems != null);
        }

        /// <summary>
        /// ArtNo, ManufacturerID, Kurztext, Langtext and Hinweis are checked through their
        /// properties and left out when null or empty.
        /// </summary>
        public virtual bool ShouldSerializeArtNo() {
            return !String.IsNullOrEmpty(this.ArtNo);
        }

        /// <summary>
        /// Returns only the flag, so a non-zero EAN with EANSpecified cleared is not written.
        /// </summary>
        public virtual bool ShouldSerializeEAN() {
            return this._eANSpecified;
        }

        public virtual bool ShouldSerializeManufacturerID() {
            return !String.IsNullOrEmpty(this.ManufacturerID);
        }

        public virtual bool ShouldSerializeQty() {
            if ((this._shouldSerializeQty == true)) {
                return true;
            }
            return (this._qty != default(decimal));
        }

        /// <summary>
        /// QU is dropped only when the field is null. After QU has been read, that happens only if
        /// null is assigned.
        /// </summary>
        public virtual bool ShouldSerializeQU() {
            return (this._qU != null);
        }

        public virtual bool ShouldSerializeKurztext() {
            return !String.IsNullOrEmpty(this.Kurztext);
        }

        public virtual bool ShouldSerializeLangtext() {
            return !String.IsNullOrEmpty(this.Langtext);
        }

        public virtual bool ShouldSerializeHinweis() {
            return !String.IsNullOrEmpty(this.Hinweis);
        }

        public virtual bool ShouldSerializeNetPrice() {
            return this._netPriceSpecified;
        }

        public virtual bool ShouldSerializeOfferPrice() {
            return this._offerPriceSpecified;
        }

        public virtual bool ShouldSerializePriceBasis() {
            return this._priceBasisSpecified;
        }

        public virtual bool ShouldSerializeVAT() {
            return this._vATSpecified;
        }

        public virtual bool ShouldSerializeZuschlag() {
            return this._zuschlagSpecified;
        }

        public virtual bool ShouldSerializeItemChara() {
            return this._itemCharaSpecified;
        }
    }
}
