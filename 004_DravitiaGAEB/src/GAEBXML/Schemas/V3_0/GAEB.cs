namespace Dravitia.GAEB.GAEBXML.Schemas.V3_0
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/30Beta")]
    [System.Xml.Serialization.XmlRootAttribute("GAEB", Namespace="http://www.gaeb.de/GAEB_DA_XML/30Beta", IsNullable=false)]
    public class GAEB : GAEB_File_XML {
        
        private tgGAEBInfo _gAEBInfo;
        
        private tgPrjInfo _prjInfo;
        
        private tgAward _award;
        
        private System.Collections.Generic.List<tgAddText> _addText;
        
        private static System.Xml.Serialization.XmlSerializer serializer;
        
        public tgGAEBInfo GAEBInfo {
            get {
                if ((this._gAEBInfo == null)) {
                    this._gAEBInfo = new tgGAEBInfo();
                }
                return this._gAEBInfo;
            }
            set {
                this._gAEBInfo = value;
            }
        }
        
        public tgPrjInfo PrjInfo {
            get {
                if ((this._prjInfo == null)) {
                    this._prjInfo = new tgPrjInfo();
                }
                return this._prjInfo;
            }
            set {
                this._prjInfo = value;
            }
        }
        
        public tgAward Award {
            get {
                if ((this._award == null)) {
                    this._award = new tgAward();
                }
                return this._award;
            }
            set {
                this._award = value;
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
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(GAEB));
                }
                return serializer;
            }
        }
        
        public virtual bool ShouldSerializeGAEBInfo() {
            return (this._gAEBInfo != null);
        }
        
        public virtual bool ShouldSerializePrjInfo() {
            return (this._prjInfo != null);
        }
        
        public virtual bool ShouldSerializeAward() {
            return (this._award != null);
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
        
        public static GAEB Deserialize(string input) {
            System.IO.StringReader stringReader = null;
            try {
                stringReader = new System.IO.StringReader(input);
                return ((GAEB)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally {
                if ((stringReader != null)) {
                    stringReader.Dispose();
                }
            }
        }

        public override GaebFileVersion Version => GaebFileVersion.GaebXml;

        public override bool IsCommerceExchangePhase => false;

        public override string DetailedVersion => "V3.0";

        public override GaebExchangePhase ExchangePhase {
            get {
                if (!ShouldSerializeAward() || !Award.ShouldSerializeDP()) {
                    return GaebExchangePhase.Unknown;
                }
                switch (Award.DP) {
                    case tgAwardDP.Item81: return GaebExchangePhase.Phase81;
                    case tgAwardDP.Item82: return GaebExchangePhase.Phase82;
                    case tgAwardDP.Item83: return GaebExchangePhase.Phase83;
                    case tgAwardDP.Item84: return GaebExchangePhase.Phase84;
                    case tgAwardDP.Item85: return GaebExchangePhase.Phase85;
                    case tgAwardDP.Item86: return GaebExchangePhase.Phase86;
                    case tgAwardDP.Item87: return GaebExchangePhase.Phase87;
                    default: return GaebExchangePhase.Unknown;
                }
            }
        }

        public override string ProgName => ShouldSerializeGAEBInfo() ? GAEBInfo.ProgName : null;

        public override string ProgSystem => ShouldSerializeGAEBInfo() ? GAEBInfo.ProgSystem : null;
    }
}
