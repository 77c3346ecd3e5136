namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    public class tgOutlineText {

        private bool shouldSerializeOutlTSAField;

        private System.Nullable<tgYesNo> outlTSAField;

        private tgOutlTxt outlTxtField;

        private static System.Xml.Serialization.XmlSerializer serializer;

        /// <remarks/>
        public tgYesNo OutlTSA {
            get
            {
                if (this.outlTSAField.HasValue) {
                    return this.outlTSAField.Value;
                }
                return tgYesNo.Yes;
            }
            set
            {
                this.outlTSAField = value;
                this.shouldSerializeOutlTSAField = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OutlTSASpecified {
            get {
                return this.outlTSAField.HasValue;
            }
            set {
                if (!value) {
                    this.outlTSAField = null;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public tgOutlTxt OutlTxt {

            get {
                if ((this.outlTxtField == null)) {
                    this.outlTxtField = new tgOutlTxt();
                }
                return this.outlTxtField;
            }
            set {
                this.outlTxtField = value;
            }
        }

        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgOutlineText));
                }
                return serializer;
            }
        }

        public virtual bool ShouldSerializeOutlTSA() {
            if (this.shouldSerializeOutlTSAField) {
                return true;
            }
            return this.outlTSAField != tgYesNo.Yes;
        }

        public virtual bool ShouldSerializeOutlTxt() {
            return this.outlTxtField != null;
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

        public static bool Deserialize(string input, out tgOutlineText obj, out System.Exception exception) {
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

        public static bool Deserialize(string input, out tgOutlineText obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        public static tgOutlineText Deserialize(string input) {
            using (System.IO.StringReader stringReader = new System.IO.StringReader(input)) {
                return ((tgOutlineText)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
        }

        public static tgOutlineText Deserialize(System.IO.Stream s) {
            return ((tgOutlineText)(Serializer.Deserialize(s)));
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
            System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
            using (System.IO.StreamWriter streamWriter = xmlFile.CreateText()) {
                streamWriter.WriteLine(xmlString);
            }
        }

        public static bool LoadFromFile(string fileName, out tgOutlineText obj, out System.Exception exception) {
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

        public static bool LoadFromFile(string fileName, out tgOutlineText obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static tgOutlineText LoadFromFile(string fileName) {
            string xmlString;
            using (System.IO.FileStream file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            using (System.IO.StreamReader streamReader = new System.IO.StreamReader(file)) {
                xmlString = streamReader.ReadToEnd();
            }
            return Deserialize(xmlString);
        }
    }
}
