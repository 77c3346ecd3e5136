using System.Xml.Serialization;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System;
namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgulTC {
        
        private System.Collections.Generic.List<tgliTC> _li;
        
        private string _class;
        
        private string _style;
        
        private static System.Xml.Serialization.XmlSerializer serializer;
        
        [System.Xml.Serialization.XmlElementAttribute("li")]
        public System.Collections.Generic.List<tgliTC> li {
            get {
                if ((this._li == null)) {
                    this._li = new System.Collections.Generic.List<tgliTC>();
                }
                return this._li;
            }
            set {
                this._li = value;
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
        
        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgulTC));
                }
                return serializer;
            }
        }
        
        #region XmlSerializer Helper Methods
        public virtual bool ShouldSerializeli() {
            return ((this.li != null) 
                        && (this.li.Count > 0));
        }
        
        public virtual bool ShouldSerializeclass() {
            return !(string.IsNullOrEmpty(this.@class));
        }
        
        public virtual bool ShouldSerializestyle() {
            return !(string.IsNullOrEmpty(this.style));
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
        
        public static bool Deserialize(string input, out tgulTC obj, out System.Exception exception) {
            exception = null;
            obj = default(tgulTC);
            try {
                obj = Deserialize(input);
                return true;
            }
            catch (System.Exception e) {
                exception = e;
                return false;
            }
        }
        
        public static bool Deserialize(string input, out tgulTC obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        
        public static tgulTC Deserialize(string input) {
            StringReader stringReader = null;
            try {
                stringReader = new StringReader(input);
                return ((tgulTC)(Serializer.Deserialize(XmlReader.Create(stringReader))));
            }
            finally {
                if ((stringReader != null)) {
                    stringReader.Dispose();
                }
            }
        }
        
        public static tgulTC Deserialize(Stream s) {
            return ((tgulTC)(Serializer.Deserialize(s)));
        }

        public static bool LoadFromFile(string fileName, out tgulTC obj, out System.Exception exception) {
            exception = null;
            obj = default(tgulTC);
            try {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception e) {
                exception = e;
                return false;
            }
        }
        
        public static bool LoadFromFile(string fileName, out tgulTC obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        public static tgulTC LoadFromFile(string fileName) {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgtrTC {
        
        private bool _shouldSerializevalign;
        
        private bool _shouldSerializealign;
        
        private System.Collections.Generic.List<tgth> _th;
        
        private System.Collections.Generic.List<tgtdTC> _td;
        
        private string _class;
        
        private string _style;
        
        private tgAttAlign? _align;
        
        private tgAttValign? _valign;
        
        private static System.Xml.Serialization.XmlSerializer serializer;
        
        [System.Xml.Serialization.XmlElementAttribute("th")]
        public System.Collections.Generic.List<tgth> th {
            get {
                if ((this._th == null)) {
                    this._th = new System.Collections.Generic.List<tgth>();
                }
                return this._th;
            }
            set {
                this._th = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("td")]
        public System.Collections.Generic.List<tgtdTC> td {
            get {
                if ((this._td == null)) {
                    this._td = new System.Collections.Generic.List<tgtdTC>();
                }
                return this._td;
            }
            set {
                this._td = value;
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
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgtrTC));
                }
                return serializer;
            }
        }
        
        #region XmlSerializer Helper Methods
        public virtual bool ShouldSerializeth() {
            return ((this.th != null) 
                        && (this.th.Count > 0));
        }
        
        public virtual bool ShouldSerializetd() {
            return ((this.td != null) 
                        && (this.td.Count > 0));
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

        public static bool Deserialize(string input, out tgtrTC obj, out System.Exception exception) {
            exception = null;
            obj = default(tgtrTC);
            try {
                obj = Deserialize(input);
                return true;
            }
            catch (System.Exception e) {
                exception = e;
                return false;
            }
        }
        
        public static bool Deserialize(string input, out tgtrTC obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        
        public static tgtrTC Deserialize(string input) {
            StringReader stringReader = null;
            try {
                stringReader = new StringReader(input);
                return ((tgtrTC)(Serializer.Deserialize(XmlReader.Create(stringReader))));
            }
            finally {
                if ((stringReader != null)) {
                    stringReader.Dispose();
                }
            }
        }
        
        public static tgtrTC Deserialize(Stream s) {
            return ((tgtrTC)(Serializer.Deserialize(s)));
        }
        
        public static bool LoadFromFile(string fileName, out tgtrTC obj, out System.Exception exception) {
            exception = null;
            obj = default(tgtrTC);
            try {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception e) {
                exception = e;
                return false;
            }
        }
        
        public static bool LoadFromFile(string fileName, out tgtrTC obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        public static tgtrTC LoadFromFile(string fileName) {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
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
