namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgMarkupItemCTR {

        private bool _shouldSerializeMarkup;

        private System.Collections.Generic.List<tgRefItem> _refItem;

        private System.Nullable<decimal> _markup;

        private tgDescription _description;

        private System.Collections.Generic.List<tgCtlgAssign> _ctlgAssign;

        private string _id;

        private string _rNoPart;

        private string _rNoIndex;

        private static System.Xml.Serialization.XmlSerializer serializer;

        [System.Xml.Serialization.XmlElementAttribute("RefItem")]
        public System.Collections.Generic.List<tgRefItem> RefItem {
            get {
                if ((this._refItem == null)) {
                    this._refItem = new System.Collections.Generic.List<tgRefItem>();
                }
                return this._refItem;
            }
            set {
                this._refItem = value;
            }
        }

        public decimal Markup {
            get {
                if (this._markup.HasValue) {
                    return this._markup.Value;
                }
                else {
                    return 0M;
                }
            }
            set {
                this._markup = value;
                this._shouldSerializeMarkup = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MarkupSpecified {
            get {
                return this._markup.HasValue;
            }
            set {
                if ((value == false)) {
                    this._markup = default;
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

        [System.Xml.Serialization.XmlElementAttribute("CtlgAssign")]
        public System.Collections.Generic.List<tgCtlgAssign> CtlgAssign {
            get {
                if ((this._ctlgAssign == null)) {
                    this._ctlgAssign = new System.Collections.Generic.List<tgCtlgAssign>();
                }
                return this._ctlgAssign;
            }
            set {
                this._ctlgAssign = value;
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
                if ((tgMarkupItemCTR.serializer == null)) {
                    tgMarkupItemCTR.serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgMarkupItemCTR));
                }
                return tgMarkupItemCTR.serializer;
            }
        }

        public virtual bool ShouldSerializeRefItem() {
            return (!((this.RefItem == null) 
                        || (this.RefItem.Count == 0)));
        }
        public virtual bool ShouldSerializeCtlgAssign() {
            return (!((this.CtlgAssign == null) 
                        || (this.CtlgAssign.Count == 0)));
        }
        public virtual bool ShouldSerializeMarkup() {
            if (this._shouldSerializeMarkup) {
                return true;
            }
            return (this._markup != 0M);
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
                tgMarkupItemCTR.Serializer.Serialize(xmlWriter, this);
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

        public static bool Deserialize(string input, out tgMarkupItemCTR obj, out System.Exception exception) {
            exception = null;
            obj = default(tgMarkupItemCTR);
            try {
                obj = tgMarkupItemCTR.Deserialize(input);
                return true;
            }
            catch (System.Exception e) {
                exception = e;
                return false;
            }
        }

        public static bool Deserialize(string input, out tgMarkupItemCTR obj) {
            System.Exception exception = null;
            return tgMarkupItemCTR.Deserialize(input, out obj, out exception);
        }

        public static tgMarkupItemCTR Deserialize(string input) {
            System.IO.StringReader stringReader = null;
            try {
                stringReader = new System.IO.StringReader(input);
                return ((tgMarkupItemCTR)(tgMarkupItemCTR.Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally {
                if ((stringReader != null)) {
                    stringReader.Dispose();
                }
            }
        }

        public static tgMarkupItemCTR Deserialize(System.IO.Stream s) {
            return ((tgMarkupItemCTR)(tgMarkupItemCTR.Serializer.Deserialize(s)));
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

        public static bool LoadFromFile(string fileName, out tgMarkupItemCTR obj, out System.Exception exception) {
            exception = null;
            obj = default(tgMarkupItemCTR);
            try {
                obj = tgMarkupItemCTR.LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception e) {
                exception = e;
                return false;
            }
        }

        public static bool LoadFromFile(string fileName, out tgMarkupItemCTR obj) {
            System.Exception exception = null;
            return tgMarkupItemCTR.LoadFromFile(fileName, out obj, out exception);
        }

        public static tgMarkupItemCTR LoadFromFile(string fileName) {
            System.IO.FileStream file = null;
            System.IO.StreamReader sr = null;
            try {
                file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr = new System.IO.StreamReader(file);
                string xmlString = sr.ReadToEnd();
                sr.Dispose();
                file.Dispose();
                return tgMarkupItemCTR.Deserialize(xmlString);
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
