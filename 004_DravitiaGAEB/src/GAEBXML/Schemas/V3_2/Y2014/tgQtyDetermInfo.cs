namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    public class tgQtyDetermInfo {
        
        private bool _shouldSerializeServiceProvisionEndDate;
        
        private bool _shouldSerializeServiceProvisionStartDate;
        
        private bool _shouldSerializeMethodDescription;
        
        private tgQtyDetermInfoMethodDescription _methodDescription;
        
        private string _ordDescr;
        
        private string _projDescr;
        
        private System.Nullable<System.DateTime> _serviceProvisionStartDate;
        
        private System.Nullable<System.DateTime> _serviceProvisionEndDate;
        
        private tgAddress _creator;
        
        private tgAddress _profiler;
        
        private static System.Xml.Serialization.XmlSerializer serializer;
        
        /// <remarks/>
        public tgQtyDetermInfoMethodDescription MethodDescription {
            get {
                return this._methodDescription;
            }
            set {
                this._methodDescription = value;
                this._shouldSerializeMethodDescription = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(40)]
        public string OrdDescr {
            get {
                return this._ordDescr;
            }
            set {
                this._ordDescr = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(80)]
        public string ProjDescr {
            get {
                return this._projDescr;
            }
            set {
                this._projDescr = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ServiceProvisionStartDate {
            get {
                if ((this._serviceProvisionStartDate.HasValue == true)) {
                    return this._serviceProvisionStartDate.Value;
                }
                else {
                    return default(System.DateTime);
                }
            }
            set {
                this._serviceProvisionStartDate = value;
                this._shouldSerializeServiceProvisionStartDate = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceProvisionStartDateSpecified {
            get {
                return this._serviceProvisionStartDate.HasValue;
            }
            set {
                if ((value == false)) {
                    this._serviceProvisionStartDate = null;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ServiceProvisionEndDate {
            get {
                if ((this._serviceProvisionEndDate.HasValue == true)) {
                    return this._serviceProvisionEndDate.Value;
                }
                else {
                    return default(System.DateTime);
                }
            }
            set {
                this._serviceProvisionEndDate = value;
                this._shouldSerializeServiceProvisionEndDate = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceProvisionEndDateSpecified {
            get {
                return this._serviceProvisionEndDate.HasValue;
            }
            set {
                if ((value == false)) {
                    this._serviceProvisionEndDate = null;
                }
            }
        }
        
        /// <remarks/>
        public tgAddress Creator {
            get {
                if ((this._creator == null)) {
                    this._creator = new tgAddress();
                }
                return this._creator;
            }
            set {
                this._creator = value;
            }
        }
        
        /// <remarks/>
        public tgAddress Profiler {
            get {
                if ((this._profiler == null)) {
                    this._profiler = new tgAddress();
                }
                return this._profiler;
            }
            set {
                this._profiler = value;
            }
        }
        
        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgQtyDetermInfo));
                }
                return serializer;
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeMethodDescription() {
            if (this._shouldSerializeMethodDescription) {
                return true;
            }
            return (this._methodDescription != default(tgQtyDetermInfoMethodDescription));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeServiceProvisionStartDate() {
            if (this._shouldSerializeServiceProvisionStartDate) {
                return true;
            }
            var val = this._serviceProvisionStartDate;
            var defaultVal = default(System.DateTime);
            return (!val.HasValue || (val.GetValueOrDefault() != defaultVal));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeServiceProvisionEndDate() {
            if (this._shouldSerializeServiceProvisionEndDate) {
                return true;
            }
            var val = this._serviceProvisionEndDate;
            var defaultVal = default(System.DateTime);
            return (!val.HasValue || (val.GetValueOrDefault() != defaultVal));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeCreator() {
            return (this._creator != null);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeProfiler() {
            return (this._profiler != null);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeOrdDescr() {
            return !(string.IsNullOrEmpty(this.OrdDescr));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeProjDescr() {
            return !(string.IsNullOrEmpty(this.ProjDescr));
        }
        
        /// <remarks/>
        public virtual string Serialize() {
            System.IO.StreamReader xmlSr = null;
            System.IO.MemoryStream mem = null;
            try {
                // We are serializing in memory. 
                mem = new System.IO.MemoryStream();
                System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
                settings.Indent = true;
                System.Xml.XmlWriter xmlWrtr = System.Xml.XmlWriter.Create(mem, settings);
                // Now we can serialize
                Serializer.Serialize(xmlWrtr, this);
                mem.Seek(0, System.IO.SeekOrigin.Begin);
                // Put the serialized content into a streamreader
                xmlSr = new System.IO.StreamReader(mem);
                // return the string
                return xmlSr.ReadToEnd();
            }
            finally {
                if ((xmlSr != null)) {
                    xmlSr.Dispose();
                }
                if ((mem != null)) {
                    mem.Dispose();
                }
            }
        }
        
        /// <remarks/>
        public static bool Deserialize(string input, out tgQtyDetermInfo obj, out System.Exception exception) {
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
        
        /// <remarks/>
        public static bool Deserialize(string input, out tgQtyDetermInfo obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        
        /// <remarks/>
        public static tgQtyDetermInfo Deserialize(string input) {
            System.IO.StringReader sr = null;
            try {
                sr = new System.IO.StringReader(input);
                return ((tgQtyDetermInfo)(Serializer.Deserialize(System.Xml.XmlReader.Create(sr))));
            }
            finally {
                if ((sr != null)) {
                    sr.Dispose();
                }
            }
        }
        
        /// <remarks/>
        public static tgQtyDetermInfo Deserialize(System.IO.Stream s) {
            return ((tgQtyDetermInfo)(Serializer.Deserialize(s)));
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        public static bool LoadFromFile(string fileName, out tgQtyDetermInfo obj, out System.Exception exception) {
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
        
        /// <remarks/>
        public static bool LoadFromFile(string fileName, out tgQtyDetermInfo obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        /// <remarks/>
        public static tgQtyDetermInfo LoadFromFile(string fileName) {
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
