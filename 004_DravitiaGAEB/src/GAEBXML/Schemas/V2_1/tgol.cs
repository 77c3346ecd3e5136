namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    [GeneratedCode("System.Xml", "4.0.30319.34230")]
    [XmlType(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgol
    {
        private List<object> _items;
        private string _style;
        private static XmlSerializer serializer;

        [XmlElement("li", typeof(tgli))]
        [XmlElement("ol", typeof(tgol))]
        [XmlElement("ul", typeof(tgul))]
        public List<object> Items
        {
            get
            {
                if (_items == null)
                {
                    _items = new List<object>();
                }
                return _items;
            }
            set { _items = value; }
        }

        [XmlAttribute(DataType = "normalizedString")]
        public string style
        {
            get { return _style; }
            set { _style = value; }
        }

        private static XmlSerializer Serializer
        {
            get
            {
                if (serializer == null)
                {
                    serializer = new XmlSerializer(typeof(tgol));
                }
                return serializer;
            }
        }

        public virtual bool ShouldSerializeItems() => Items != null && Items.Count > 0;

        public virtual bool ShouldSerializestyle() => !string.IsNullOrEmpty(style);

        public virtual string Serialize()
        {
            using (var memoryStream = new MemoryStream())
            {
                var settings = new XmlWriterSettings { Indent = true };
                var xmlWriter = XmlWriter.Create(memoryStream, settings);
                Serializer.Serialize(xmlWriter, this);
                memoryStream.Seek(0, SeekOrigin.Begin);
                using (var streamReader = new StreamReader(memoryStream))
                {
                    return streamReader.ReadToEnd();
                }
            }
        }

        public static bool Deserialize(string input, out tgol obj, out Exception exception)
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

        public static bool Deserialize(string input, out tgol obj)
        {
            return Deserialize(input, out obj, out _);
        }

        public static tgol Deserialize(string input)
        {
            using (var stringReader = new StringReader(input))
            {
                return (tgol)Serializer.Deserialize(XmlReader.Create(stringReader));
            }
        }

        public static tgol Deserialize(Stream s)
        {
            return (tgol)Serializer.Deserialize(s);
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
            var xmlString = Serialize();
            var fileInfo = new FileInfo(fileName);
            using (var streamWriter = fileInfo.CreateText())
            {
                streamWriter.WriteLine(xmlString);
            }
        }

        public static bool LoadFromFile(string fileName, out tgol obj, out Exception exception)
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

        public static bool LoadFromFile(string fileName, out tgol obj)
        {
            return LoadFromFile(fileName, out obj, out _);
        }

        public static tgol LoadFromFile(string fileName)
        {
            string xmlString;
            using (var fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            using (var streamReader = new StreamReader(fileStream))
            {
                xmlString = streamReader.ReadToEnd();
            }
            return Deserialize(xmlString);
        }
    }
}
