using System;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class GAEBGAEBInfo
    {
        
        private string _version;
        
        private string _versDate;
        
        private System.DateTime _date;
        
        private System.Nullable<System.DateTime> _time;
        
        private string _progSystem;
        
        private string _progName;
        
        private System.Nullable<GAEBGAEBInfoCertific> _certific;

        private bool _shouldSerializeCertific;
        
        private bool _shouldSerializeTime;
        
        private bool _shouldSerializeDate;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [StringLengthAttribute(5)]
        public string Version
        {
            get
            {
                return this._version;
            }
            set
            {
                this._version = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYearMonth")]
        public string VersDate
        {
            get
            {
                return this._versDate;
            }
            set
            {
                this._versDate = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date
        {
            get
            {
                return this._date;
            }
            set
            {
                this._date = value;
                this._shouldSerializeDate = true;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="time")]
        public System.DateTime Time
        {
            get
            {
                if ((this._time.HasValue == true))
                {
                    return this._time.Value;
                }
                else
                {
                    return default(System.DateTime);
                }
            }
            set
            {
                this._time = value;
                this._shouldSerializeTime = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeSpecified
        {
            get
            {
                return this._time.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._time = new System.Nullable<System.DateTime>();
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [StringLengthAttribute(60)]
        public string ProgSystem
        {
            get
            {
                return this._progSystem;
            }
            set
            {
                this._progSystem = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [StringLengthAttribute(60)]
        public string ProgName
        {
            get
            {
                return this._progName;
            }
            set
            {
                this._progName = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GAEBGAEBInfoCertific Certific
        {
            get
            {
                if ((this._certific.HasValue == true))
                {
                    return this._certific.Value;
                }
                else
                {
                    return GAEBGAEBInfoCertific.TestcertificateavailablefortheusedversionofGAEBDA2000;
                }
            }
            set
            {
                this._certific = value;
                this._shouldSerializeCertific = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CertificSpecified
        {
            get
            {
                return this._certific.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._certific = new System.Nullable<GAEBGAEBInfoCertific>();
                }
            }
        }

        private static System.Xml.Serialization.XmlSerializer serializer;
        
        private static XmlSerializer Serializer 
        {
            get 
            {
                if ((serializer == null)) 
                {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(GAEBGAEBInfo));
                }
                return serializer;
            }
        }
        public virtual bool ShouldSerializeDate() {
            if ((_shouldSerializeDate == true)) {
                return true;
            }
            return (_date != default(System.DateTime));
        }
        
        public virtual bool ShouldSerializeTime() {
            if ((_shouldSerializeTime == true)) {
                return true;
            }
            return (_time != default(System.DateTime));
        }
        
        public virtual bool ShouldSerializeCertific() {
            if ((_shouldSerializeCertific == true)) {
                return true;
            }
            return (_certific != GAEBGAEBInfoCertific.TestcertificateavailablefortheusedversionofGAEBDA2000);
        }
        
        public virtual bool ShouldSerializeVersion() {
            return !String.IsNullOrEmpty(Version);
        }
        
        public virtual bool ShouldSerializeVersDate() {
            return !String.IsNullOrEmpty(VersDate);
        }
        
        public virtual bool ShouldSerializeProgSystem() {
            return !String.IsNullOrEmpty(ProgSystem);
        }
        
        public virtual bool ShouldSerializeProgName() {
            return !String.IsNullOrEmpty(ProgName);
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
        
        public static bool Deserialize(string input, out GAEBGAEBInfo obj, out System.Exception exception) {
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
        
        public static bool Deserialize(string input, out GAEBGAEBInfo obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        
        public static GAEBGAEBInfo Deserialize(string input) {
            StringReader reader = null;
            try {
                reader = new StringReader(input);
                return ((GAEBGAEBInfo)(Serializer.Deserialize(XmlReader.Create(reader))));
            }
            finally {
                if ((reader != null)) {
                    reader.Dispose();
                }
            }
        }
        
        public static GAEBGAEBInfo Deserialize(System.IO.Stream s) {
            return ((GAEBGAEBInfo)(Serializer.Deserialize(s)));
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
        
        public static bool LoadFromFile(string fileName, out GAEBGAEBInfo obj, out System.Exception exception) {
            exception = null;
            obj = default(GAEBGAEBInfo);
            try {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception e) {
                exception = e;
                return false;
            }
        }
        
        public static bool LoadFromFile(string fileName, out GAEBGAEBInfo obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        public static GAEBGAEBInfo LoadFromFile(string fileName) {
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
