namespace Dravitia.ProductData.IdsConnect.Schemas.V2_5.ShoppingBasket {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel.DataAnnotations;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.itek.de/Shop-Anbindung/Warenkorb/")]
    public class typeAddress {
        
        private string _name1;
        
        private string _name2;
        
        private string _name3;
        
        private string _name4;
        
        private string _street;
        
        private string _pCode;
        
        private string _city;
        
        private string _country;
        
        private string _iLN;
        
        private string _contact;
        
        private string _phone;
        
        private string _fax;
        
        private string _email;

        private static System.Xml.Serialization.XmlSerializer serializer;

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [StringLength(40)]
        public string Name1 {
            get {
                return this._name1;
            }
            set {
                this._name1 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [StringLength(40)]
        public string Name2 {
            get {
                return this._name2;
            }
            set {
                this._name2 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [StringLength(40)]
        public string Name3 {
            get {
                return this._name3;
            }
            set {
                this._name3 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [StringLength(40)]
        public string Name4 {
            get {
                return this._name4;
            }
            set {
                this._name4 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [StringLength(40)]
        public string Street {
            get {
                return this._street;
            }
            set {
                this._street = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [StringLength(20)]
        public string PCode {
            get {
                return this._pCode;
            }
            set {
                this._pCode = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [StringLength(40)]
        public string City {
            get {
                return this._city;
            }
            set {
                this._city = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [StringLength(40)]
        public string Country {
            get {
                return this._country;
            }
            set {
                this._country = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [StringLength(20)]
        public string ILN {
            get {
                return this._iLN;
            }
            set {
                this._iLN = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [StringLength(40)]
        public string Contact {
            get {
                return this._contact;
            }
            set {
                this._contact = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [StringLength(20)]
        public string Phone {
            get {
                return this._phone;
            }
            set {
                this._phone = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [StringLength(20)]
        public string Fax {
            get {
                return this._fax;
            }
            set {
                this._fax = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [StringLength(256)]
        public string Email {
            get {
                return this._email;
            }
            set {
                this._email = value;
            }
        }
        
        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(typeAddress));
                }
                return serializer;
            }
        }
        
        public virtual bool ShouldSerializeName1() {
            return !String.IsNullOrEmpty(this.Name1);
        }
        
        public virtual bool ShouldSerializeName2() {
            return !String.IsNullOrEmpty(this.Name2);
        }
        
        public virtual bool ShouldSerializeName3() {
            return !String.IsNullOrEmpty(this.Name3);
        }
        
        public virtual bool ShouldSerializeName4() {
            return !String.IsNullOrEmpty(this.Name4);
        }
        
        public virtual bool ShouldSerializeStreet() {
            return !String.IsNullOrEmpty(this.Street);
        }
        
        public virtual bool ShouldSerializePCode() {
            return !String.IsNullOrEmpty(this.PCode);
        }
        
        public virtual bool ShouldSerializeCity() {
            return !String.IsNullOrEmpty(this.City);
        }
        
        public virtual bool ShouldSerializeCountry() {
            return !String.IsNullOrEmpty(this.Country);
        }
        
        public virtual bool ShouldSerializeILN() {
            return !String.IsNullOrEmpty(this.ILN);
        }
        
        public virtual bool ShouldSerializeContact() {
            return !String.IsNullOrEmpty(this.Contact);
        }
        
        public virtual bool ShouldSerializePhone() {
            return !String.IsNullOrEmpty(this.Phone);
        }
        
        public virtual bool ShouldSerializeFax() {
            return !String.IsNullOrEmpty(this.Fax);
        }
        
        public virtual bool ShouldSerializeEmail() {
            return !String.IsNullOrEmpty(this.Email);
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
        
        public static bool Deserialize(string input, out typeAddress obj, out System.Exception exception) {
            exception = null;
            obj = default(typeAddress);
            try {
                obj = Deserialize(input);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public static bool Deserialize(string input, out typeAddress obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        
        public static typeAddress Deserialize(string input) {
            System.IO.StringReader sr = null;
            try {
                sr = new System.IO.StringReader(input);
                return ((typeAddress)(Serializer.Deserialize(XmlReader.Create(sr))));
            }
            finally {
                if ((sr != null)) {
                    sr.Dispose();
                }
            }
        }
        
        public static typeAddress Deserialize(System.IO.Stream s) {
            return ((typeAddress)(Serializer.Deserialize(s)));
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
        
        public static bool LoadFromFile(string fileName, out typeAddress obj, out System.Exception exception) {
            exception = null;
            obj = default(typeAddress);
            try {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public static bool LoadFromFile(string fileName, out typeAddress obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        public static typeAddress LoadFromFile(string fileName) {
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
