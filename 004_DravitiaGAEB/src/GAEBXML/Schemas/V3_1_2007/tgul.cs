namespace Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007
{
    using System;
    using System.IO;
    using System.Xml;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/200407")]
    public class tgul
    {

        private List<object> _items;

        private string _style;

        [XmlElementAttribute("li", typeof(tgli))]
        [XmlElementAttribute("ol", typeof(tgol))]
        [XmlElementAttribute("ul", typeof(tgul))]
        public List<object> Items
        {
            get
            {
                if ((this._items == null))
                {
                    this._items = new List<object>();
                }
                return this._items;
            }
            set
            {
                this._items = value;
            }
        }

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

        public virtual bool ShouldSerializeItems()
        {
            return Items != null && Items.Count > 0;
        }

        public virtual bool ShouldSerializestyle()
        {
            return !string.IsNullOrEmpty(style);
        }
    }
}
