namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgAward {
        
        private bool _shouldSerializeDP;
        
        private tgDP _dp;
        
        private tgAwardInfo _awardInfo;
        
        private tgIndivAgrInfo _indivAgrInfo;
        
        private tgOWN _oWN;
        
        private System.Collections.Generic.List<tgRequester> _requester;
        
        private tgCTR _cTR;
        
        private System.Collections.Generic.List<tgCnstSite> _cnstSite;
        
        private System.Collections.Generic.List<tgNotifSite> _notifSite;
        
        private System.Collections.Generic.List<tgAddText> _addText;
        
        private tgBoQ _boQ;
        
        private tgWgChange _wgChange;

        private static System.Xml.Serialization.XmlSerializer serializer;
        
        public tgDP DP {
            get {
                return this._dp;
            }
            set {
                this._dp = value;
                this._shouldSerializeDP = true;
            }
        }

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


        public virtual bool ShouldSerializeRequester() {
            if ((this.Requester == null)) {
                return false;
            }
            if ((this.Requester.Count == 0)) {
                return false;
            }
            return true;
        }

        public virtual bool ShouldSerializeCnstSite() {
            if ((this.CnstSite == null)) {
                return false;
            }
            if ((this.CnstSite.Count == 0)) {
                return false;
            }
            return true;
        }

        public virtual bool ShouldSerializeNotifSite() {
            if ((this.NotifSite == null)) {
                return false;
            }
            if ((this.NotifSite.Count == 0)) {
                return false;
            }
            return true;
        }

        public virtual bool ShouldSerializeAddText() {
            if ((this.AddText == null)) {
                return false;
            }
            if ((this.AddText.Count == 0)) {
                return false;
            }
            return true;
        }

        public virtual bool ShouldSerializeDP() {
            if (this._shouldSerializeDP) {
                return true;
            }
            if ((this.DP != default(tgDP))) {
                return true;
            }
            return false;
        }

        public virtual bool ShouldSerializeAwardInfo() {
            if ((this._awardInfo == null)) {
                return false;
            }
            return true;
        }

        public virtual bool ShouldSerializeIndivAgrInfo() {
            if ((this._indivAgrInfo == null)) {
                return false;
            }
            return true;
        }

        public virtual bool ShouldSerializeOWN() {
            if ((this._oWN == null)) {
                return false;
            }
            return true;
        }

        public virtual bool ShouldSerializeCTR() {
            if ((this._cTR == null)) {
                return false;
            }
            return true;
        }

        public virtual bool ShouldSerializeBoQ() {
            if ((this._boQ == null)) {
                return false;
            }
            return true;
        }

        public virtual bool ShouldSerializeWgChange() {
            if ((this._wgChange == null)) {
                return false;
            }
            return true;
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
                streamWriter.Close();
            }
            finally {
                if ((streamWriter != null)) {
                    streamWriter.Dispose();
                }
            }
        }
        
        public static bool LoadFromFile(string fileName, out tgAward obj, out System.Exception exception) {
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
