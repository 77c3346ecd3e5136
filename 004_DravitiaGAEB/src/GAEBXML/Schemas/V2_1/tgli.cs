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
    public class tgli
    {
        private List<object> _items;
        private string _style;

        [XmlElement("br", typeof(string), DataType = "normalizedString")]
        [XmlElement("div", typeof(tgdiv))]
        [XmlElement("p", typeof(tgp))]
        [XmlElement("span", typeof(tgspan))]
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

        public virtual bool ShouldSerializeItems() => Items != null && Items.Count > 0;

        public virtual bool ShouldSerializestyle() => !string.IsNullOrEmpty(style);
    }
}
