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
    }
}
