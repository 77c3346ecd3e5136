using System.Xml.Serialization;

#pragma warning disable 1591

namespace Dravitia.ProductData.BMEcat.Schemas.V2005_2
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel.DataAnnotations;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;


    [GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    [XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005.2", IsNullable=false)]
    public partial class LANGUAGE {
        
        private bool _shouldSerializeValue;
        
        private string _default;
        
        private dtLANG _value;
        
        private static XmlSerializer serializer;
        
        [XmlAttributeAttribute()]
        public string @default {
            get {
                return this._default;
            }
            set {
                this._default = value;
            }
        }
        
        [XmlTextAttribute()]
        public dtLANG Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
                this._shouldSerializeValue = true;
            }
        }
        
        private static XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new XmlSerializer(typeof(LANGUAGE));
                }
                return serializer;
            }
        }
        
        public virtual bool ShouldSerializeValue() {
            if (_shouldSerializeValue) {
                return true;
            }
            return (_value != dtLANG.aar);
        }
        
        public virtual bool ShouldSerializedefault() {
            return !(string.IsNullOrEmpty(@default));
        }
        
        public virtual string Serialize() {
            StreamReader reader = null;
            MemoryStream memoryStream = null;
            try {
                memoryStream = new MemoryStream();
                XmlWriterSettings writerSettings = new XmlWriterSettings();
                writerSettings.Indent = true;
                XmlWriter xmlWriter = XmlWriter.Create(memoryStream, writerSettings);
                Serializer.Serialize(xmlWriter, this);
                memoryStream.Seek(0, SeekOrigin.Begin);
                reader = new StreamReader(memoryStream);
                return reader.ReadToEnd();
            }
            finally {
                if ((reader != null)) {
                    reader.Dispose();
                }
                if ((memoryStream != null)) {
                    memoryStream.Dispose();
                }
            }
        }
        
        public static bool Deserialize(string input, out LANGUAGE obj, out System.Exception exception) {
            exception = null;
            obj = default(LANGUAGE);
            try {
                obj = Deserialize(input);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public static bool Deserialize(string input, out LANGUAGE obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        
        public static LANGUAGE Deserialize(string input) {
            StringReader sr = null;
            try {
                sr = new StringReader(input);
                return ((LANGUAGE)(Serializer.Deserialize(XmlReader.Create(sr))));
            }
            finally {
                if ((sr != null)) {
                    sr.Dispose();
                }
            }
        }
        
        public static LANGUAGE Deserialize(System.IO.Stream s) {
            return ((LANGUAGE)(Serializer.Deserialize(s)));
        }
        
        public virtual bool SaveToFile(string fileName, out System.Exception exception) {
            exception = null;
            try {
                SaveToFile(fileName);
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
                string xmlString = Serialize();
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
        
        public static bool LoadFromFile(string fileName, out LANGUAGE obj, out System.Exception exception) {
            exception = null;
            obj = default(LANGUAGE);
            try {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public static bool LoadFromFile(string fileName, out LANGUAGE obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        public static LANGUAGE LoadFromFile(string fileName) {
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
    }
}

#pragma warning restore 1591
