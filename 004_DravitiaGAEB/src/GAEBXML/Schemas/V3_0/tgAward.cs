namespace Dravitia.GAEB.GAEBXML.Schemas.V3_0
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/30Beta")]
    public partial class tgAward {

        private tgAwardDP _dp;

        private bool _shouldSerializeDP;

        private tgAwardInfo _awardInfo;

        private tgOWN _oWN;

        private System.Collections.Generic.List<tgRequester> _requester;

        private tgCTR _cTR;

        private System.Collections.Generic.List<tgCnstSite> _cnstSite;

        private System.Collections.Generic.List<tgNotifSite> _notifSite;

        private System.Collections.Generic.List<tgAddText> _addText;

        private tgBoQ _boQ;

        private tgWgChange _wgChange;

        private static System.Xml.Serialization.XmlSerializer serializer;

        /// <remarks/>
        public tgAwardDP DP {
            get {
                return this._dp;
            }
            set {
                this._dp = value;
                this._shouldSerializeDP = true;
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
        public System.Collections.Generic.List<tgRequester> Requester {
            get {
                if ((this._requester == null)) {
                    this._requester = new System.Collections.Generic.List<tgRequester>();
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
        public System.Collections.Generic.List<tgCnstSite> CnstSite {
            get {
                if ((this._cnstSite == null)) {
                    this._cnstSite = new System.Collections.Generic.List<tgCnstSite>();
                }
                return this._cnstSite;
            }
            set {
                this._cnstSite = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NotifSite")]
        public System.Collections.Generic.List<tgNotifSite> NotifSite {
            get {
                if ((this._notifSite == null)) {
                    this._notifSite = new System.Collections.Generic.List<tgNotifSite>();
                }
                return this._notifSite;
            }
            set {
                this._notifSite = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AddText")]
        public System.Collections.Generic.List<tgAddText> AddText {
            get {
                if ((this._addText == null)) {
                    this._addText = new System.Collections.Generic.List<tgAddText>();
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

        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgAward));
                }
                return serializer;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeRequester() {
            return ((this.Requester != null) 
                        && (this.Requester.Count > 0));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeCnstSite() {
            return ((this.CnstSite != null) 
                        && (this.CnstSite.Count > 0));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeNotifSite() {
            return ((this.NotifSite != null) 
                        && (this.NotifSite.Count > 0));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeAddText() {
            return ((this.AddText != null) 
                        && (this.AddText.Count > 0));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeDP() {
            if (this._shouldSerializeDP) {
                return true;
            }
            return (0u != ((uint)(int)this._dp));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeAwardInfo() {
            return (null != this._awardInfo);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeOWN() {
            return (null != this._oWN);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeCTR() {
            return (null != this._cTR);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeBoQ() {
            return (null != this._boQ);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeWgChange() {
            return (null != this._wgChange);
        }

        /// <remarks/>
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

        /// <remarks/>
        public static bool Deserialize(string input, out tgAward obj, out System.Exception exception) {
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

        /// <remarks/>
        public static bool Deserialize(string input, out tgAward obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        /// <remarks/>
        public static tgAward Deserialize(string input) {
            System.IO.StringReader stringReader = null;
            try {
                stringReader = new System.IO.StringReader(input);
                return ((tgAward)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally {
                if ((stringReader != null)) {
                    stringReader.Dispose();
                }
            }
        }

        /// <remarks/>
        public static tgAward Deserialize(System.IO.Stream s) {
            return ((tgAward)(Serializer.Deserialize(s)));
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
        public static bool LoadFromFile(string fileName, out tgAward obj, out System.Exception exception) {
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

        /// <remarks/>
        public static bool LoadFromFile(string fileName, out tgAward obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        /// <remarks/>
        public static tgAward LoadFromFile(string fileName) {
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
