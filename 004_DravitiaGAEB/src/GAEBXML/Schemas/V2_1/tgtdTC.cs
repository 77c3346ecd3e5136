namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgtdTC {

        private bool _shouldSerializevalign;

        private bool _shouldSerializealign;

        private System.Collections.Generic.List<object> _items;

        private string _class;

        private string _style;

        private tgAttAlign? _align;

        private string _colspan;

        private string _rowspan;

        private tgAttValign? _valign;

        private static System.Xml.Serialization.XmlSerializer serializer;

        [System.Xml.Serialization.XmlElementAttribute("TextComplement", typeof(tgTextComplement))]
        [System.Xml.Serialization.XmlElementAttribute("br", typeof(string), DataType="normalizedString")]
        [System.Xml.Serialization.XmlElementAttribute("div", typeof(tgdivTC))]
        [System.Xml.Serialization.XmlElementAttribute("ol", typeof(tgolTC))]
        [System.Xml.Serialization.XmlElementAttribute("p", typeof(tgpTC))]
        [System.Xml.Serialization.XmlElementAttribute("span", typeof(tgspan))]
        [System.Xml.Serialization.XmlElementAttribute("table", typeof(tgtableTC))]
        [System.Xml.Serialization.XmlElementAttribute("ul", typeof(tgulTC))]
        public System.Collections.Generic.List<object> Items {
            get {
                if ((this._items == null)) {
                    this._items = new System.Collections.Generic.List<object>();
                }
                return this._items;
            }
            set {
                this._items = value;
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
        public tgAttAlign align {
            get {
                if ((this._align != null)) {
                    return ((tgAttAlign)(this._align));
                }
                else {
                    return tgAttAlign.left;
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
        public string colspan {
            get {
                return this._colspan;
            }
            set {
                this._colspan = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string rowspan {
            get {
                return this._rowspan;
            }
            set {
                this._rowspan = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public tgAttValign valign {
            get {
                if ((this._valign != null)) {
                    return ((tgAttValign)(this._valign));
                }
                else {
                    return tgAttValign.bottom;
                }
            }
            set {
                this._valign = value;
                this._shouldSerializevalign = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool valignSpecified {
            get {
                return (this._valign != null);
            }
            set {
                if ((value == false)) {
                    this._valign = null;
                }
            }
        }

        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgtdTC));
                }
                return serializer;
            }
        }

        #region XmlSerializer Helper Methods
        public virtual bool ShouldSerializeItems() {
            return ((this.Items != null) 
                        && (this.Items.Count > 0));
        }

        public virtual bool ShouldSerializealign() {
            if (_shouldSerializealign)
            {
                return true;
            }

            return this._align != ((tgAttAlign)(tgAttAlign.left));
        }

        public virtual bool ShouldSerializevalign() {
            if (_shouldSerializevalign)
            {
                return true;
            }

            return this._valign != ((tgAttValign)(tgAttValign.bottom));
        }

        public virtual bool ShouldSerializeclass() {
            return !(string.IsNullOrEmpty(this.@class));
        }

        public virtual bool ShouldSerializestyle() {
            return !(string.IsNullOrEmpty(this.style));
        }

        public virtual bool ShouldSerializecolspan() {
            return !(string.IsNullOrEmpty(this.colspan));
        }

        public virtual bool ShouldSerializerowspan() {
            return !(string.IsNullOrEmpty(this.rowspan));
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

        public static bool Deserialize(string input, out tgtdTC obj, out System.Exception exception) {
            exception = null;
            obj = default(tgtdTC);
            try {
                obj = Deserialize(input);
                return true;
            }
            catch (System.Exception e) {
                exception = e;
                return false;
            }
        }

        public static bool Deserialize(string input, out tgtdTC obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        public static tgtdTC Deserialize(string input) {
            StringReader stringReader = null;
            try {
                stringReader = new StringReader(input);
                return ((tgtdTC)(Serializer.Deserialize(XmlReader.Create(stringReader))));
            }
            finally {
                if ((stringReader != null)) {
                    stringReader.Dispose();
                }
            }
        }

        public static tgtdTC Deserialize(Stream s) {
            return ((tgtdTC)(Serializer.Deserialize(s)));
        }

        public static bool LoadFromFile(string fileName, out tgtdTC obj, out System.Exception exception) {
            exception = null;
            obj = default(tgtdTC);
            try {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception e) {
                exception = e;
                return false;
            }
        }

        public static bool LoadFromFile(string fileName, out tgtdTC obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static tgtdTC LoadFromFile(string fileName) {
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
