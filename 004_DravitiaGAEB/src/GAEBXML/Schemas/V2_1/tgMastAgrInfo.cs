namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgMastAgrInfo {
        
        private bool _shouldSerializeMaxContrVal;
        
        private bool _shouldSerializeMinContrAwd;
        
        private bool _shouldSerializeMinContrVal;
        
        private bool _shouldSerializeTotContrVal;
        
        private bool _shouldSerializeMastAgrDate;
        
        private bool _shouldSerializeItem;
        
        private bool _shouldSerializeMastAgrBeg;
        
        private bool _shouldSerializeBidUpDown;

        private tgYesNo? _bidUpDown;

        private string _mastAgrLbl;

        private System.DateTime _mastAgrBeg;

        private object _item;

        private System.DateTime? _mastAgrDate;

        private string _mastAgrVers;

        private decimal? _totContrVal;

        private decimal? _minContrVal;

        private decimal? _minContrAwd;

        private decimal? _maxContrVal;

        private tgContrValCode _contrValCode;

        private static System.Xml.Serialization.XmlSerializer serializer;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string MastAgrLbl {
            get {
                return this._mastAgrLbl;
            }
            set {
                this._mastAgrLbl = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime MastAgrBeg {
            get {
                return this._mastAgrBeg;
            }
            set {
                this._mastAgrBeg = value;
                this._shouldSerializeMastAgrBeg = true;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MastAgrDur", typeof(string), DataType="positiveInteger")]
        [System.Xml.Serialization.XmlElementAttribute("MastAgrEnd", typeof(System.DateTime), DataType="date")]
        public object Item {
            get {
                return this._item;
            }
            set {
                this._item = value;
                this._shouldSerializeItem = true;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime MastAgrDate {
            get {
                if (_mastAgrDate.HasValue) {
                    return _mastAgrDate.Value;
                }
                else {
                    return default(System.DateTime);
                }
            }
            set {
                this._mastAgrDate = value;
                this._shouldSerializeMastAgrDate = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MastAgrDateSpecified {
            get {
                return _mastAgrDate.HasValue;
            }
            set {
                if ((value == false)) {
                    this._mastAgrDate = default(System.DateTime?);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string MastAgrVers {
            get {
                return this._mastAgrVers;
            }
            set {
                this._mastAgrVers = value;
            }
        }
        
        public decimal TotContrVal {
            get {
                if (_totContrVal.HasValue) {
                    return _totContrVal.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._totContrVal = value;
                this._shouldSerializeTotContrVal = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotContrValSpecified {
            get {
                return _totContrVal.HasValue;
            }
            set {
                if ((value == false)) {
                    this._totContrVal = default(decimal?);
                }
            }
        }
        
        public decimal MinContrVal {
            get {
                if (_minContrVal.HasValue) {
                    return _minContrVal.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._minContrVal = value;
                this._shouldSerializeMinContrVal = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinContrValSpecified {
            get {
                return _minContrVal.HasValue;
            }
            set {
                if ((value == false)) {
                    this._minContrVal = default(decimal?);
                }
            }
        }
        
        public decimal MinContrAwd {
            get {
                if (_minContrAwd.HasValue) {
                    return _minContrAwd.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._minContrAwd = value;
                this._shouldSerializeMinContrAwd = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinContrAwdSpecified {
            get {
                return _minContrAwd.HasValue;
            }
            set {
                if ((value == false)) {
                    this._minContrAwd = default(decimal?);
                }
            }
        }
        
        public decimal MaxContrVal {
            get {
                if (_maxContrVal.HasValue) {
                    return _maxContrVal.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._maxContrVal = value;
                this._shouldSerializeMaxContrVal = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxContrValSpecified {
            get {
                return _maxContrVal.HasValue;
            }
            set {
                if ((value == false)) {
                    this._maxContrVal = default(decimal?);
                }
            }
        }
        
        public tgContrValCode ContrValCode {
            get {
                if ((this._contrValCode == null)) {
                    this._contrValCode = new tgContrValCode();
                }
                return this._contrValCode;
            }
            set {
                this._contrValCode = value;
            }
        }
        
        public tgYesNo BidUpDown {
            get {
                if (_bidUpDown.HasValue) {
                    return _bidUpDown.Value;
                }
                else {
                    return tgYesNo.Yes;
                }
            }
            set {
                this._bidUpDown = value;
                this._shouldSerializeBidUpDown = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BidUpDownSpecified {
            get {
                return _bidUpDown.HasValue;
            }
            set {
                if ((value == false)) {
                    this._bidUpDown = default(tgYesNo?);
                }
            }
        }
        
        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((tgMastAgrInfo.serializer == null)) {
                    tgMastAgrInfo.serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgMastAgrInfo));
                }
                return tgMastAgrInfo.serializer;
            }
        }

        public virtual bool ShouldSerializeBidUpDown() {
            if (_shouldSerializeBidUpDown) { return true; }
            return this._bidUpDown != tgYesNo.Yes;
        }

        public virtual bool ShouldSerializeMastAgrBeg() {
            if (_shouldSerializeMastAgrBeg) { return true; }
            return this._mastAgrBeg != new System.DateTime();
        }

        public virtual bool ShouldSerializeItem() {
            if (_shouldSerializeItem) { return true; }
            return this._item != null;
        }

        public virtual bool ShouldSerializeMastAgrDate() {
            if (_shouldSerializeMastAgrDate) { return true; }
            return (this._mastAgrDate != new System.DateTime());
        }

        public virtual bool ShouldSerializeTotContrVal() {
            if (_shouldSerializeTotContrVal) { return true; }
            return (this._totContrVal != decimal.Zero);
        }

        public virtual bool ShouldSerializeMinContrVal() {
            if (_shouldSerializeMinContrVal) { return true; }
            return (this._minContrVal != decimal.Zero);
        }

        public virtual bool ShouldSerializeMinContrAwd() {
            if (_shouldSerializeMinContrAwd) { return true; }
            return (this._minContrAwd != decimal.Zero);
        }

        public virtual bool ShouldSerializeMaxContrVal() {
            if (_shouldSerializeMaxContrVal) { return true; }
            return (this._maxContrVal != decimal.Zero);
        }

        public virtual bool ShouldSerializeContrValCode() {
            return this._contrValCode != null;
        }

        public virtual bool ShouldSerializeMastAgrLbl() {
            return !string.IsNullOrEmpty(this.MastAgrLbl);
        }

        public virtual bool ShouldSerializeMastAgrVers() {
            return !string.IsNullOrEmpty(this.MastAgrVers);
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

        public static bool Deserialize(string input, out tgMastAgrInfo obj, out System.Exception exception) {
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

        public static bool Deserialize(string input, out tgMastAgrInfo obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        public static tgMastAgrInfo Deserialize(string input) {
            System.IO.StringReader stringReader = null;
            try {
                stringReader = new System.IO.StringReader(input);
                return ((tgMastAgrInfo)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally {
                if ((stringReader != null)) {
                    stringReader.Dispose();
                }
            }
        }

        public static tgMastAgrInfo Deserialize(System.IO.Stream s) {
            return ((tgMastAgrInfo)(Serializer.Deserialize(s)));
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

        public static bool LoadFromFile(string fileName, out tgMastAgrInfo obj, out System.Exception exception) {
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

        public static bool LoadFromFile(string fileName, out tgMastAgrInfo obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static tgMastAgrInfo LoadFromFile(string fileName) {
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
