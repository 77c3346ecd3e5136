using System;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgPrjInfo
    {
        
        private string _namePrj;
        
        private string _lblPrj;
        
        private System.Collections.Generic.List<object> _descrip;
        
        private string _cur;
        
        private string _curLbl;
        
        private System.Nullable<tgYesNo> _bidCommPerm;
        
        private System.Collections.Generic.List<tgCommunication> _communication;
        
        private System.Collections.Generic.List<tgAddText> _addText;
        
        private bool _shouldSerializeBidCommPerm;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [StringLengthAttribute(8)]
        public string NamePrj
        {
            get
            {
                return this._namePrj;
            }
            set
            {
                this._namePrj = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [StringLengthAttribute(60)]
        public string LblPrj
        {
            get
            {
                return this._lblPrj;
            }
            set
            {
                this._lblPrj = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Image", typeof(tgImage), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("br", typeof(string), DataType="normalizedString", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("div", typeof(tgdiv), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ol", typeof(tgol), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("p", typeof(tgp), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("span", typeof(tgspan), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("table", typeof(tgtable), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ul", typeof(tgul), IsNullable=false)]
        public System.Collections.Generic.List<object> Descrip
        {
            get
            {
                if ((this._descrip == null))
                {
                    this._descrip = new System.Collections.Generic.List<object>();
                }
                return this._descrip;
            }
            set
            {
                this._descrip = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [StringLengthAttribute(4)]
        public string Cur
        {
            get
            {
                return this._cur;
            }
            set
            {
                this._cur = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [StringLengthAttribute(50)]
        public string CurLbl
        {
            get
            {
                return this._curLbl;
            }
            set
            {
                this._curLbl = value;
            }
        }

        public tgYesNo BidCommPerm
        {
            get
            {
                if ((this._bidCommPerm.HasValue == true))
                {
                    return this._bidCommPerm.Value;
                }
                else
                {
                    return tgYesNo.Yes;
                }
            }
            set
            {
                this._bidCommPerm = value;
                this._shouldSerializeBidCommPerm = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BidCommPermSpecified
        {
            get
            {
                return this._bidCommPerm.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._bidCommPerm = new System.Nullable<tgYesNo>();
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Communication")]
        public System.Collections.Generic.List<tgCommunication> Communication
        {
            get
            {
                if ((this._communication == null))
                {
                    this._communication = new System.Collections.Generic.List<tgCommunication>();
                }
                return this._communication;
            }
            set
            {
                this._communication = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AddText")]
        public System.Collections.Generic.List<tgAddText> AddText
        {
            get
            {
                if ((this._addText == null))
                {
                    this._addText = new System.Collections.Generic.List<tgAddText>();
                }
                return this._addText;
            }
            set
            {
                this._addText = value;
            }
        }

        private static System.Xml.Serialization.XmlSerializer serializer;
        
        private static XmlSerializer Serializer 
        {
            get 
            {
                if ((serializer == null)) 
                {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgPrjInfo));
                }
                return serializer;
            }
        }
        public virtual bool ShouldSerializeDescrip() {
            return ((Descrip != null) 
                        && (Descrip.Count > 0));
        }
        
        public virtual bool ShouldSerializeCommunication() {
            return ((Communication != null) 
                        && (Communication.Count > 0));
        }
        
        public virtual bool ShouldSerializeAddText() {
            return ((AddText != null) 
                        && (AddText.Count > 0));
        }
        
        public virtual bool ShouldSerializeBidCommPerm() {
            if ((_shouldSerializeBidCommPerm == true)) {
                return true;
            }
            return (_bidCommPerm != tgYesNo.Yes);
        }
        
        public virtual bool ShouldSerializeNamePrj() {
            return !String.IsNullOrEmpty(NamePrj);
        }
        
        public virtual bool ShouldSerializeLblPrj() {
            return !String.IsNullOrEmpty(LblPrj);
        }
        
        public virtual bool ShouldSerializeCur() {
            return !String.IsNullOrEmpty(Cur);
        }
        
        public virtual bool ShouldSerializeCurLbl() {
            return !String.IsNullOrEmpty(CurLbl);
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
        
        public static bool Deserialize(string input, out tgPrjInfo obj, out System.Exception exception) {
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
        
        public static bool Deserialize(string input, out tgPrjInfo obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        
        public static tgPrjInfo Deserialize(string input) {
            StringReader reader = null;
            try {
                reader = new StringReader(input);
                return ((tgPrjInfo)(Serializer.Deserialize(XmlReader.Create(reader))));
            }
            finally {
                if ((reader != null)) {
                    reader.Dispose();
                }
            }
        }
        
        public static tgPrjInfo Deserialize(System.IO.Stream s) {
            return ((tgPrjInfo)(Serializer.Deserialize(s)));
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
        
        public static bool LoadFromFile(string fileName, out tgPrjInfo obj, out System.Exception exception) {
            exception = null;
            obj = default(tgPrjInfo);
            try {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception e) {
                exception = e;
                return false;
            }
        }
        
        public static bool LoadFromFile(string fileName, out tgPrjInfo obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        public static tgPrjInfo LoadFromFile(string fileName) {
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
    }
}
