namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public partial class tgPerfDescr {
        
        private string _perfNo;
        
        private string _perfLbl;
        
        private System.Collections.Generic.List<tgDescription> _description;
        
        private string _cONo;
        
        private string _id;

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string PerfNo {
            get {
                return _perfNo;
            }
            set {
                _perfNo = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(55)]
        public string PerfLbl {
            get {
                return _perfLbl;
            }
            set {
                _perfLbl = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public System.Collections.Generic.List<tgDescription> Description {
            get {
                if ((_description == null)) {
                    _description = new System.Collections.Generic.List<tgDescription>();
                }
                return _description;
            }
            set {
                _description = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string CONo {
            get {
                return _cONo;
            }
            set {
                _cONo = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return _id;
            }
            set {
                _id = value;
            }
        }

        public virtual bool ShouldSerializeDescription() {
            return Description != null && Description.Count > 0;
        }

        public virtual bool ShouldSerializePerfNo() {
            return !string.IsNullOrEmpty(this.PerfNo);
        }

        public virtual bool ShouldSerializePerfLbl() {
            return !string.IsNullOrEmpty(this.PerfLbl);
        }

        public virtual bool ShouldSerializeCONo() {
            return !string.IsNullOrEmpty(this.CONo);
        }

        public virtual bool ShouldSerializeID() {
            return !string.IsNullOrEmpty(this.ID);
        }

        private static System.Xml.Serialization.XmlSerializer serializer;

        private static XmlSerializer Serializer => serializer ?? (serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgPerfDescr)));

        public virtual string Serialize() {
            System.IO.StreamReader streamReader = null;
            System.IO.MemoryStream memoryStream = null;
            try {
                memoryStream = new System.IO.MemoryStream();
                var xmlWriterSettings = new System.Xml.XmlWriterSettings() { Indent = true };
                var xmlWriter = System.Xml.XmlWriter.Create(memoryStream, xmlWriterSettings);
                Serializer.Serialize(xmlWriter, this);
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                streamReader = new System.IO.StreamReader(memoryStream);
                return streamReader.ReadToEnd();
            }
            finally {
                streamReader?.Dispose();
                memoryStream?.Dispose();
            }
        }

        public static bool Deserialize(string input, out tgPerfDescr obj, out System.Exception exception) {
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

        public static bool Deserialize(string input, out tgPerfDescr obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        public static tgPerfDescr Deserialize(string input) {
            System.IO.StringReader stringReader = null;
            try {
                stringReader = new System.IO.StringReader(input);
                var xmlReader = System.Xml.XmlReader.Create(stringReader);
                return ((tgPerfDescr)(Serializer.Deserialize(xmlReader)));
            }
            finally {
                stringReader?.Dispose();
            }
        }

        public static tgPerfDescr Deserialize(System.IO.Stream s) {
            return ((tgPerfDescr)(Serializer.Deserialize(s)));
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
            System.IO.StreamWriter streamWriter = null;
            try {
                var xmlString = this.Serialize();
                System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
                streamWriter = xmlFile.CreateText();
                streamWriter.WriteLine(xmlString);
                streamWriter.Dispose();
            }
            finally {
                streamWriter?.Dispose();
            }
        }

        public static bool LoadFromFile(string fileName, out tgPerfDescr obj, out System.Exception exception) {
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

        public static bool LoadFromFile(string fileName, out tgPerfDescr obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static tgPerfDescr LoadFromFile(string fileName) {
            System.IO.FileStream file = null;
            System.IO.StreamReader sr = null;
            try {
                file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr = new System.IO.StreamReader(file);
                var xmlString = sr.ReadToEnd();
                sr.Dispose();
                file.Dispose();
                return Deserialize(xmlString);
            }
            finally {
                file?.Dispose();
                sr?.Dispose();
            }
        }
    }
}
