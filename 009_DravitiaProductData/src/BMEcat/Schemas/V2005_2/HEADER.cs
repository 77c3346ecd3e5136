using System.Xml.Serialization;

#pragma warning disable 1591

namespace Dravitia.ProductData.BMEcat.Schemas.V2005_2
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;


    [GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    [XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005.2", IsNullable=false)]
    public partial class HEADER {
        
        private bool _shouldSerializeItem1ElementName;
        
        private bool _shouldSerializeItem1;
        
        private bool _shouldSerializeItem;
        
        private string _gENERATOR_INFO;
        
        private CATALOG _cATALOG;
        
        private object _item;
        
        private System.Collections.Generic.List<object> _items;
        
        private object _item1;
        
        private Item1ChoiceType _item1ElementName;

        private System.Collections.Generic.List<PARTY> _pARTIES;
        
        private System.Collections.Generic.List<AREA> _aREAS;
        
        private udxHEADER _uSER_DEFINED_EXTENSIONS;
        
        private static XmlSerializer serializer;
        
        [StringLength(250, MinimumLength=1)]
        public string GENERATOR_INFO {
            get {
                return this._gENERATOR_INFO;
            }
            set {
                this._gENERATOR_INFO = value;
            }
        }
        
        public CATALOG CATALOG {
            get {
                if ((this._cATALOG == null)) {
                    this._cATALOG = new CATALOG();
                }
                return this._cATALOG;
            }
            set {
                this._cATALOG = value;
            }
        }
        
        [XmlElementAttribute("BUYER", typeof(BUYER))]
        [XmlElementAttribute("BUYER_IDREF", typeof(typePARTY_ID))]
        public object Item {
            get {
                return this._item;
            }
            set {
                this._item = value;
                this._shouldSerializeItem = true;
            }
        }
        
        [XmlElementAttribute("AGREEMENT", typeof(AGREEMENT))]
        [XmlElementAttribute("LEGAL_INFO", typeof(LEGAL_INFO))]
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
        
        [XmlElementAttribute("DOCUMENT_CREATOR_IDREF", typeof(typePARTY_ID))]
        [XmlElementAttribute("SUPPLIER", typeof(SUPPLIER))]
        [XmlElementAttribute("SUPPLIER_IDREF", typeof(typePARTY_ID))]
        [XmlChoiceIdentifierAttribute("Item1ElementName")]
        public object Item1 {
            get {
                return this._item1;
            }
            set {
                this._item1 = value;
                this._shouldSerializeItem1 = true;
            }
        }
        
        [XmlIgnore()]
        public Item1ChoiceType Item1ElementName {
            get {
                return this._item1ElementName;
            }
            set {
                this._item1ElementName = value;
                this._shouldSerializeItem1ElementName = true;
            }
        }

        [XmlArrayItemAttribute("PARTY", IsNullable=false)]
        public System.Collections.Generic.List<PARTY> PARTIES {
            get {
                if ((this._pARTIES == null)) {
                    this._pARTIES = new System.Collections.Generic.List<PARTY>();
                }
                return this._pARTIES;
            }
            set {
                this._pARTIES = value;
            }
        }
        
        [XmlArrayItemAttribute("AREA", IsNullable=false)]
        public System.Collections.Generic.List<AREA> AREAS {
            get {
                if ((this._aREAS == null)) {
                    this._aREAS = new System.Collections.Generic.List<AREA>();
                }
                return this._aREAS;
            }
            set {
                this._aREAS = value;
            }
        }
        
        public udxHEADER USER_DEFINED_EXTENSIONS {
            get {
                if ((this._uSER_DEFINED_EXTENSIONS == null)) {
                    this._uSER_DEFINED_EXTENSIONS = new udxHEADER();
                }
                return this._uSER_DEFINED_EXTENSIONS;
            }
            set {
                this._uSER_DEFINED_EXTENSIONS = value;
            }
        }
        
        private static XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new XmlSerializer(typeof(HEADER));
                }
                return serializer;
            }
        }
        
        public virtual bool ShouldSerializeItems() {
            return ((this.Items != null) 
                        && (this.Items.Count > 0));
        }

        public virtual bool ShouldSerializePARTIES() {
            return ((this.PARTIES != null) 
                        && (this.PARTIES.Count > 0));
        }
        
        public virtual bool ShouldSerializeAREAS() {
            return ((this.AREAS != null) 
                        && (this.AREAS.Count > 0));
        }
        
        public virtual bool ShouldSerializeItem() {
            if (_shouldSerializeItem) {
                return true;
            }
            return (_item != null);
        }
        
        public virtual bool ShouldSerializeItem1() {
            if (_shouldSerializeItem1) {
                return true;
            }
            return (_item1 != null);
        }
        
        public virtual bool ShouldSerializeItem1ElementName() {
            if (_shouldSerializeItem1ElementName) {
                return true;
            }
            return (_item1ElementName != Item1ChoiceType.DOCUMENT_CREATOR_IDREF);
        }
        
        public virtual bool ShouldSerializeCATALOG() {
            return (this._cATALOG != null);
        }
        
        public virtual bool ShouldSerializeUSER_DEFINED_EXTENSIONS() {
            return (this._uSER_DEFINED_EXTENSIONS != null);
        }
        
        public virtual bool ShouldSerializeGENERATOR_INFO() {
            return (!(string.IsNullOrEmpty(GENERATOR_INFO)) 
                        && (this.GENERATOR_INFO.Length >= 1));
        }
        
        public virtual string Serialize() {
            StreamReader reader = null;
            MemoryStream memoryStream = null;
            try {
                memoryStream = new MemoryStream();
                XmlWriterSettings writerSettings = new XmlWriterSettings();
                writerSettings.Indent = true;
                XmlWriter xmlWriter = XmlWriter.Create(memoryStream, writerSettings);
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
        
        public static bool Deserialize(string input, out HEADER obj, out System.Exception exception) {
            exception = null;
            obj = default(HEADER);
            try {
                obj = Deserialize(input);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public static bool Deserialize(string input, out HEADER obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        
        public static HEADER Deserialize(string input) {
            StringReader sr = null;
            try {
                sr = new StringReader(input);
                return ((HEADER)(Serializer.Deserialize(XmlReader.Create(sr))));
            }
            finally {
                if ((sr != null)) {
                    sr.Dispose();
                }
            }
        }
        
        public static HEADER Deserialize(System.IO.Stream s) {
            return ((HEADER)(Serializer.Deserialize(s)));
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
        
        public static bool LoadFromFile(string fileName, out HEADER obj, out System.Exception exception) {
            exception = null;
            obj = default(HEADER);
            try {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public static bool LoadFromFile(string fileName, out HEADER obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        public static HEADER LoadFromFile(string fileName) {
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

#pragma warning restore 1591
