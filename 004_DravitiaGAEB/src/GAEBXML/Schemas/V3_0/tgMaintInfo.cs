namespace Dravitia.GAEB.GAEBXML.Schemas.V3_0
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/30Beta")]
    public class tgMaintInfo {

        private bool _shouldSerializeDeadline;

        private bool _shouldSerializeContrLaw;

        private bool _shouldSerializeProcessType;

        private bool _shouldSerializeMaintType;

        private bool _shouldSerializeContrTransTime;

        private bool _shouldSerializeContrTransDate;

        private tgMaintInfoMaintType _maintType;

        private tgMaintInfoProcessType _processType;

        private System.DateTime _contrTransDate;

        private System.Nullable<System.DateTime> _contrTransTime;

        private tgMaintInfoContrLaw? _contrLaw;

        private tgMaintInfoDeadline? _deadline;

        private static XmlSerializer serializer;

        /// <remarks/>
        public tgMaintInfoMaintType MaintType {
            get {
                return this._maintType;
            }
            set {
                this._maintType = value;
                this._shouldSerializeMaintType = true;
            }
        }

        /// <remarks/>
        public tgMaintInfoProcessType ProcessType {
            get {
                return this._processType;
            }
            set {
                this._processType = value;
                this._shouldSerializeProcessType = true;
            }
        }

        /// <remarks/>
        [XmlElement(DataType="date")]
        public System.DateTime ContrTransDate {
            get {
                return this._contrTransDate;
            }
            set {
                this._contrTransDate = value;
                this._shouldSerializeContrTransDate = true;
            }
        }

        /// <remarks/>
        [XmlElement(DataType="time")]
        public System.DateTime ContrTransTime {
            get {
                if ((this._contrTransTime.HasValue == true)) {
                    return this._contrTransTime.Value;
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

        /// <remarks/>
        [XmlIgnore()]
        public bool ContrTransTimeSpecified {
            get {
                return (this._contrTransTime != null);
            }
            set {
                if (value == false) {
                    this._contrTransTime = null;
                }
            }
        }

        /// <remarks/>
        public tgMaintInfoContrLaw ContrLaw {
            get {
                if ((this._contrLaw.HasValue == true)) {
                    return this._contrLaw.Value;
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

        /// <remarks/>
        [XmlIgnore()]
        public bool ContrLawSpecified {
            get {
                return (this._contrLaw != null);
            }
            set {
                if (value == false) {
                    this._contrLaw = null;
                }
            }
        }

        /// <remarks/>
        public tgMaintInfoDeadline Deadline {
            get {
                if ((this._deadline.HasValue == true)) {
                    return this._deadline.Value;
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

        /// <remarks/>
        [XmlIgnore()]
        public bool DeadlineSpecified {
            get {
                return (this._deadline != null);
            }
            set {
                if (value == false) {
                    this._deadline = null;
                }
            }
        }

        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgMaintInfo));
                }
                return serializer;
            }
        }

        public virtual bool ShouldSerializeContrTransDate() {
            if (_shouldSerializeContrTransDate) {
                return true;
            }
            return (this._contrTransDate != default(System.DateTime));
        }

        public virtual bool ShouldSerializeContrTransTime() {
            if (_shouldSerializeContrTransTime) {
                return true;
            }
            if ((this._contrTransTime.HasValue == false)) {
                return true;
            }
            return (this._contrTransTime.Value != default(System.DateTime));
        }

        public virtual bool ShouldSerializeMaintType() {
            if (_shouldSerializeMaintType) {
                return true;
            }
            return (this._maintType != 0);
        }

        public virtual bool ShouldSerializeProcessType() {
            if (_shouldSerializeProcessType) {
                return true;
            }
            return (this._processType != 0);
        }

        public virtual bool ShouldSerializeContrLaw() {
            if (_shouldSerializeContrLaw) {
                return true;
            }
            return (this._contrLaw != tgMaintInfoContrLaw.OwnForOwn);
        }

        public virtual bool ShouldSerializeDeadline() {
            if (_shouldSerializeDeadline) {
                return true;
            }
            return (this._deadline != tgMaintInfoDeadline.Imm);
        }

        public virtual string Serialize() {
            System.IO.StreamReader streamReader = null;
            System.IO.MemoryStream memoryStream = null;
            try {
                memoryStream = new System.IO.MemoryStream();
                System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
                xmlWriterSettings.Indent = true;
                System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, xmlWriterSettings);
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
                streamWriter.Close();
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
