namespace Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007
{
    using System.Xml.Serialization;
    using System.Linq;

     [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
     [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/200407")]
     public class tgCOInfo {

         private string _cONo;

         private System.Nullable<tgCOPhase> _cOPhase;

         private bool _shouldSerializeCOPhase;

         private System.Nullable<tgCOStatus> _cOStatus;

         private bool _shouldSerializeCOStatus;

         private System.Nullable<tgCOInfoCOInit> _cOInit;

         private bool _shouldSerializeCOInit;

         private tgFText _cOReas;

         private string _refBoQCOInfo;

         private System.Nullable<System.DateTime> _cODate;

         private bool _shouldSerializeCODate;

         private static System.Xml.Serialization.XmlSerializer serializer;

         [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
         public string CONo {
             get {
                 return this._cONo;
             }
             set {
                 this._cONo = value;
             }
         }

         public tgCOPhase COPhase {
             get {
                 if (this._cOPhase.HasValue) {
                     return this._cOPhase.Value;
                 }
                 else {
                     return tgCOPhase.CallChangOrder;
                 }
             }
             set {
                 this._cOPhase = value;
                 this._shouldSerializeCOPhase = true;
             }
         }

         [System.Xml.Serialization.XmlIgnoreAttribute()]
         public bool COPhaseSpecified {
             get {
                 return this._cOPhase.HasValue;
             }
             set {
                 if (value == false) {
                     this._cOPhase = null;
                 }
             }
         }

         public tgCOStatus COStatus {
             get {
                 if (this._cOStatus.HasValue) {
                     return this._cOStatus.Value;
                 }
                 else {
                     return tgCOStatus.Recog;
                 }
             }
             set {
                 this._cOStatus = value;
                 this._shouldSerializeCOStatus = true;
             }
         }

         [System.Xml.Serialization.XmlIgnoreAttribute()]
         public bool COStatusSpecified {
             get {
                 return this._cOStatus.HasValue;
             }
             set {
                 if (value == false) {
                     this._cOStatus = null;
                 }
             }
         }

         public tgCOInfoCOInit COInit {
             get {
                 if (this._cOInit.HasValue) {
                     return this._cOInit.Value;
                 }
                 else {
                     return tgCOInfoCOInit.Owner;
                 }
             }
             set {
                 this._cOInit = value;
                 this._shouldSerializeCOInit = true;
             }
         }

         [System.Xml.Serialization.XmlIgnoreAttribute()]
         public bool COInitSpecified {
             get {
                 return this._cOInit.HasValue;
             }
             set {
                 if (value == false) {
                     this._cOInit = null;
                 }
             }
         }

         public tgFText COReas {
             get {
                 if ((this._cOReas == null)) {
                     this._cOReas = new tgFText();
                 }
                 return this._cOReas;
             }
             set {
                 this._cOReas = value;
             }
         }

         [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
         [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
         public string RefBoQCOInfo {
             get {
                 return this._refBoQCOInfo;
             }
             set {
                 this._refBoQCOInfo = value;
             }
         }

         [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
         public System.DateTime CODate {
             get {
                 if (this._cODate.HasValue) {
                     return this._cODate.Value;
                 }
                 else {
                     return default(System.DateTime);
                 }
             }
             set {
                 this._cODate = value;
                 this._shouldSerializeCODate = true;
             }
         }

         [System.Xml.Serialization.XmlIgnoreAttribute()]
         public bool CODateSpecified {
             get {
                 return this._cODate.HasValue;
             }
             set {
                 if (value == false) {
                     this._cODate = null;
                 }
             }
         }

         private static System.Xml.Serialization.XmlSerializer Serializer {
             get {
                 if ((serializer == null)) {
                     serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgCOInfo));
                 }
                 return serializer;
             }
         }

         public virtual bool ShouldSerializeCOPhase() {

    if (this._shouldSerializeCOPhase)
    {
    	return true;
    }
             return !(this._cOPhase.HasValue && this._cOPhase.Value == tgCOPhase.CallChangOrder);
         }

         public virtual bool ShouldSerializeCOStatus() {

    if (this._shouldSerializeCOStatus)
    {
    	return true;
    }
             return !(this._cOStatus.HasValue && this._cOStatus.Value == tgCOStatus.Recog);
         }

         public virtual bool ShouldSerializeCOInit() {

    if (this._shouldSerializeCOInit)
    {
    	return true;
    }
             return !(this._cOInit.HasValue && this._cOInit.Value == tgCOInfoCOInit.Owner);
         }

         public virtual bool ShouldSerializeCODate() {

    if (this._shouldSerializeCODate)
    {
    	return true;
    }
             return !(this._cODate.HasValue && this._cODate.Value == default(System.DateTime));
         }

         public virtual bool ShouldSerializeCOReas() {

    return this._cOReas != null;
         }

         public virtual bool ShouldSerializeCONo()
         {
             return !string.IsNullOrEmpty(this.CONo);
         }
         public virtual bool ShouldSerializeRefBoQCOInfo()
         {
             return !string.IsNullOrEmpty(this.RefBoQCOInfo);
         }

         /// <summary>
         /// Serializes current tgCOInfo object into an XML document
         /// </summary>
         /// <returns>string XML value</returns>
         public virtual string Serialize() {
             System.IO.StreamReader streamReader = null;
             System.IO.MemoryStream memoryStream = null;
             try {
                 memoryStream = new System.IO.MemoryStream();
                 System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
                 xmlWriterSettings.Indent = true;
                 System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, xmlWriterSettings);
                 tgCOInfo.Serializer.Serialize(xmlWriter, this);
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

         /// <summary>
         /// Deserializes workflow markup into an tgCOInfo object
         /// </summary>
         /// <param name="input">string workflow markup to deserialize</param>
         /// <param name="obj">Output tgCOInfo object</param>
         /// <param name="exception">output Exception value if deserialize failed</param>
         /// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
         public static bool Deserialize(string input, out tgCOInfo obj, out System.Exception exception) {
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

         public static bool Deserialize(string input, out tgCOInfo obj) {
             System.Exception exception = null;
             return Deserialize(input, out obj, out exception);
         }

         public static tgCOInfo Deserialize(string input) {
             System.IO.StringReader stringReader = null;
             try {
                 stringReader = new System.IO.StringReader(input);
                 return ((tgCOInfo)(tgCOInfo.Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
             }
             finally {
                 if ((stringReader != null)) {
                     stringReader.Dispose();
                 }
             }
         }

         public static tgCOInfo Deserialize(System.IO.Stream s) {
             return ((tgCOInfo)(tgCOInfo.Serializer.Deserialize(s)));
         }

         /// <summary>
         /// Serializes current tgCOInfo object into file
         /// </summary>
         /// <param name="fileName">full path of outupt xml file</param>
         /// <param name="exception">output Exception value if failed</param>
         /// <returns>true if can serialize and save into file; otherwise, false</returns>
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

         /// <summary>
         /// Deserializes xml markup from file into an tgCOInfo object
         /// </summary>
         /// <param name="fileName">string xml file to load and deserialize</param>
         /// <param name="obj">Output tgCOInfo object</param>
         /// <param name="exception">output Exception value if deserialize failed</param>
         /// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
         public static bool LoadFromFile(string fileName, out tgCOInfo obj, out System.Exception exception) {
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

         public static bool LoadFromFile(string fileName, out tgCOInfo obj) {
             System.Exception exception = null;
             return LoadFromFile(fileName, out obj, out exception);
         }

         public static tgCOInfo LoadFromFile(string fileName) {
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
