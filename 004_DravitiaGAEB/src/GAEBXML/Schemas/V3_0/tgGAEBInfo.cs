namespace Dravitia.GAEB.GAEBXML.Schemas.V3_0
{
    using System.Xml.Serialization;

     /// <remarks/>
     [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
     [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/30Beta")]
     public class tgGAEBInfo {

         /// <remarks/>
         public tgGAEBInfoVersion Version {
             get {
                 return this._version;
             }
             set {
                 this._version = value;
                 this._shouldSerializeVersion = true;
             }
         }

         /// <remarks/>
         public tgGAEBInfoVersDate VersDate {
             get {
                 return this._versDate;
             }
             set {
                 this._versDate = value;
                 this._shouldSerializeVersDate = true;
             }
         }

         /// <remarks/>
         [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
         public System.DateTime Date {
             get {
                 return this._date;
             }
             set {
                 this._date = value;
                 this._shouldSerializeDate = true;
             }
         }

         /// <remarks/>
         [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
         public System.DateTime Time {
             get {
                 return this._time.GetValueOrDefault();
             }
             set {
                 this._time = value;
                 this._shouldSerializeTime = true;
             }
         }

         [System.Xml.Serialization.XmlIgnoreAttribute()]
         public bool TimeSpecified {
             get {
                 return this._time.HasValue;
             }
             set {
                 if ((value == false)) {
                     this._time = default(System.Nullable<System.DateTime>);
                 }
             }
         }

         /// <remarks/>
         [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
         [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
         public string ProgSystem {
             get {
                 return this._progSystem;
             }
             set {
                 this._progSystem = value;
             }
         }

         /// <remarks/>
         [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
         [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
         public string ProgName {
             get {
                 return this._progName;
             }
             set {
                 this._progName = value;
             }
         }

         /// <remarks/>
         public tgGAEBInfoCertific Certific {
             get {
                 if (this._certific.HasValue) {
                     return this._certific.Value;
                 }
                 return tgGAEBInfoCertific.Available;
             }
             set {
                 this._certific = value;
                 this._shouldSerializeCertific = true;
             }
         }

         [System.Xml.Serialization.XmlIgnoreAttribute()]
         public bool CertificSpecified {
             get {
                 return this._certific.HasValue;
             }
             set {
                 if ((value == false)) {
                     this._certific = default(System.Nullable<tgGAEBInfoCertific>);
                 }
             }
         }

         private static System.Xml.Serialization.XmlSerializer serializerField;

         private bool _shouldSerializeCertific;

         private bool _shouldSerializeVersDate;

         private bool _shouldSerializeVersion;

         private bool _shouldSerializeTime;

         private bool _shouldSerializeDate;

         private tgGAEBInfoVersion _version;

         private tgGAEBInfoVersDate _versDate;

         private System.DateTime _date;

         private System.Nullable<System.DateTime> _time;

         private string _progSystem;

         private string _progName;

         private System.Nullable<tgGAEBInfoCertific> _certific;

         private static System.Xml.Serialization.XmlSerializer Serializer {
             get {
                 if ((serializerField == null)) {
                     serializerField = new System.Xml.Serialization.XmlSerializer(typeof(tgGAEBInfo));
                 }
                 return serializerField;
             }
         }

         public virtual bool ShouldSerializeDate() {
             if (this._shouldSerializeDate) {
                 return true;
             }
             return this._date != default(System.DateTime);
         }

         public virtual bool ShouldSerializeTime() {
             if (this._shouldSerializeTime) {
                 return true;
             }
             return this._time != default(System.DateTime);
         }

         public virtual bool ShouldSerializeVersion() {
             if (this._shouldSerializeVersion) {
                 return true;
             }
             return this._version != default(tgGAEBInfoVersion);
         }

         public virtual bool ShouldSerializeVersDate() {
             if (this._shouldSerializeVersDate) {
                 return true;
             }
             return this._versDate != default(tgGAEBInfoVersDate);
         }

         public virtual bool ShouldSerializeCertific() {
             if (this._shouldSerializeCertific) {
                 return true;
             }
             return this._certific != tgGAEBInfoCertific.Available;
         }

         public virtual bool ShouldSerializeProgSystem() {
             return !string.IsNullOrEmpty(this.ProgSystem);
         }

         public virtual bool ShouldSerializeProgName() {
             return !string.IsNullOrEmpty(this.ProgName);
         }

         public virtual string Serialize() {
    System.IO.StreamReader streamReader = null;
    System.IO.MemoryStream memoryStream = null;
    try {
    	memoryStream = new System.IO.MemoryStream();
    	System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
    	xmlWriterSettings.Indent = true;
    	System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, xmlWriterSettings);
    	tgGAEBInfo.Serializer.Serialize(xmlWriter, this);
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

         public static bool Deserialize(string input, out tgGAEBInfo obj, out System.Exception exception) {
             exception = null;
             obj = null;
             try {
                 obj = tgGAEBInfo.Deserialize(input);
                 return true;
             }
             catch (System.Exception e) {
                 exception = e;
                 return false;
             }
         }

         public static bool Deserialize(string input, out tgGAEBInfo obj) {
             System.Exception exception = null;
             return tgGAEBInfo.Deserialize(input, out obj, out exception);
         }

         public static tgGAEBInfo Deserialize(string input) {
             System.IO.StringReader stringReader = null;
             try {
                 stringReader = new System.IO.StringReader(input);
                 return ((tgGAEBInfo)(tgGAEBInfo.Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
             }
             finally {
                 if ((stringReader != null)) {
                     stringReader.Dispose();
                 }
             }
         }

         public static tgGAEBInfo Deserialize(System.IO.Stream s) {
             return ((tgGAEBInfo)(tgGAEBInfo.Serializer.Deserialize(s)));
         }

         public virtual bool SaveToFile(string fileName, out System.Exception exception) {
             exception = null;
             try {
                 this.SaveToFile(fileName);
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
                 string xmlString = this.Serialize();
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

         public static bool LoadFromFile(string fileName, out tgGAEBInfo obj, out System.Exception exception) {
             exception = null;
             obj = null;
             try {
                 obj = tgGAEBInfo.LoadFromFile(fileName);
                 return true;
             }
             catch (System.Exception ex) {
                 exception = ex;
                 return false;
             }
         }

         public static bool LoadFromFile(string fileName, out tgGAEBInfo obj) {
             System.Exception exception = null;
             return tgGAEBInfo.LoadFromFile(fileName, out obj, out exception);
         }

         public static tgGAEBInfo LoadFromFile(string fileName) {
             System.IO.FileStream file = null;
             System.IO.StreamReader sr = null;
             try {
                 file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                 sr = new System.IO.StreamReader(file);
                 string xmlString = sr.ReadToEnd();
                 sr.Dispose();
                 file.Dispose();
                 return tgGAEBInfo.Deserialize(xmlString);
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
