namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgRequester {

        private tgAddress addressField;

        private string requestIDNoField;

        private string requestNameField;

        private List<tgAddText> addTextField;

        private static System.Xml.Serialization.XmlSerializer serializer;

        /// <remarks/>
        public tgAddress Address {
            get {
                if (this.addressField == null) {
                    this.addressField = new tgAddress();
                }
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string RequestIDNo {
            get {
                return this.requestIDNoField;
            }
            set {
                this.requestIDNoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string RequestName {
            get {
                return this.requestNameField;
            }
            set {
                this.requestNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AddText")]
        public List<tgAddText> AddText {
            get {
                if (this.addTextField == null) {
                    this.addTextField = new List<tgAddText>();
                }
                return this.addTextField;
            }
            set {
                this.addTextField = value;
            }
        }

        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if (serializer == null) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgRequester));
                }
                return serializer;
            }
        }

        public virtual bool ShouldSerializeAddText() {
            return this.AddText != null && this.AddText.Count > 0;
        }

        public virtual bool ShouldSerializeAddress() {
            return this.addressField != null;
        }

        public virtual bool ShouldSerializeRequestIDNo() {
            return !string.IsNullOrEmpty(this.RequestIDNo);
        }

        public virtual bool ShouldSerializeRequestName() {
            return !string.IsNullOrEmpty(this.RequestName);
        }

        public virtual string Serialize() {
            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream()) {
                System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
                settings.Indent = true;
                System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, settings);
                Serializer.Serialize(xmlWriter, this);
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                using (System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream)) {
                    return streamReader.ReadToEnd();
                }
            }
        }

        public static bool Deserialize(string input, out tgRequester obj, out System.Exception exception) {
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

        public static bool Deserialize(string input, out tgRequester obj) {
            System.Exception exception;
            return Deserialize(input, out obj, out exception);
        }

        public static tgRequester Deserialize(string input) {
            using (System.IO.StringReader stringReader = new System.IO.StringReader(input)) {
                return (tgRequester)Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader));
            }
        }

        public static tgRequester Deserialize(System.IO.Stream s) {
            return (tgRequester)Serializer.Deserialize(s);
        }

        public virtual bool SaveToFile(string fileName, out System.Exception exception) {
            exception = null;
            try {
                this.SaveToFile(fileName);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }

        public virtual void SaveToFile(string fileName) {
            string xmlString = this.Serialize();
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(fileName);
            using (System.IO.StreamWriter streamWriter = fileInfo.CreateText()) {
                streamWriter.WriteLine(xmlString);
            }
        }

        public static bool LoadFromFile(string fileName, out tgRequester obj, out System.Exception exception) {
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

        public static bool LoadFromFile(string fileName, out tgRequester obj) {
            System.Exception exception;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static tgRequester LoadFromFile(string fileName) {
            string xmlString;
            using (System.IO.FileStream fileStream = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read)) {
                using (System.IO.StreamReader streamReader = new System.IO.StreamReader(fileStream)) {
                    xmlString = streamReader.ReadToEnd();
                }
            }
            return Deserialize(xmlString);
        }
    }
}
