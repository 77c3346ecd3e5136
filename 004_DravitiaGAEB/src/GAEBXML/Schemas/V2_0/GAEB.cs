using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class GAEB : GAEB_File_XML
    {
        
        private GAEBGAEBInfo _gAEBInfo;
        
        private GAEBPrjInfo _prjInfo;
        
        private GAEBAward _item;
        
        private List<Text> _addText;
        
        private List<GAEBImage> _images;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GAEBGAEBInfo GAEBInfo
        {
            get
            {
                if ((this._gAEBInfo == null))
                {
                    this._gAEBInfo = new GAEBGAEBInfo();
                }
                return this._gAEBInfo;
            }
            set
            {
                this._gAEBInfo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GAEBPrjInfo PrjInfo
        {
            get
            {
                if ((this._prjInfo == null))
                {
                    this._prjInfo = new GAEBPrjInfo();
                }
                return this._prjInfo;
            }
            set
            {
                this._prjInfo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Award", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GAEBAward Item
        {
            get
            {
                if ((this._item == null))
                {
                    this._item = new GAEBAward();
                }
                return this._item;
            }
            set
            {
                this._item = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AddText")]
        public List<Text> AddText
        {
            get
            {
                if ((this._addText == null))
                {
                    this._addText = new List<Text>();
                }
                return this._addText;
            }
            set
            {
                this._addText = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Image", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public List<GAEBImage> Images
        {
            get
            {
                if ((this._images == null))
                {
                    this._images = new List<GAEBImage>();
                }
                return this._images;
            }
            set
            {
                this._images = value;
            }
        }

        private static System.Xml.Serialization.XmlSerializer serializer;
        
        private static XmlSerializer Serializer 
        {
            get 
            {
                if ((serializer == null)) 
                {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(GAEB));
                }
                return serializer;
            }
        }
        public virtual bool ShouldSerializeAddText() {
            return ((AddText != null) 
                        && (AddText.Count > 0));
        }
        
        public virtual bool ShouldSerializeImages() {
            return ((Images != null) 
                        && (Images.Count > 0));
        }
        
        public virtual bool ShouldSerializeGAEBInfo() {
            return !((_gAEBInfo == null));
        }
        
        public virtual bool ShouldSerializePrjInfo() {
            return !((_prjInfo == null));
        }
        
        public virtual bool ShouldSerializeItem() {
            return !((_item == null));
        }
        
        public virtual string Serialize() {
            StreamReader reader = null;
            MemoryStream stream = null;
            try {
                stream = new MemoryStream();
                XmlWriterSettings writerSettings = new XmlWriterSettings();
                writerSettings.Indent = true; // just for easier reading
                XmlWriter writer = XmlWriter.Create(stream, writerSettings);
                Serializer.Serialize(writer, this);
                stream.Seek(0, SeekOrigin.Begin);
                reader = new StreamReader(stream);
                return reader.ReadToEnd();
            }
            finally {
                if ((reader != null)) {
                    reader.Dispose();
                }
                if ((stream != null)) {
                    stream.Dispose();
                }
            }
        }
        
        public static bool Deserialize(string input, out GAEB obj, out System.Exception exception) {
            exception = null;
            obj = null;
            try {
                obj = Deserialize(input);
                return true;
            }
            catch (System.Exception e) {
                exception = e;
                return false;
            }
        }
        
        public static bool Deserialize(string input, out GAEB obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        
        public static GAEB Deserialize(string input) {
            StringReader reader = null;
            try {
                reader = new StringReader(input);
                return ((GAEB)(Serializer.Deserialize(XmlReader.Create(reader))));
            }
            finally {
                if ((reader != null)) {
                    reader.Dispose();
                }
            }
        }
        
        public static GAEB Deserialize(System.IO.Stream s) {
            return ((GAEB)(Serializer.Deserialize(s)));
        }
        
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
                string xmlString = Serialize();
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
        
        public static bool LoadFromFile(string fileName, out GAEB obj, out System.Exception exception) {
            exception = null;
            obj = default(GAEB);
            try {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception e) {
                exception = e;
                return false;
            }
        }
        
        public static bool LoadFromFile(string fileName, out GAEB obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        public static GAEB LoadFromFile(string fileName) {
            System.IO.FileStream xmlStream = null;
            StreamReader xmlStreamReader = null;
            try {
                xmlStream = new System.IO.FileStream(fileName, FileMode.Open, FileAccess.Read);
                xmlStreamReader = new System.IO.StreamReader(xmlStream);
                string _xml = xmlStreamReader.ReadToEnd();
                xmlStreamReader.Dispose();
                xmlStream.Dispose();
                return Deserialize(_xml);
            }
            finally {
                if ((xmlStream != null)) {
                    xmlStream.Dispose();
                }
                if ((xmlStreamReader != null)) {
                    xmlStreamReader.Dispose();
                }
            }
        }

        public override GaebFileVersion Version => GaebFileVersion.GaebXml;

        public override bool IsCommerceExchangePhase => false;

        #region Overrides

        public override string DetailedVersion
        {
            get
            {
                var version = "V2.0";

                var attributeVersion = ShouldSerializeGAEBInfo() && GAEBInfo.ShouldSerializeVersDate()
                    ? GAEBInfo.VersDate
                    : null;

                if (attributeVersion != null)
                {
                    version += "_Y" + attributeVersion;
                }

                return version;
            }
        }

        public override GaebExchangePhase ExchangePhase
        {
            get
            {
                if (ShouldSerializeItem() && 
                    Item.ShouldSerializeDP())
                {
                    switch (Item.DP)
                    {
                        case GAEBAwardDP.Item81:
                            return GaebExchangePhase.Phase81;
                        case GAEBAwardDP.Item82:
                            return GaebExchangePhase.Phase82;
                        case GAEBAwardDP.Item83:
                            return GaebExchangePhase.Phase83;
                        case GAEBAwardDP.Item84:
                            return GaebExchangePhase.Phase84;
                        case GAEBAwardDP.Item85:
                            return GaebExchangePhase.Phase85;
                        case GAEBAwardDP.Item86:
                            return GaebExchangePhase.Phase86;
                        case GAEBAwardDP.Item88:
                            return GaebExchangePhase.Phase88;
                        default:
                            return GaebExchangePhase.Unknown;
                    }
                }

                return GaebExchangePhase.Unknown;
            }
        }

        public override string ProgName => GetProgName();

        public override string ProgSystem => GetProgSystem();

        private string GetProgName()
        {
            if (!ShouldSerializeGAEBInfo())
                return null;
            if (!GAEBInfo.ShouldSerializeProgName())
                return null;
            return GAEBInfo.ProgName;
        }
        private string GetProgSystem()
        {
            if (!ShouldSerializeGAEBInfo())
                return null;
            if (!GAEBInfo.ShouldSerializeProgSystem())
                return null;
            return GAEBInfo.ProgSystem;
        }

        #endregion
    }
}
