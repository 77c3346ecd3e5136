using System;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgCommunication
    {
        
        private string _question;
        
        private string _response;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [StringLengthAttribute(80)]
        public string Question
        {
            get
            {
                return this._question;
            }
            set
            {
                this._question = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [StringLengthAttribute(80)]
        public string Response
        {
            get
            {
                return this._response;
            }
            set
            {
                this._response = value;
            }
        }

        private static System.Xml.Serialization.XmlSerializer serializer;
        
        private static XmlSerializer Serializer 
        {
            get 
            {
                if ((serializer == null)) 
                {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgCommunication));
                }
                return serializer;
            }
        }
        public virtual bool ShouldSerializeQuestion() {
            return !String.IsNullOrEmpty(Question);
        }
        
        public virtual bool ShouldSerializeResponse() {
            return !String.IsNullOrEmpty(Response);
        }
        
        public virtual string Serialize() {
            StreamReader reader = null;
            MemoryStream stream = null;
            try {
                stream = new MemoryStream();
                XmlWriterSettings writerSettings = new XmlWriterSettings();
                writerSettings.Indent = true; // just for easier reading
                XmlWriter writer = XmlWriter.Create(stream, writerSettings);
                Serializer.Serialize(writer, this);
                stream.Seek(0, SeekOrigin.Begin);
                reader = new StreamReader(stream);
                return reader.ReadToEnd();
            }
            finally {
                if ((reader != null)) {
                    reader.Dispose();
                }
                if ((stream != null)) {
                    stream.Dispose();
                }
            }
        }

        public static bool Deserialize(string input, out tgCommunication obj, out System.Exception exception) {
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

        public static bool Deserialize(string input, out tgCommunication obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        public static tgCommunication Deserialize(string input) {
            StringReader reader = null;
            try {
                reader = new StringReader(input);
                return ((tgCommunication)(Serializer.Deserialize(XmlReader.Create(reader))));
            }
            finally {
                if ((reader != null)) {
                    reader.Dispose();
                }
            }
        }
        
        public static tgCommunication Deserialize(System.IO.Stream s) {
            return ((tgCommunication)(Serializer.Deserialize(s)));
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
            StreamWriter streamWriter = null;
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

        public static bool LoadFromFile(string fileName, out tgCommunication obj, out System.Exception exception) {
            exception = null;
            obj = default(tgCommunication);
            try {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception e) {
                exception = e;
                return false;
            }
        }

        public static bool LoadFromFile(string fileName, out tgCommunication obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static tgCommunication LoadFromFile(string fileName) {
            System.IO.FileStream xmlStream = null;
            StreamReader xmlStreamReader = null;
            try {
                xmlStream = new System.IO.FileStream(fileName, FileMode.Open, FileAccess.Read);
                xmlStreamReader = new System.IO.StreamReader(xmlStream);
                string _xml = xmlStreamReader.ReadToEnd();
                xmlStreamReader.Dispose();
                xmlStream.Dispose();
                return Deserialize(_xml);
            }
            finally {
                if ((xmlStream != null)) {
                    xmlStream.Dispose();
                }
                if ((xmlStreamReader != null)) {
                    xmlStreamReader.Dispose();
                }
            }
        }
    }
}
