namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2_3 {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgAward {
        
        private bool _shouldSerializeDP;
        
        private tgDP _dp;
        
        private tgAwardInfo _awardInfo;
        
        private tgIndivAgrInfo _indivAgrInfo;
        
        private tgOWN _oWN;
        
        private List<tgRequester> _requester;

        private tgCTR _cTR;
        
        private List<tgCnstSite> _cnstSite;

        private List<tgNotifSite> _notifSite;
        
        private List<tgAddText> _addText;
        
        private tgBoQ _boQ;

        private tgWgChange _wgChange;

        private static System.Xml.Serialization.XmlSerializer serializer;
        
        /// <remarks/>
        public tgDP DP {
            get {
                return this._dp;
            }
            set {
                this._dp = value;
                _shouldSerializeDP = true;
            }
        }
        
        /// <remarks/>
        public tgAwardInfo AwardInfo {
            get {
                if ((this._awardInfo == null)) {
                    this._awardInfo = new tgAwardInfo();
                }
                return this._awardInfo;
            }
            set {
                this._awardInfo = value;
            }
        }
        
        /// <remarks/>
        public tgIndivAgrInfo IndivAgrInfo {
            get {
                if ((this._indivAgrInfo == null)) {
                    this._indivAgrInfo = new tgIndivAgrInfo();
                }
                return this._indivAgrInfo;
            }
            set {
                this._indivAgrInfo = value;
            }
        }
        
        /// <remarks/>
        public tgOWN OWN {
            get {
                if ((this._oWN == null)) {
                    this._oWN = new tgOWN();
                }
                return this._oWN;
            }
            set {
                this._oWN = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Requester")]
        public List<tgRequester> Requester {
            get {
                if ((this._requester == null)) {
                    this._requester = new List<tgRequester>();
                }
                return this._requester;
            }
            set {
                this._requester = value;
            }
        }
        
        /// <remarks/>
        public tgCTR CTR {
            get {
                if ((this._cTR == null)) {
                    this._cTR = new tgCTR();
                }
                return this._cTR;
            }
            set {
                this._cTR = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CnstSite")]
        public List<tgCnstSite> CnstSite {
            get {
                if ((this._cnstSite == null)) {
                    this._cnstSite = new List<tgCnstSite>();
                }
                return this._cnstSite;
            }
            set {
                this._cnstSite = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NotifSite")]
        public List<tgNotifSite> NotifSite {
            get {
                if ((this._notifSite == null)) {
                    this._notifSite = new List<tgNotifSite>();
                }
                return this._notifSite;
            }
            set {
                this._notifSite = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AddText")]
        public List<tgAddText> AddText {
            get {
                if ((this._addText == null)) {
                    this._addText = new List<tgAddText>();
                }
                return this._addText;
            }
            set {
                this._addText = value;
            }
        }
        
        /// <remarks/>
        public tgBoQ BoQ {
            get {
                if ((this._boQ == null)) {
                    this._boQ = new tgBoQ();
                }
                return this._boQ;
            }
            set {
                this._boQ = value;
            }
        }
        
        /// <remarks/>
        public tgWgChange WgChange {
            get {
                if ((this._wgChange == null)) {
                    this._wgChange = new tgWgChange();
                }
                return this._wgChange;
            }
            set {
                this._wgChange = value;
            }
        }

        /// <remarks/>
        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgAward));
                }
                return serializer;
            }
        }
        
        public virtual bool ShouldSerializeRequester() {
            return ((this.Requester != null) 
                        && (this.Requester.Count > 0));
        }
        
        public virtual bool ShouldSerializeCnstSite() {
            return ((this.CnstSite != null) 
                        && (this.CnstSite.Count > 0));
        }
        
        public virtual bool ShouldSerializeNotifSite() {
            return ((this.NotifSite != null) 
                        && (this.NotifSite.Count > 0));
        }
        
        public virtual bool ShouldSerializeAddText() {
            return ((this.AddText != null) 
                        && (this.AddText.Count > 0));
        }
        
        public virtual bool ShouldSerializeDP() {
            if (this._shouldSerializeDP) {
                return true;
            }
            else {
                return ((int)(this._dp) != 0);
            }
        }
        
        public virtual bool ShouldSerializeAwardInfo() {
            return (this._awardInfo != null);
        }
        
        public virtual bool ShouldSerializeIndivAgrInfo() {
            return (this._indivAgrInfo != null);
        }
        
        public virtual bool ShouldSerializeOWN() {
            return (this._oWN != null);
        }
        
        public virtual bool ShouldSerializeCTR() {
            return (this._cTR != null);
        }
        
        public virtual bool ShouldSerializeBoQ() {
            return (this._boQ != null);
        }
        
        public virtual bool ShouldSerializeWgChange() {
            return (this._wgChange != null);
        }
        
        /// <summary>
        /// Serializes current tgAward object into an XML document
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
                tgAward.Serializer.Serialize(xmlWriter, this);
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
        /// Deserializes workflow markup into an tgAward object
        /// </summary>
        /// <param name="input">string workflow markup to deserialize</param>
        /// <param name="obj">Output tgAward object</param>
        /// <param name="exception">output Exception value if deserialize failed</param>
        /// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
        public static bool Deserialize(string input, out tgAward obj, out System.Exception exception) {
            exception = null;
            obj = default(tgAward);
            try {
                obj = Deserialize(input);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public static bool Deserialize(string input, out tgAward obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        
        public static tgAward Deserialize(string input) {
            System.IO.StringReader stringReader = null;
            try {
                stringReader = new System.IO.StringReader(input);
                return ((tgAward)(tgAward.Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally {
                if ((stringReader != null)) {
                    stringReader.Dispose();
                }
            }
        }
        
        public static tgAward Deserialize(System.IO.Stream s) {
            return ((tgAward)(tgAward.Serializer.Deserialize(s)));
        }
        
        /// <summary>
        /// Serializes current tgAward object into file
        /// </summary>
        /// <param name="fileName">full path of outupt xml file</param>
        /// <param name="exception">output Exception value if failed</param>
        /// <returns>true if can serialize and save into file; otherwise, false</returns>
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
        
        /// <summary>
        /// Deserializes xml markup from file into an tgAward object
        /// </summary>
        /// <param name="fileName">string xml file to load and deserialize</param>
        /// <param name="obj">Output tgAward object</param>
        /// <param name="exception">output Exception value if deserialize failed</param>
        /// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
        public static bool LoadFromFile(string fileName, out tgAward obj, out System.Exception exception) {
            exception = null;
            obj = default(tgAward);
            try {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public static bool LoadFromFile(string fileName, out tgAward obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        public static tgAward LoadFromFile(string fileName) {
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
