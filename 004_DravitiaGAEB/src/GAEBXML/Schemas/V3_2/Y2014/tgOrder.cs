namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgOrder {
        private bool _shouldSerializeDP;

        private tgOrderDP _dp;

        private tgOrderInfo _orderInfo;

        private tgSupplierInfo _supplierInfo;

        private tgCustomerInfo _customerInfo;

        private tgDeliveryPlaceInfo _deliveryPlaceInfo;

        private tgPlannerInfo _plannerInfo;

        private tgInvoiceInfo _invoiceInfo;

        private System.Collections.Generic.List<tgOrderItem> _orderItem;

        private static System.Xml.Serialization.XmlSerializer serializer;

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

        public virtual bool ShouldSerializeOrderItem() {
            return ((this.OrderItem != null) 
                        && (this.OrderItem.Count > 0));
        }

        public virtual bool ShouldSerializeDP() {
            if ((this._shouldSerializeDP == true)) {
                return true;
            }
            return (this._dp != 0);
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

        public static bool Deserialize(string input, out tgOrder obj, out System.Exception exception) {
            exception = null;
            obj = default(tgOrder);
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
                return ((tgOrder)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally {
                if ((stringReader != null)) {
                    stringReader.Dispose();
                }
            }
        }

        public static tgOrder Deserialize(System.IO.Stream s) {
            return ((tgOrder)(Serializer.Deserialize(s)));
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
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgOrder));
                }
                return serializer;
            }
        }

        public static bool LoadFromFile(string fileName, out tgOrder obj, out System.Exception exception) {
            exception = null;
            obj = default(tgOrder);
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
