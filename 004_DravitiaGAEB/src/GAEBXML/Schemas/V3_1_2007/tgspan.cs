namespace Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007
{
    using System;
    using System.IO;
    using System.Xml;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/200407")]
    public class tgspan
    {

        private string _style;

        private string _value;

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

        public virtual bool ShouldSerializestyle()
        {
            return !string.IsNullOrEmpty(style);
        }

        public virtual bool ShouldSerializeValue()
        {
            return !string.IsNullOrEmpty(Value);
        }
    }
}
