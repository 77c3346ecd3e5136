namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgMaterialItem {

        private bool _shouldSerializeBidUpDownPct;

        private bool _shouldSerializePredIT;

        private System.Nullable<decimal> _predIT;

        private tgDescription _description;

        private System.Nullable<decimal> _bidUpDownPct;

        private string _id;

        private string _rNoPart;

        private string _rNoIndex;

        private static System.Xml.Serialization.XmlSerializer serializer;

        public decimal PredIT {
            get {
                if (this._predIT.HasValue) {
                    return this._predIT.Value;
                }
                else {
                    return 0M;
                }
            }
            set {
                this._predIT = value;
                this._shouldSerializePredIT = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PredITSpecified {
            get {
                return this._predIT.HasValue;
            }
            set {
                if ((value == false)) {
                    this._predIT = default;
                }
            }
        }

        public tgDescription Description {
            get {
                if ((this._description == null)) {
                    this._description = new tgDescription();
                }
                return this._description;
            }
            set {
                this._description = value;
            }
        }

        public decimal BidUpDownPct {
            get {
                if (this._bidUpDownPct.HasValue) {
                    return this._bidUpDownPct.Value;
                }
                else {
                    return 0M;
                }
            }
            set {
                this._bidUpDownPct = value;
                this._shouldSerializeBidUpDownPct = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BidUpDownPctSpecified {
            get {
                return this._bidUpDownPct.HasValue;
            }
            set {
                if ((value == false)) {
                    this._bidUpDownPct = default;
                }
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        [System.ComponentModel.DataAnnotations.RegularExpression(@"(_|[0-9]|[A-Z]|[a-z]){1,14}")]
        public string RNoPart {
            get {
                return this._rNoPart;
            }
            set {
                this._rNoPart = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        [System.ComponentModel.DataAnnotations.RegularExpression(@"(_|[0-9]|[A-Z]|[a-z]){1,1}")]
        public string RNoIndex {
            get {
                return this._rNoIndex;
            }
            set {
                this._rNoIndex = value;
            }
        }

        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((tgMaterialItem.serializer == null)) {
                    tgMaterialItem.serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgMaterialItem));
                }
                return tgMaterialItem.serializer;
            }
        }

        public virtual bool ShouldSerializePredIT() {
            if (this._shouldSerializePredIT) {
                return true;
            }
            return (this._predIT != 0M);
        }
        public virtual bool ShouldSerializeBidUpDownPct() {
            if (this._shouldSerializeBidUpDownPct) {
                return true;
            }
            return (this._bidUpDownPct != 0M);
        }
        public virtual bool ShouldSerializeDescription() {
            return (this._description != null);
        }
        public virtual bool ShouldSerializeID() {
            return (!(string.IsNullOrEmpty(this.ID) == true));
        }
        public virtual bool ShouldSerializeRNoPart() {
            return (!(string.IsNullOrEmpty(this.RNoPart) == true));
        }
        public virtual bool ShouldSerializeRNoIndex() {
            return (!(string.IsNullOrEmpty(this.RNoIndex) == true));
        }

        public virtual string Serialize() {
            System.IO.StreamReader streamReader = null;
            System.IO.MemoryStream memoryStream = null;
            try {
                memoryStream = new System.IO.MemoryStream();
                System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
                xmlWriterSettings.Indent = true;
                System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, xmlWriterSettings);
                tgMaterialItem.Serializer.Serialize(xmlWriter, this);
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

        public static bool Deserialize(string input, out tgMaterialItem obj, out System.Exception exception) {
            exception = null;
            obj = default(tgMaterialItem);
            try {
                obj = tgMaterialItem.Deserialize(input);
                return true;
            }
            catch (System.Exception e) {
                exception = e;
                return false;
            }
        }

        public static bool Deserialize(string input, out tgMaterialItem obj) {
            System.Exception exception = null;
            return tgMaterialItem.Deserialize(input, out obj, out exception);
        }

        public static tgMaterialItem Deserialize(string input) {
            System.IO.StringReader stringReader = null;
            try {
                stringReader = new System.IO.StringReader(input);
                return ((tgMaterialItem)(tgMaterialItem.Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally {
                if ((stringReader != null)) {
                    stringReader.Dispose();
                }
            }
        }

        public static tgMaterialItem Deserialize(System.IO.Stream s) {
            return ((tgMaterialItem)(tgMaterialItem.Serializer.Deserialize(s)));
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
                streamWriter.Dispose();
            }
            finally {
                if ((streamWriter != null)) {
                    streamWriter.Dispose();
                }
            }
        }

        public static bool LoadFromFile(string fileName, out tgMaterialItem obj, out System.Exception exception) {
            exception = null;
            obj = default(tgMaterialItem);
            try {
                obj = tgMaterialItem.LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception e) {
                exception = e;
                return false;
            }
        }

        public static bool LoadFromFile(string fileName, out tgMaterialItem obj) {
            System.Exception exception = null;
            return tgMaterialItem.LoadFromFile(fileName, out obj, out exception);
        }

        public static tgMaterialItem LoadFromFile(string fileName) {
            System.IO.FileStream file = null;
            System.IO.StreamReader sr = null;
            try {
                file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr = new System.IO.StreamReader(file);
                string xmlString = sr.ReadToEnd();
                sr.Dispose();
                file.Dispose();
                return tgMaterialItem.Deserialize(xmlString);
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
