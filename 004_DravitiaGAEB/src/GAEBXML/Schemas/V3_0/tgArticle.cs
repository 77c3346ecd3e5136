namespace Dravitia.GAEB.GAEBXML.Schemas.V3_0
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/30Beta")]
    public class tgArticle {
        
        private string _artNo;
        
        private string _brand;
        
        private tgMLText _artOutline;
        
        private System.Nullable<decimal> _qty;
        
        private string _qU;
        
        private System.Collections.Generic.List<tgAddText> _addText;
        
        private static System.Xml.Serialization.XmlSerializer serializer;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ArtNo {
            get {
                return this._artNo;
            }
            set {
                this._artNo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Brand {
            get {
                return this._brand;
            }
            set {
                this._brand = value;
            }
        }
        
        public tgMLText ArtOutline {
            get {
                if ((this._artOutline == null)) {
                    this._artOutline = new tgMLText();
                }
                return this._artOutline;
            }
            set {
                this._artOutline = value;
            }
        }
        
        public decimal Qty {
            get {
                if (this._qty.HasValue) {
                    return this._qty.Value;
                }
                else {
                    return default(decimal);
                }
            }
            set {
                this._qty = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QtySpecified {
            get {
                return this._qty.HasValue;
            }
            set {
                if ((value == false)) {
                    this._qty = null;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string QU {
            get {
                return this._qU;
            }
            set {
                this._qU = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AddText")]
        public System.Collections.Generic.List<tgAddText> AddText {
            get {
                if ((this._addText == null)) {
                    this._addText = new System.Collections.Generic.List<tgAddText>();
                }
                return this._addText;
            }
            set {
                this._addText = value;
            }
        }
        
        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgArticle));
                }
                return serializer;
            }
        }
        
        public virtual bool ShouldSerializeArtNo() {
            return (this._artNo != null);
        }
        
        public virtual bool ShouldSerializeBrand() {
            return (this._brand != null);
        }
        
        public virtual bool ShouldSerializeArtOutline() {
            return (this._artOutline != null);
        }
        
        public virtual bool ShouldSerializeQty() {
            return this._qty.HasValue;
        }
        
        public virtual bool ShouldSerializeQU() {
            return (this._qU != null);
        }
        
        public virtual bool ShouldSerializeAddText() {
            return ((this._addText != null) 
                        && (this._addText.Count > 0));
        }
        
        public virtual string Serialize() {
            System.IO.StreamReader streamReader = null;
            System.IO.MemoryStream memoryStream = null;
            try {
                memoryStream = new System.IO.MemoryStream();
                System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
                xmlWriterSettings.Indent = true;
                System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, xmlWriterSettings);
                Serializer.Serialize(xmlWriter, this);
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
    }
}
