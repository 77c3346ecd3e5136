namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgMaintInfo {

        private bool _shouldSerializeDeadline;
        
        private bool _shouldSerializeContrLaw;

        private bool _shouldSerializeContrTransTime;

        private bool _shouldSerializeContrTransDate;

        private bool _shouldSerializeProcessType;

        private bool _shouldSerializeMaintType;

        private tgMaintInfoMaintType _maintType;

        private tgMaintInfoProcessType _processType;

        private System.DateTime _contrTransDate;

        private System.DateTime? _contrTransTime;

        private tgMaintInfoContrLaw? _contrLaw;

        private tgMaintInfoDeadline? _deadline;

        private static System.Xml.Serialization.XmlSerializer serializer;

        public tgMaintInfoMaintType MaintType {
            get {
                return this._maintType;
            }
            set {
                this._maintType = value;
                this._shouldSerializeMaintType = true;
            }
        }
        
        public tgMaintInfoProcessType ProcessType {
            get {
                return this._processType;
            }
            set {
                this._processType = value;
                this._shouldSerializeProcessType = true;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ContrTransDate {
            get {
                return this._contrTransDate;
            }
            set {
                this._contrTransDate = value;
                this._shouldSerializeContrTransDate = true;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime ContrTransTime {
            get {
                if (_contrTransTime.HasValue) {
                    return _contrTransTime.Value;
                }
                else {
                    return default(System.DateTime);
                }
            }
            set {
                this._contrTransTime = value;
                this._shouldSerializeContrTransTime = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContrTransTimeSpecified {
            get {
                return _contrTransTime.HasValue;
            }
            set {
                if ((value == false)) {
                    this._contrTransTime = default(System.DateTime?);
                }
            }
        }
        
        public tgMaintInfoContrLaw ContrLaw {
            get {
                if (_contrLaw.HasValue) {
                    return _contrLaw.Value;
                }
                else {
                    return tgMaintInfoContrLaw.OwnForOwn;
                }
            }
            set {
                this._contrLaw = value;
                this._shouldSerializeContrLaw = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContrLawSpecified {
            get {
                return _contrLaw.HasValue;
            }
            set {
                if ((value == false)) {
                    this._contrLaw = default(tgMaintInfoContrLaw?);
                }
            }
        }
        
        public tgMaintInfoDeadline Deadline {
            get {
                if (_deadline.HasValue) {
                    return _deadline.Value;
                }
                else {
                    return tgMaintInfoDeadline.Imm;
                }
            }
            set {
                this._deadline = value;
                this._shouldSerializeDeadline = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeadlineSpecified {
            get {
                return _deadline.HasValue;
            }
            set {
                if ((value == false)) {
                    this._deadline = default(tgMaintInfoDeadline?);
                }
            }
        }
        
        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((tgMaintInfo.serializer == null)) {
                    tgMaintInfo.serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgMaintInfo));
                }
                return tgMaintInfo.serializer;
            }
        }

        public virtual bool ShouldSerializeMaintType() {
            if (_shouldSerializeMaintType) { return true; }
            return (this._maintType != 0);
        }

        public virtual bool ShouldSerializeProcessType() {
            if (_shouldSerializeProcessType) { return true; }
            return (this._processType != 0);
        }
        
        public virtual bool ShouldSerializeContrTransDate() {
            if (_shouldSerializeContrTransDate) { return true; }
            return this._contrTransDate != new System.DateTime();
        }

        public virtual bool ShouldSerializeContrTransTime() {
            if (_shouldSerializeContrTransTime) { return true; }
            return (this._contrTransTime != new System.DateTime());
        }

        public virtual bool ShouldSerializeContrLaw() {
            if (_shouldSerializeContrLaw) { return true; }
            return this._contrLaw != tgMaintInfoContrLaw.OwnForOwn;
        }

        public virtual bool ShouldSerializeDeadline() {
            if (_shouldSerializeDeadline) { return true; }
            return this._deadline != tgMaintInfoDeadline.Imm;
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
        
        public static bool Deserialize(string input, out tgMaintInfo obj, out System.Exception exception) {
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
        
        public static bool Deserialize(string input, out tgMaintInfo obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        
        public static tgMaintInfo Deserialize(string input) {
            System.IO.StringReader stringReader = null;
            try {
                stringReader = new System.IO.StringReader(input);
                return ((tgMaintInfo)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally {
                if ((stringReader != null)) {
                    stringReader.Dispose();
                }
            }
        }
        
        public static tgMaintInfo Deserialize(System.IO.Stream s) {
            return ((tgMaintInfo)(Serializer.Deserialize(s)));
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
        
        public static bool LoadFromFile(string fileName, out tgMaintInfo obj, out System.Exception exception) {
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
        
        public static bool LoadFromFile(string fileName, out tgMaintInfo obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        public static tgMaintInfo LoadFromFile(string fileName) {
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
