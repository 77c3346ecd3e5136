namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public partial class tgMarkupSubQty {
        
        private bool _shouldSerializeSubQty;
        
        private tgRefItem _refItem;

        private decimal? _subQty;

        public tgRefItem RefItem {
            get {
                if ((_refItem == null)) {
                    _refItem = new tgRefItem();
                }
                return _refItem;
            }
            set {
                _refItem = value;
            }
        }

        public decimal SubQty
        {
            get
            {
                if (_subQty.HasValue) {
                    return _subQty.Value;
                }
                return decimal.Zero;
            }
            set
            {
                _subQty = value;
                _shouldSerializeSubQty = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubQtySpecified {
            get {
                return _subQty.HasValue;
            }
            set {
                if (!value) {
                    _subQty = null;
                }
            }
        }

        public virtual bool ShouldSerializeSubQty() {
            if (_shouldSerializeSubQty) {
                return true;
            }
            return !(_subQty == 0);
        }

        public virtual bool ShouldSerializeRefItem() {
            return this._refItem != null;
        }

        private static System.Xml.Serialization.XmlSerializer serializer;

        private static XmlSerializer Serializer => serializer ?? (serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgMarkupSubQty)));

        public virtual string Serialize() {
            System.IO.StreamReader streamReader = null;
            System.IO.MemoryStream memoryStream = null;
            try {
                memoryStream = new System.IO.MemoryStream();
                var xmlWriterSettings = new System.Xml.XmlWriterSettings() { Indent = true };
                var xmlWriter = System.Xml.XmlWriter.Create(memoryStream, xmlWriterSettings);
                Serializer.Serialize(xmlWriter, this);
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                streamReader = new System.IO.StreamReader(memoryStream);
                return streamReader.ReadToEnd();
            }
            finally {
                streamReader?.Dispose();
                memoryStream?.Dispose();
            }
        }

        public static bool Deserialize(string input, out tgMarkupSubQty obj, out System.Exception exception) {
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

        public static bool Deserialize(string input, out tgMarkupSubQty obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        public static tgMarkupSubQty Deserialize(string input) {
            System.IO.StringReader stringReader = null;
            try {
                stringReader = new System.IO.StringReader(input);
                var xmlReader = System.Xml.XmlReader.Create(stringReader);
                return ((tgMarkupSubQty)(Serializer.Deserialize(xmlReader)));
            }
            finally {
                stringReader?.Dispose();
            }
        }

        public static tgMarkupSubQty Deserialize(System.IO.Stream s) {
            return ((tgMarkupSubQty)(Serializer.Deserialize(s)));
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
            System.IO.StreamWriter streamWriter = null;
            try {
                var xmlString = this.Serialize();
                System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
                streamWriter = xmlFile.CreateText();
                streamWriter.WriteLine(xmlString);
                streamWriter.Dispose();
            }
            finally {
                streamWriter?.Dispose();
            }
        }

        public static bool LoadFromFile(string fileName, out tgMarkupSubQty obj, out System.Exception exception) {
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

        public static bool LoadFromFile(string fileName, out tgMarkupSubQty obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static tgMarkupSubQty LoadFromFile(string fileName) {
            System.IO.FileStream file = null;
            System.IO.StreamReader sr = null;
            try {
                file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr = new System.IO.StreamReader(file);
                var xmlString = sr.ReadToEnd();
                sr.Dispose();
                file.Dispose();
                return Deserialize(xmlString);
            }
            finally {
                file?.Dispose();
                sr?.Dispose();
            }
        }
    }
}
