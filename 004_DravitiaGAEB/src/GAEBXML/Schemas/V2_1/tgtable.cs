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
    public class tgtable
    {
        private bool _shouldSerializeorg;
        private bool _shouldSerializeframe;
        private bool _shouldSerializealign;
        private List<tgtr> _tr;
        private tgAttAlignTable? _align;
        private string _border;
        private string _cellpadding;
        private tgAttFrame? _frame;
        private string _height;
        private string _style;
        private string _width;
        private tgAttOrg? _org;

        [XmlElement("tr")]
        public List<tgtr> tr
        {
            get
            {
                if (_tr == null)
                {
                    _tr = new List<tgtr>();
                }
                return _tr;
            }
            set { _tr = value; }
        }

        [XmlAttribute]
        public tgAttAlignTable align
        {
            get { return _align ?? tgAttAlignTable.left; }
            set
            {
                _align = value;
                _shouldSerializealign = true;
            }
        }

        [XmlIgnore]
        public bool alignSpecified
        {
            get { return _align.HasValue; }
            set
            {
                if (!value)
                {
                    _align = null;
                }
            }
        }

        [XmlAttribute(DataType = "integer")]
        public string border
        {
            get { return _border; }
            set { _border = value; }
        }

        [XmlAttribute(DataType = "normalizedString")]
        public string cellpadding
        {
            get { return _cellpadding; }
            set { _cellpadding = value; }
        }

        [XmlAttribute]
        public tgAttFrame frame
        {
            get { return _frame ?? tgAttFrame.box; }
            set
            {
                _frame = value;
                _shouldSerializeframe = true;
            }
        }

        [XmlIgnore]
        public bool frameSpecified
        {
            get { return _frame.HasValue; }
            set
            {
                if (!value)
                {
                    _frame = null;
                }
            }
        }

        [XmlAttribute(DataType = "normalizedString")]
        public string height
        {
            get { return _height; }
            set { _height = value; }
        }

        [XmlAttribute(DataType = "normalizedString")]
        public string style
        {
            get { return _style; }
            set { _style = value; }
        }

        [XmlAttribute(DataType = "normalizedString")]
        public string width
        {
            get { return _width; }
            set { _width = value; }
        }

        [XmlAttribute]
        public tgAttOrg org
        {
            get { return _org ?? tgAttOrg.TAB; }
            set
            {
                _org = value;
                _shouldSerializeorg = true;
            }
        }

        [XmlIgnore]
        public bool orgSpecified
        {
            get { return _org.HasValue; }
            set
            {
                if (!value)
                {
                    _org = null;
                }
            }
        }

        public virtual bool ShouldSerializetr() => tr != null && tr.Count > 0;

        public virtual bool ShouldSerializealign() => _shouldSerializealign || _align != tgAttAlignTable.left;

        public virtual bool ShouldSerializeframe() => _shouldSerializeframe || _frame != tgAttFrame.box;

        public virtual bool ShouldSerializeorg() => _shouldSerializeorg || _org != tgAttOrg.TAB;

        public virtual bool ShouldSerializeborder() => !string.IsNullOrEmpty(border);

        public virtual bool ShouldSerializecellpadding() => !string.IsNullOrEmpty(cellpadding);

        public virtual bool ShouldSerializeheight() => !string.IsNullOrEmpty(height);

        public virtual bool ShouldSerializestyle() => !string.IsNullOrEmpty(style);

        public virtual bool ShouldSerializewidth() => !string.IsNullOrEmpty(width);
    }
}
