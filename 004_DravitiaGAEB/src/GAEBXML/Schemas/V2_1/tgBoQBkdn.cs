namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System.Xml.Serialization;

    /// <summary>
    /// An auto generated .Net class based on an XML Schema Document.Please do Not alter the code manually.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgBoQBkdn
    {
        public tgBoQBkdnType Type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
                this._shouldSerializeType = true;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(40)]
        public string LblBoQBkdn
        {
            get
            {
                return this._lblBoQBkdn;
            }
            set
            {
                this._lblBoQBkdn = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Length
        {
            get
            {
                return this._length;
            }
            set
            {
                this._length = value;
            }
        }

        public tgYesNo Num
        {
            get
            {
                return this._num;
            }
            set
            {
                this._num = value;
                this._shouldSerializeNum = true;
            }
        }

        public tgLeftRight Alignment
        {
            get
            {
                if ((this._alignment.HasValue == true))
                {
                    return this._alignment.Value;
                }
                else
                {
                    return tgLeftRight.left;
                }
            }
            set
            {
                this._alignment = value;
                this._shouldSerializeAlignment = true;
            }
        }

        [XmlIgnore]
        public bool AlignmentSpecified
        {
            get
            {
                return this._alignment.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._alignment = null;
                }
            }
        }

        private bool _shouldSerializeAlignment;

        private bool _shouldSerializeNum;

        private bool _shouldSerializeType;

        private tgBoQBkdnType _type;

        private string _lblBoQBkdn;

        private string _length;

        private tgYesNo _num;

        private tgLeftRight? _alignment;

        private static System.Xml.Serialization.XmlSerializer serializer;

        public virtual bool ShouldSerializeType() 
        {
            if (this._shouldSerializeType)
            {
                return true;
            }
            if ((this._type == 0))
            {
                return false;
            }
            return true;
        }

        public virtual bool ShouldSerializeNum() 
        {
            if (this._shouldSerializeNum)
            {
                return true;
            }
            if ((this._num == 0))
            {
                return false;
            }
            return true;
        }

        public virtual bool ShouldSerializeAlignment() 
        {
            if (this._shouldSerializeAlignment)
            {
                return true;
            }
            if (this._alignment == tgLeftRight.left)
            {
                return false;
            }
            return true;
        }

        public virtual bool ShouldSerializeLblBoQBkdn() 
        {
            return (!(string.IsNullOrEmpty(this.LblBoQBkdn) == true));
        }

        public virtual bool ShouldSerializeLength() 
        {
            return (!(string.IsNullOrEmpty(this.Length) == true));
        }

        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgBoQBkdn));
                }
                return serializer;
            }
        }

        public virtual string Serialize()
        {
            System.IO.StreamReader streamReader = null;
            System.IO.MemoryStream memoryStream = null;
            try
            {
                memoryStream = new System.IO.MemoryStream();
                System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
                xmlWriterSettings.Indent = true;
                System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, xmlWriterSettings);
                tgBoQBkdn.Serializer.Serialize(xmlWriter, this);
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

        public static bool Deserialize(string input, out tgBoQBkdn obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = tgBoQBkdn.Deserialize(input);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }

        public static bool Deserialize(string input, out tgBoQBkdn obj)
        {
            System.Exception exception = null;
            return tgBoQBkdn.Deserialize(input, out obj, out exception);
        }

        public static tgBoQBkdn Deserialize(string input)
        {
            System.IO.StringReader stringReader = null;
            try
            {
                stringReader = new System.IO.StringReader(input);
                return ((tgBoQBkdn)(tgBoQBkdn.Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally
            {
                if ((stringReader != null))
                {
                    stringReader.Dispose();
                }
            }
        }

        public static tgBoQBkdn Deserialize(System.IO.Stream s)
        {
            return ((tgBoQBkdn)(tgBoQBkdn.Serializer.Deserialize(s)));
        }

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

        public virtual void SaveToFile(string fileName)
        {
            System.IO.StreamWriter streamWriter = null;
            try
            {
                string xmlString = this.Serialize();
                System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
                streamWriter = xmlFile.CreateText();
                streamWriter.WriteLine(xmlString);
                streamWriter.Dispose();
            }
            finally
            {
                if ((streamWriter != null))
                {
                    streamWriter.Dispose();
                }
            }
        }

        public static bool LoadFromFile(string fileName, out tgBoQBkdn obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = tgBoQBkdn.LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }

        public static bool LoadFromFile(string fileName, out tgBoQBkdn obj)
        {
            System.Exception exception = null;
            return tgBoQBkdn.LoadFromFile(fileName, out obj, out exception);
        }

        public static tgBoQBkdn LoadFromFile(string fileName)
        {
            System.IO.FileStream file = null;
            System.IO.StreamReader sr = null;
            try
            {
                file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr = new System.IO.StreamReader(file);
                string xmlString = sr.ReadToEnd();
                sr.Dispose();
                file.Dispose();
                return tgBoQBkdn.Deserialize(xmlString);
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
