namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgtableTC {

        private bool _shouldSerializeorg;

        private bool _shouldSerializeframe;

        private bool _shouldSerializealign;

        private System.Collections.Generic.List<tgtrTC> _tr;

        private string _class;

        private string _style;

        private tgAttAlignTable? _align;

        private string _border;

        private string _cellpadding;

        private tgAttFrame? _frame;

        private string _height;

        private string _width;

        private tgAttOrg? _org;

        private static System.Xml.Serialization.XmlSerializer serializer;

        [System.Xml.Serialization.XmlElementAttribute("tr")]
        public System.Collections.Generic.List<tgtrTC> tr {
            get {
                if ((this._tr == null)) {
                    this._tr = new System.Collections.Generic.List<tgtrTC>();
                }
                return this._tr;
            }
            set {
                this._tr = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string @class {
            get {
                return this._class;
            }
            set {
                this._class = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string style {
            get {
                return this._style;
            }
            set {
                this._style = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public tgAttAlignTable align {
            get {
                if ((this._align != null)) {
                    return ((tgAttAlignTable)(this._align));
                }
                else {
                    return tgAttAlignTable.left;
                }
            }
            set {
                this._align = value;
                this._shouldSerializealign = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool alignSpecified {
            get {
                return (this._align != null);
            }
            set {
                if ((value == false)) {
                    this._align = null;
                }
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string border {
            get {
                return this._border;
            }
            set {
                this._border = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string cellpadding {
            get {
                return this._cellpadding;
            }
            set {
                this._cellpadding = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public tgAttFrame frame {
            get {
                if ((this._frame != null)) {
                    return ((tgAttFrame)(this._frame));
                }
                else {
                    return tgAttFrame.box;
                }
            }
            set {
                this._frame = value;
                this._shouldSerializeframe = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool frameSpecified {
            get {
                return (this._frame != null);
            }
            set {
                if ((value == false)) {
                    this._frame = null;
                }
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string height {
            get {
                return this._height;
            }
            set {
                this._height = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string width {
            get {
                return this._width;
            }
            set {
                this._width = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public tgAttOrg org {
            get {
                if ((this._org != null)) {
                    return ((tgAttOrg)(this._org));
                }
                else {
                    return tgAttOrg.TAB;
                }
            }
            set {
                this._org = value;
                this._shouldSerializeorg = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool orgSpecified {
            get {
                return (this._org != null);
            }
            set {
                if ((value == false)) {
                    this._org = null;
                }
            }
        }

        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgtableTC));
                }
                return serializer;
            }
        }

        #region XmlSerializer Helper Methods
        public virtual bool ShouldSerializetr() {
            return ((this.tr != null) 
                        && (this.tr.Count > 0));
        }

        public virtual bool ShouldSerializealign() {
            if (_shouldSerializealign)
            {
                return true;
            }

            return this._align != ((tgAttAlignTable)(tgAttAlignTable.left));
        }

        public virtual bool ShouldSerializeframe() {
            if (_shouldSerializeframe)
            {
                return true;
            }

            return this._frame != ((tgAttFrame)(tgAttFrame.box));
        }

        public virtual bool ShouldSerializeorg() {
            if (_shouldSerializeorg)
            {
                return true;
            }

            return this._org != ((tgAttOrg)(tgAttOrg.TAB));
        }

        public virtual bool ShouldSerializeclass() {
            return !(string.IsNullOrEmpty(this.@class));
        }

        public virtual bool ShouldSerializestyle() {
            return !(string.IsNullOrEmpty(this.style));
        }

        public virtual bool ShouldSerializeborder() {
            return !(string.IsNullOrEmpty(this.border));
        }

        public virtual bool ShouldSerializecellpadding() {
            return !(string.IsNullOrEmpty(this.cellpadding));
        }

        public virtual bool ShouldSerializeheight() {
            return !(string.IsNullOrEmpty(this.height));
        }

        public virtual bool ShouldSerializewidth() {
            return !(string.IsNullOrEmpty(this.width));
        }

        public virtual string Serialize() {
            StreamReader reader = null;
            MemoryStream memoryStream = null;
            try {
                memoryStream = new MemoryStream();
                XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
                xmlWriterSettings.Indent = true;
                XmlWriter xmlWriter = XmlWriter.Create(memoryStream, xmlWriterSettings);
                Serializer.Serialize(xmlWriter, this);
                memoryStream.Seek(0, SeekOrigin.Begin);
                reader = new StreamReader(memoryStream);
                return reader.ReadToEnd();
            }
            finally {
                if ((reader != null)) {
                    reader.Dispose();
                }
                if ((memoryStream != null)) {
                    memoryStream.Dispose();
                }
            }
        }

        // Method to conveniently save the object to a file.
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
            StreamWriter streamWriter = null;
            try {
                string xmlString = this.Serialize();
                FileInfo xmlFile = new FileInfo(fileName);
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

        public static bool Deserialize(string input, out tgtableTC obj, out System.Exception exception) {
            exception = null;
            obj = default(tgtableTC);
            try {
                obj = Deserialize(input);
                return true;
            }
            catch (System.Exception e) {
                exception = e;
                return false;
            }
        }

        public static bool Deserialize(string input, out tgtableTC obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        public static tgtableTC Deserialize(string input) {
            StringReader stringReader = null;
            try {
                stringReader = new StringReader(input);
                return ((tgtableTC)(Serializer.Deserialize(XmlReader.Create(stringReader))));
            }
            finally {
                if ((stringReader != null)) {
                    stringReader.Dispose();
                }
            }
        }

        public static tgtableTC Deserialize(Stream s) {
            return ((tgtableTC)(Serializer.Deserialize(s)));
        }

        public static bool LoadFromFile(string fileName, out tgtableTC obj, out System.Exception exception) {
            exception = null;
            obj = default(tgtableTC);
            try {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception e) {
                exception = e;
                return false;
            }
        }

        public static bool LoadFromFile(string fileName, out tgtableTC obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static tgtableTC LoadFromFile(string fileName) {
            FileStream file = null;
            StreamReader sr = null;
            try {
                file = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                sr = new StreamReader(file);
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
        #endregion
    }
}
