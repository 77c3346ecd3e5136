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
    public partial class tgBank
    {

        private string _lblBank;

        private string _bRNo;

        private string _acctNo;

        private string _bIC;

        private string _iBAN;

        private static System.Xml.Serialization.XmlSerializer serializer;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(80)]
        public string LblBank
        {
            get
            {
                return this._lblBank;
            }
            set
            {
                this._lblBank = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(30)]
        public string BRNo
        {
            get
            {
                return this._bRNo;
            }
            set
            {
                this._bRNo = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string AcctNo
        {
            get
            {
                return this._acctNo;
            }
            set
            {
                this._acctNo = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        public string BIC
        {
            get
            {
                return this._bIC;
            }
            set
            {
                this._bIC = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.RegularExpression("[a-zA-Z0-9]*")]
        [System.ComponentModel.DataAnnotations.StringLength(34)]
        public string IBAN
        {
            get
            {
                return this._iBAN;
            }
            set
            {
                this._iBAN = value;
            }
        }

        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((tgBank.serializer == null))
                {
                    tgBank.serializer = new XmlSerializer(typeof(tgBank));
                }
                return tgBank.serializer;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeLblBank()
        {
            return (string.IsNullOrEmpty(this.LblBank) == false);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeBRNo()
        {
            return (string.IsNullOrEmpty(this.BRNo) == false);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeAcctNo()
        {
            return (string.IsNullOrEmpty(this.AcctNo) == false);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeBIC()
        {
            return (string.IsNullOrEmpty(this.BIC) == false);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeIBAN()
        {
            return (string.IsNullOrEmpty(this.IBAN) == false);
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
                tgBank.Serializer.Serialize(xmlWriter, this);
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
        public static bool Deserialize(string input, out tgBank obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = tgBank.Deserialize(input);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }

        /// <remarks/>
        public static bool Deserialize(string input, out tgBank obj)
        {
            System.Exception exception = null;
            return tgBank.Deserialize(input, out obj, out exception);
        }

        /// <remarks/>
        public static tgBank Deserialize(string input)
        {
            System.IO.StringReader stringReader = null;
            try
            {
                stringReader = new System.IO.StringReader(input);
                return ((tgBank)(tgBank.Serializer.Deserialize(XmlReader.Create(stringReader))));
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
        public static tgBank Deserialize(System.IO.Stream s)
        {
            return ((tgBank)(tgBank.Serializer.Deserialize(s)));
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
        public static bool LoadFromFile(string fileName, out tgBank obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = tgBank.LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }

        /// <remarks/>
        public static bool LoadFromFile(string fileName, out tgBank obj)
        {
            System.Exception exception = null;
            return tgBank.LoadFromFile(fileName, out obj, out exception);
        }

        /// <remarks/>
        public static tgBank LoadFromFile(string fileName)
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
                return tgBank.Deserialize(xmlString);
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
