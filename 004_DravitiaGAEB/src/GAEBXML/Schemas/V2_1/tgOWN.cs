namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public partial class tgOWN
    {

        private tgAddress _address;

        private string _dPNo;

        private string _awardNo;

        private string _acctRecNo;

        private tgCntryType _cntryType;

        private string _cntryName;

        private System.Collections.Generic.List<tgAddText> _addText;

        private bool _shouldSerializeCntryType;

        private static System.Xml.Serialization.XmlSerializer serializer;

        /// <remarks/>
        public tgAddress Address
        {
            get
            {
                if ((this._address == null))
                {
                    this._address = new tgAddress();
                }
                return this._address;
            }
            set
            {
                this._address = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        public string DPNo
        {
            get
            {
                return this._dPNo;
            }
            set
            {
                this._dPNo = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        public string AwardNo
        {
            get
            {
                return this._awardNo;
            }
            set
            {
                this._awardNo = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string AcctRecNo
        {
            get
            {
                return this._acctRecNo;
            }
            set
            {
                this._acctRecNo = value;
            }
        }

        /// <remarks/>
        public tgCntryType CntryType
        {
            get
            {
                return this._cntryType;
            }
            set
            {
                this._cntryType = value;
                this._shouldSerializeCntryType = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(3)]
        public string CntryName
        {
            get
            {
                return this._cntryName;
            }
            set
            {
                this._cntryName = value;
            }
        }

        /// <remarks/>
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

        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((tgOWN.serializer == null))
                {
                    tgOWN.serializer = new XmlSerializer(typeof(tgOWN));
                }
                return tgOWN.serializer;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeAddText()
        {
            return ((null != this.AddText) 
                        && (this.AddText.Count > 0));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeCntryType()
        {
            if ((this._shouldSerializeCntryType == true))
            {
                return true;
            }
            return (this._cntryType != default(tgCntryType));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeAddress()
        {
            return (null != this._address);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeDPNo()
        {
            return (string.IsNullOrEmpty(this.DPNo) == false);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeAwardNo()
        {
            return (string.IsNullOrEmpty(this.AwardNo) == false);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeAcctRecNo()
        {
            return (string.IsNullOrEmpty(this.AcctRecNo) == false);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeCntryName()
        {
            return (string.IsNullOrEmpty(this.CntryName) == false);
        }

        /// <remarks/>
        public virtual string Serialize()
        {
            System.IO.StreamReader streamReader = null;
            System.IO.MemoryStream memoryStream = null;
            try
            {
                memoryStream = new System.IO.MemoryStream();
                System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
                xmlWriterSettings.Indent = true;
                System.Xml.XmlWriter xmlWriter = XmlWriter.Create(memoryStream, xmlWriterSettings);
                tgOWN.Serializer.Serialize(xmlWriter, this);
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                streamReader = new System.IO.StreamReader(memoryStream);
                return streamReader.ReadToEnd();
            }
            finally
            {
                if ((streamReader != null))
                {
                    streamReader.Dispose();
                }
                if ((memoryStream != null))
                {
                    memoryStream.Dispose();
                }
            }
        }

        /// <remarks/>
        public static bool Deserialize(string input, out tgOWN obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = tgOWN.Deserialize(input);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }

        /// <remarks/>
        public static bool Deserialize(string input, out tgOWN obj)
        {
            System.Exception exception = null;
            return tgOWN.Deserialize(input, out obj, out exception);
        }

        /// <remarks/>
        public static tgOWN Deserialize(string input)
        {
            System.IO.StringReader stringReader = null;
            try
            {
                stringReader = new System.IO.StringReader(input);
                return ((tgOWN)(tgOWN.Serializer.Deserialize(XmlReader.Create(stringReader))));
            }
            finally
            {
                if ((stringReader != null))
                {
                    stringReader.Dispose();
                }
            }
        }

        /// <remarks/>
        public static tgOWN Deserialize(System.IO.Stream s)
        {
            return ((tgOWN)(tgOWN.Serializer.Deserialize(s)));
        }

        /// <remarks/>
        public virtual bool SaveToFile(string fileName, out System.Exception exception)
        {
            exception = null;
            try
            {
                this.SaveToFile(fileName);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }

        /// <remarks/>
        public virtual void SaveToFile(string fileName)
        {
            System.IO.StreamWriter streamWriter = null;
            try
            {
                string xmlString = this.Serialize();
                System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
                streamWriter = xmlFile.CreateText();
                streamWriter.WriteLine(xmlString);
                streamWriter.Close();
            }
            finally
            {
                if ((streamWriter != null))
                {
                    streamWriter.Dispose();
                }
            }
        }

        /// <remarks/>
        public static bool LoadFromFile(string fileName, out tgOWN obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = tgOWN.LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }

        /// <remarks/>
        public static bool LoadFromFile(string fileName, out tgOWN obj)
        {
            System.Exception exception = null;
            return tgOWN.LoadFromFile(fileName, out obj, out exception);
        }

        /// <remarks/>
        public static tgOWN LoadFromFile(string fileName)
        {
            System.IO.FileStream file = null;
            System.IO.StreamReader sr = null;
            try
            {
                file = new System.IO.FileStream(fileName, FileMode.Open, FileAccess.Read);
                sr = new System.IO.StreamReader(file);
                string xmlString = sr.ReadToEnd();
                sr.Dispose();
                file.Dispose();
                return tgOWN.Deserialize(xmlString);
            }
            finally
            {
                if ((file != null))
                {
                    file.Dispose();
                }
                if ((sr != null))
                {
                    sr.Dispose();
                }
            }
        }
    }
}
