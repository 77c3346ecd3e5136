namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014 {
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    public class tgOWN {
        
        private tgAddress addressField;
        
        private string dPNoField;
        
        private string awardNoField;
        
        private string acctRecNoField;
        
        private tgCntryType cntryTypeField;
        
        private bool cntryTypeFieldSpecified;
        
        private string cntryNameField;
        
        private List<tgAddText> addTextField;
        
        private static System.Xml.Serialization.XmlSerializer serializer;
        
        /// <remarks/>
        public tgAddress Address {
            get {
                if (this.addressField == null) {
                    this.addressField = new tgAddress();
                }
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string DPNo {
            get {
                return this.dPNoField;
            }
            set {
                this.dPNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string AwardNo {
            get {
                return this.awardNoField;
            }
            set {
                this.awardNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string AcctRecNo {
            get {
                return this.acctRecNoField;
            }
            set {
                this.acctRecNoField = value;
            }
        }
        
        /// <remarks/>
        public tgCntryType CntryType {
            get {
                return this.cntryTypeField;
            }
            set {
                this.cntryTypeField = value;
                this.cntryTypeFieldSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(3)]
        public string CntryName {
            get {
                return this.cntryNameField;
            }
            set {
                this.cntryNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AddText")]
        public List<tgAddText> AddText {
            get {
                if (this.addTextField == null) {
                    this.addTextField = new List<tgAddText>();
                }
                return this.addTextField;
            }
            set {
                this.addTextField = value;
            }
        }
        
        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if (serializer == null) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgOWN));
                }
                return serializer;
            }
        }
        
        public virtual bool ShouldSerializeAddText() {
            return this.AddText != null && this.AddText.Count > 0;
        }
        
        public virtual bool ShouldSerializeCntryType() {
            if (this.cntryTypeFieldSpecified) {
                return true;
            }
            return this.cntryTypeField != default(tgCntryType);
        }
        
        public virtual bool ShouldSerializeAddress() {
            return this.addressField != null;
        }
        
        public virtual bool ShouldSerializeDPNo() {
            return !string.IsNullOrEmpty(this.DPNo);
        }
        
        public virtual bool ShouldSerializeAwardNo() {
            return !string.IsNullOrEmpty(this.AwardNo);
        }
        
        public virtual bool ShouldSerializeAcctRecNo() {
            return !string.IsNullOrEmpty(this.AcctRecNo);
        }
        
        public virtual bool ShouldSerializeCntryName() {
            return !string.IsNullOrEmpty(this.CntryName);
        }
        
        public virtual string Serialize() {
            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream()) {
                System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
                settings.Indent = true;
                System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, settings);
                Serializer.Serialize(xmlWriter, this);
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                using (System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream)) {
                    return streamReader.ReadToEnd();
                }
            }
        }
        
        public static bool Deserialize(string input, out tgOWN obj, out System.Exception exception) {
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
        
        public static bool Deserialize(string input, out tgOWN obj) {
            System.Exception exception;
            return Deserialize(input, out obj, out exception);
        }
        
        public static tgOWN Deserialize(string input) {
            using (System.IO.StringReader stringReader = new System.IO.StringReader(input)) {
                return (tgOWN)Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader));
            }
        }
        
        public static tgOWN Deserialize(System.IO.Stream s) {
            return (tgOWN)Serializer.Deserialize(s);
        }
        
        public virtual bool SaveToFile(string fileName, out System.Exception exception) {
            exception = null;
            try {
                this.SaveToFile(fileName);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public virtual void SaveToFile(string fileName) {
            string xmlString = this.Serialize();
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(fileName);
            using (System.IO.StreamWriter streamWriter = fileInfo.CreateText()) {
                streamWriter.WriteLine(xmlString);
            }
        }
        
        public static bool LoadFromFile(string fileName, out tgOWN obj, out System.Exception exception) {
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
        
        public static bool LoadFromFile(string fileName, out tgOWN obj) {
            System.Exception exception;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        public static tgOWN LoadFromFile(string fileName) {
            string xmlString;
            using (System.IO.FileStream fileStream = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read)) {
                using (System.IO.StreamReader streamReader = new System.IO.StreamReader(fileStream)) {
                    xmlString = streamReader.ReadToEnd();
                }
            }
            return Deserialize(xmlString);
        }
    }
}
