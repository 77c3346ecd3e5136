namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgItemlist {

        private System.Collections.Generic.List<object> _items;

        private static System.Xml.Serialization.XmlSerializer serializer;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Item", typeof(tgItem))]
        [System.Xml.Serialization.XmlElementAttribute("MarkupItem", typeof(tgMarkupItem))]
        [System.Xml.Serialization.XmlElementAttribute("MastAgrItems", typeof(tgMastAgrItems))]
        [System.Xml.Serialization.XmlElementAttribute("PerfDescr", typeof(tgPerfDescr))]
        [System.Xml.Serialization.XmlElementAttribute("Remark", typeof(tgRemark))]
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

        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgItemlist));
                }
                return serializer;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeItems() {
            return ((this.Items != null) 
                        && (this.Items.Count > 0));
        }

        /// <remarks/>
        public virtual string Serialize() {
            System.IO.StreamReader xmlSr = null;
            System.IO.MemoryStream mem = null;
            try {
                // We are serializing in memory. 
                mem = new System.IO.MemoryStream();
                System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
                settings.Indent = true;
                System.Xml.XmlWriter xmlWrtr = System.Xml.XmlWriter.Create(mem, settings);
                // Now we can serialize
                Serializer.Serialize(xmlWrtr, this);
                mem.Seek(0, System.IO.SeekOrigin.Begin);
                // Put the serialized content into a streamreader
                xmlSr = new System.IO.StreamReader(mem);
                // return the string
                return xmlSr.ReadToEnd();
            }
            finally {
                if ((xmlSr != null)) {
                    xmlSr.Dispose();
                }
                if ((mem != null)) {
                    mem.Dispose();
                }
            }
        }

        /// <remarks/>
        public static bool Deserialize(string input, out tgItemlist obj, out System.Exception exception) {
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

        /// <remarks/>
        public static bool Deserialize(string input, out tgItemlist obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        /// <remarks/>
        public static tgItemlist Deserialize(string input) {
            System.IO.StringReader sr = null;
            try {
                sr = new System.IO.StringReader(input);
                return ((tgItemlist)(Serializer.Deserialize(System.Xml.XmlReader.Create(sr))));
            }
            finally {
                if ((sr != null)) {
                    sr.Dispose();
                }
            }
        }

        /// <remarks/>
        public static tgItemlist Deserialize(System.IO.Stream s) {
            return ((tgItemlist)(Serializer.Deserialize(s)));
        }

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        public static bool LoadFromFile(string fileName, out tgItemlist obj, out System.Exception exception) {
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

        /// <remarks/>
        public static bool LoadFromFile(string fileName, out tgItemlist obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        /// <remarks/>
        public static tgItemlist LoadFromFile(string fileName) {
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
