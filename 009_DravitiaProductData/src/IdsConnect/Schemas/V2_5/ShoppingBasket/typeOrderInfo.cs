namespace Dravitia.ProductData.IdsConnect.Schemas.V2_5.ShoppingBasket {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel.DataAnnotations;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.itek.de/Shop-Anbindung/Warenkorb/")]
    public class typeOrderInfo {
        
        private bool _shouldSerializeModeOfShipment;
        
        private string _inquiryNo;
        
        private string _offerNo;
        
        private string _partNo;
        
        private string _orderConfNo;
        
        private object[] _items;
        
        private ItemsChoiceType[] _itemsElementName;
        
        private typeOrderInfoModeOfShipment _modeOfShipment;
        
        private string _cur;
        
        private string _zusatzText;
        
        private string _kommission;

        private static System.Xml.Serialization.XmlSerializer serializer;

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [StringLength(15)]
        public string InquiryNo {
            get {
                return this._inquiryNo;
            }
            set {
                this._inquiryNo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [StringLength(15)]
        public string OfferNo {
            get {
                return this._offerNo;
            }
            set {
                this._offerNo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [StringLength(15)]
        public string PartNo {
            get {
                return this._partNo;
            }
            set {
                this._partNo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [StringLength(15)]
        public string OrderConfNo {
            get {
                return this._orderConfNo;
            }
            set {
                this._orderConfNo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DeliveryDate", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryWeek", typeof(string), DataType="positiveInteger")]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryYear", typeof(string), DataType="integer")]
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
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this._itemsElementName;
            }
            set {
                this._itemsElementName = value;
            }
        }
        
        public typeOrderInfoModeOfShipment ModeOfShipment {
            get {
                return this._modeOfShipment;
            }
            set {
                this._modeOfShipment = value;
                this._shouldSerializeModeOfShipment = true;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Cur {
            get {
                return this._cur;
            }
            set {
                this._cur = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [StringLength(100)]
        public string ZusatzText {
            get {
                return this._zusatzText;
            }
            set {
                this._zusatzText = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [StringLength(80)]
        public string Kommission {
            get {
                return this._kommission;
            }
            set {
                this._kommission = value;
            }
        }
        
        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(typeOrderInfo));
                }
                return serializer;
            }
        }
        
        public virtual bool ShouldSerializeModeOfShipment() {
            if ((this._shouldSerializeModeOfShipment == true)) {
                return true;
            }
            return (this._modeOfShipment != default(typeOrderInfoModeOfShipment));
        }
        
        public virtual bool ShouldSerializeInquiryNo() {
            return !String.IsNullOrEmpty(this.InquiryNo);
        }
        
        public virtual bool ShouldSerializeOfferNo() {
            return !String.IsNullOrEmpty(this.OfferNo);
        }
        
        public virtual bool ShouldSerializePartNo() {
            return !String.IsNullOrEmpty(this.PartNo);
        }
        
        public virtual bool ShouldSerializeOrderConfNo() {
            return !String.IsNullOrEmpty(this.OrderConfNo);
        }
        
        public virtual bool ShouldSerializeCur() {
            return !String.IsNullOrEmpty(this.Cur);
        }
        
        public virtual bool ShouldSerializeZusatzText() {
            return !String.IsNullOrEmpty(this.ZusatzText);
        }
        
        public virtual bool ShouldSerializeKommission() {
            return !String.IsNullOrEmpty(this.Kommission);
        }
        
        public virtual string Serialize() {
            System.IO.StreamReader xmlSr = null;
            System.IO.MemoryStream ms = null;
            try {
                ms = new System.IO.MemoryStream();
                System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
                settings.Indent = true;
                System.Xml.XmlWriter tw = XmlWriter.Create(ms, settings);
                Serializer.Serialize(tw, this);
                ms.Seek(0, System.IO.SeekOrigin.Begin);
                xmlSr = new System.IO.StreamReader(ms);
                return xmlSr.ReadToEnd();
            }
            finally {
                if ((xmlSr != null)) {
                    xmlSr.Dispose();
                }
                if ((ms != null)) {
                    ms.Dispose();
                }
            }
        }
        
        public static bool Deserialize(string input, out typeOrderInfo obj, out System.Exception exception) {
            exception = null;
            obj = default(typeOrderInfo);
            try {
                obj = Deserialize(input);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public static bool Deserialize(string input, out typeOrderInfo obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        
        public static typeOrderInfo Deserialize(string input) {
            System.IO.StringReader sr = null;
            try {
                sr = new System.IO.StringReader(input);
                return ((typeOrderInfo)(Serializer.Deserialize(XmlReader.Create(sr))));
            }
            finally {
                if ((sr != null)) {
                    sr.Dispose();
                }
            }
        }
        
        public static typeOrderInfo Deserialize(System.IO.Stream s) {
            return ((typeOrderInfo)(Serializer.Deserialize(s)));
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
            System.IO.StreamWriter sw = null;
            try {
                string xmlString = Serialize();
                System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
                sw = xmlFile.CreateText();
                sw.WriteLine(xmlString);
                sw.Close();
            }
            finally {
                if ((sw != null)) {
                    sw.Dispose();
                }
            }
        }
        
        public static bool LoadFromFile(string fileName, out typeOrderInfo obj, out System.Exception exception) {
            exception = null;
            obj = default(typeOrderInfo);
            try {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public static bool LoadFromFile(string fileName, out typeOrderInfo obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        public static typeOrderInfo LoadFromFile(string fileName) {
            System.IO.FileStream file = null;
            System.IO.StreamReader sr = null;
            try {
                file = new System.IO.FileStream(fileName, FileMode.Open, FileAccess.Read);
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
