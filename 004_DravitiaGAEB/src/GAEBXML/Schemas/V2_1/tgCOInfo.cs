namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgCOInfo {

        private bool _shouldSerializeCODate;

        private bool _shouldSerializeCOInit;

        private bool _shouldSerializeCOStatus;

        private bool _shouldSerializeCOPhase;

        private string _cONo;

        private tgCOPhase? _cOPhase;

        private tgCOStatus? _cOStatus;

        private tgCOInfoCOInit? _cOInit;

        private System.Collections.Generic.List<object> _cOReas;

        private string _refBoQCOInfo;

        private System.DateTime? _cODate;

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
                if (_cOPhase.HasValue) {
                    return _cOPhase.Value;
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
                return _cOPhase.HasValue;
            }
            set {
                if ((value == false)) {
                    this._cOPhase = default(tgCOPhase?);
                }
            }
        }
        
        public tgCOStatus COStatus {
            get {
                if (_cOStatus.HasValue) {
                    return _cOStatus.Value;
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
                return _cOStatus.HasValue;
            }
            set {
                if ((value == false)) {
                    this._cOStatus = default(tgCOStatus?);
                }
            }
        }
        
        public tgCOInfoCOInit COInit {
            get {
                if (_cOInit.HasValue) {
                    return _cOInit.Value;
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
                return _cOInit.HasValue;
            }
            set {
                if ((value == false)) {
                    this._cOInit = default(tgCOInfoCOInit?);
                }
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Image", typeof(tgImage), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("br", typeof(string), DataType="normalizedString", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("div", typeof(tgdiv), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ol", typeof(tgol), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("p", typeof(tgp), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("span", typeof(tgspan), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("table", typeof(tgtable), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ul", typeof(tgul), IsNullable=false)]
        public System.Collections.Generic.List<object> COReas {
            get {
                if ((this._cOReas == null)) {
                    this._cOReas = new System.Collections.Generic.List<object>();
                }
                return this._cOReas;
            }
            set {
                this._cOReas = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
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
                if (_cODate.HasValue) {
                    return _cODate.Value;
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
                return _cODate.HasValue;
            }
            set {
                if ((value == false)) {
                    this._cODate = default(System.DateTime?);
                }
            }
        }
        
        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((tgCOInfo.serializer == null)) {
                    tgCOInfo.serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgCOInfo));
                }
                return tgCOInfo.serializer;
            }
        }

        public virtual bool ShouldSerializeCOReas() {
            return this.COReas != null && this.COReas.Count > 0;
        }

        public virtual bool ShouldSerializeCOPhase() {
            if (_shouldSerializeCOPhase) { return true; }
            return this._cOPhase != tgCOPhase.CallChangOrder;
        }

        public virtual bool ShouldSerializeCOStatus() {
            if (_shouldSerializeCOStatus) { return true; }
            return this._cOStatus != tgCOStatus.Recog;
        }

        public virtual bool ShouldSerializeCOInit() {
            if (_shouldSerializeCOInit) { return true; }
            return this._cOInit != tgCOInfoCOInit.Owner;
        }
        
        public virtual bool ShouldSerializeCODate() {
            if (_shouldSerializeCODate) { return true; }
            return (this._cODate != new System.DateTime());
        }

        public virtual bool ShouldSerializeCONo() {
            return !string.IsNullOrEmpty(this.CONo);
        }

        public virtual bool ShouldSerializeRefBoQCOInfo() {
            return !string.IsNullOrEmpty(this.RefBoQCOInfo);
        }

        public virtual string Serialize() {
            System.IO.StreamReader streamReader = null;
            System.IO.MemoryStream memoryStream = null;
            try {
                memoryStream = new System.IO.MemoryStream();
                System.Xml.XmlWriterSettings xs = new System.Xml.XmlWriterSettings();
                xs.Indent = true;
                System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, xs);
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
        
        public static bool Deserialize(string input, out tgCOInfo obj, out System.Exception exception) {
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
        
        public static bool Deserialize(string input, out tgCOInfo obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        
        public static tgCOInfo Deserialize(string input) {
            System.IO.StringReader stringReader = null;
            try {
                stringReader = new System.IO.StringReader(input);
                return ((tgCOInfo)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally {
                if ((stringReader != null)) {
                    stringReader.Dispose();
                }
            }
        }
        
        public static tgCOInfo Deserialize(System.IO.Stream s) {
            return ((tgCOInfo)(Serializer.Deserialize(s)));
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
        
        public static bool LoadFromFile(string fileName, out tgCOInfo obj, out System.Exception exception) {
            exception = null;
            obj = null;
            try {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception e) {
                exception = e;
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
