namespace Dravitia.ProductData.IdsConnect.Schemas.V2_5.ShoppingBasket {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.itek.de/Shop-Anbindung/Warenkorb/")]
    public class typeOrder {
        
        private typeOrderInfo _orderInfo;
        
        private typeSupplierInfo _supplierInfo;
        
        private typeCustomerInfo _customerInfo;
        
        private typeDeliveryPlaceInfo _deliveryPlaceInfo;
        
        private List<typeOrderItem> _orderItem;

        private static System.Xml.Serialization.XmlSerializer serializer;

        public typeOrderInfo OrderInfo {
            get {
                if ((this._orderInfo == null)) {
                    this._orderInfo = new typeOrderInfo();
                }
                return this._orderInfo;
            }
            set {
                this._orderInfo = value;
            }
        }
        
        public typeSupplierInfo SupplierInfo {
            get {
                if ((this._supplierInfo == null)) {
                    this._supplierInfo = new typeSupplierInfo();
                }
                return this._supplierInfo;
            }
            set {
                this._supplierInfo = value;
            }
        }
        
        public typeCustomerInfo CustomerInfo {
            get {
                if ((this._customerInfo == null)) {
                    this._customerInfo = new typeCustomerInfo();
                }
                return this._customerInfo;
            }
            set {
                this._customerInfo = value;
            }
        }
        
        public typeDeliveryPlaceInfo DeliveryPlaceInfo {
            get {
                if ((this._deliveryPlaceInfo == null)) {
                    this._deliveryPlaceInfo = new typeDeliveryPlaceInfo();
                }
                return this._deliveryPlaceInfo;
            }
            set {
                this._deliveryPlaceInfo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderItem")]
        public List<typeOrderItem> OrderItem {
            get {
                if ((this._orderItem == null)) {
                    this._orderItem = new List<typeOrderItem>();
                }
                return this._orderItem;
            }
            set {
                this._orderItem = value;
            }
        }
        
        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(typeOrder));
                }
                return serializer;
            }
        }
        
        public virtual bool ShouldSerializeOrderItem() {
            return ((this.OrderItem != null) 
                        && (this.OrderItem.Count > 0));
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
        
        public static bool Deserialize(string input, out typeOrder obj, out System.Exception exception) {
            exception = null;
            obj = default(typeOrder);
            try {
                obj = Deserialize(input);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public static bool Deserialize(string input, out typeOrder obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        
        public static typeOrder Deserialize(string input) {
            System.IO.StringReader sr = null;
            try {
                sr = new System.IO.StringReader(input);
                return ((typeOrder)(Serializer.Deserialize(XmlReader.Create(sr))));
            }
            finally {
                if ((sr != null)) {
                    sr.Dispose();
                }
            }
        }
        
        public static typeOrder Deserialize(System.IO.Stream s) {
            return ((typeOrder)(Serializer.Deserialize(s)));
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
        
        public static bool LoadFromFile(string fileName, out typeOrder obj, out System.Exception exception) {
            exception = null;
            obj = default(typeOrder);
            try {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public static bool LoadFromFile(string fileName, out typeOrder obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        public static typeOrder LoadFromFile(string fileName) {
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
