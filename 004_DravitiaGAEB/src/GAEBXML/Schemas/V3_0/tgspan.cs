namespace Dravitia.GAEB.GAEBXML.Schemas.V3_0
{
    using System;
    using System.IO;
    using System.Xml;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/30Beta")]
    public class tgspan
    {

        private string _style;

        private string _value;

        private static XmlSerializer serializer;

        [XmlAttributeAttribute(DataType = "normalizedString")]
        public string style
        {
            get
            {
                return _style;
            }
            set
            {
                _style = value;
            }
        }

        [XmlTextAttribute(DataType = "normalizedString")]
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        private static XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new XmlSerializer(typeof(tgspan));
                }
                return serializer;
            }
        }

        public virtual bool ShouldSerializestyle()
        {
            return !string.IsNullOrEmpty(style);
        }

        public virtual bool ShouldSerializeValue()
        {
            return !string.IsNullOrEmpty(Value);
        }

        public virtual string Serialize()
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                XmlWriter xmlWriter = XmlWriter.Create(memoryStream, settings);
                Serializer.Serialize(xmlWriter, this);
                memoryStream.Seek(0, SeekOrigin.Begin);
                using (StreamReader streamReader = new StreamReader(memoryStream))
                {
                    return streamReader.ReadToEnd();
                }
            }
        }

        public static bool Deserialize(string input, out tgspan obj, out Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = Deserialize(input);
                return true;
            }
            catch (Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public static bool Deserialize(string input, out tgspan obj)
        {
            Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        public static tgspan Deserialize(string input)
        {
            using (StringReader stringReader = new StringReader(input))
            {
                return ((tgspan)(Serializer.Deserialize(XmlReader.Create(stringReader))));
            }
        }

        public static tgspan Deserialize(Stream s)
        {
            return ((tgspan)(Serializer.Deserialize(s)));
        }

        public virtual bool SaveToFile(string fileName, out Exception exception)
        {
            exception = null;
            try
            {
                SaveToFile(fileName);
                return true;
            }
            catch (Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public virtual void SaveToFile(string fileName)
        {
            string xmlString = Serialize();
            FileInfo xmlFile = new FileInfo(fileName);
            using (StreamWriter streamWriter = xmlFile.CreateText())
            {
                streamWriter.WriteLine(xmlString);
            }
        }

        public static bool LoadFromFile(string fileName, out tgspan obj, out Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public static bool LoadFromFile(string fileName, out tgspan obj)
        {
            Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static tgspan LoadFromFile(string fileName)
        {
            string xmlString;
            using (FileStream file = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            using (StreamReader streamReader = new StreamReader(file))
            {
                xmlString = streamReader.ReadToEnd();
            }
            return Deserialize(xmlString);
        }
    }
}
