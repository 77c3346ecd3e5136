namespace Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/200407")]
    public class tgAward {

        private bool _shouldSerializeDP;

        private tgAwardDP dPField;

        private tgAwardInfo awardInfoField;

        private tgOWN oWNField;

        private System.Collections.Generic.List<tgRequester> requesterField;

        private tgCTR cTRField;

        private System.Collections.Generic.List<tgCnstSite> cnstSiteField;

        private System.Collections.Generic.List<tgNotifSite> notifSiteField;

        private System.Collections.Generic.List<tgAddText> addTextField;

        private tgBoQ boQField;

        private tgWgChange wgChangeField;

        /// <remarks/>
        public tgAwardDP DP {
            get {
                return this.dPField;
            }
            set {
                this.dPField = value;
                this._shouldSerializeDP = true;
            }
        }

        /// <remarks/>
        public tgAwardInfo AwardInfo {
            get {
                if ((this.awardInfoField == null)) {
                    this.awardInfoField = new tgAwardInfo();
                }
                return this.awardInfoField;
            }
            set {
                this.awardInfoField = value;
            }
        }

        /// <remarks/>
        public tgOWN OWN {
            get {
                if ((this.oWNField == null)) {
                    this.oWNField = new tgOWN();
                }
                return this.oWNField;
            }
            set {
                this.oWNField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Requester")]
        public System.Collections.Generic.List<tgRequester> Requester {
            get {
                if ((this.requesterField == null)) {
                    this.requesterField = new System.Collections.Generic.List<tgRequester>();
                }
                return this.requesterField;
            }
            set {
                this.requesterField = value;
            }
        }

        /// <remarks/>
        public tgCTR CTR {
            get {
                if ((this.cTRField == null)) {
                    this.cTRField = new tgCTR();
                }
                return this.cTRField;
            }
            set {
                this.cTRField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CnstSite")]
        public System.Collections.Generic.List<tgCnstSite> CnstSite {
            get {
                if ((this.cnstSiteField == null)) {
                    this.cnstSiteField = new System.Collections.Generic.List<tgCnstSite>();
                }
                return this.cnstSiteField;
            }
            set {
                this.cnstSiteField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NotifSite")]
        public System.Collections.Generic.List<tgNotifSite> NotifSite {
            get {
                if ((this.notifSiteField == null)) {
                    this.notifSiteField = new System.Collections.Generic.List<tgNotifSite>();
                }
                return this.notifSiteField;
            }
            set {
                this.notifSiteField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AddText")]
        public System.Collections.Generic.List<tgAddText> AddText {
            get {
                if ((this.addTextField == null)) {
                    this.addTextField = new System.Collections.Generic.List<tgAddText>();
                }
                return this.addTextField;
            }
            set {
                this.addTextField = value;
            }
        }

        /// <remarks/>
        public tgBoQ BoQ {
            get {
                if ((this.boQField == null)) {
                    this.boQField = new tgBoQ();
                }
                return this.boQField;
            }
            set {
                this.boQField = value;
            }
        }

        /// <remarks/>
        public tgWgChange WgChange {
            get {
                if ((this.wgChangeField == null)) {
                    this.wgChangeField = new tgWgChange();
                }
                return this.wgChangeField;
            }
            set {
                this.wgChangeField = value;
            }
        }

        private static System.Xml.Serialization.XmlSerializer serializer;

        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009.tgAward));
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
            return (this.dPField != default(tgAwardDP));
        }

        public virtual bool ShouldSerializeAwardInfo() {
            return (this.awardInfoField != null);
        }

        public virtual bool ShouldSerializeOWN() {
            return (this.oWNField != null);
        }

        public virtual bool ShouldSerializeCTR() {
            return (this.cTRField != null);
        }

        public virtual bool ShouldSerializeBoQ() {
            return (this.boQField != null);
        }

        public virtual bool ShouldSerializeWgChange() {
            return (this.wgChangeField != null);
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
                return ((tgAward)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally {
                if ((stringReader != null)) {
                    stringReader.Dispose();
                }
            }
        }

        public static tgAward Deserialize(System.IO.Stream s) {
            return ((tgAward)(Serializer.Deserialize(s)));
        }

        public virtual bool SaveToFile(string fileName, out System.Exception exception) {
            exception = null;
            try {
                SaveToFile(fileName);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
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
