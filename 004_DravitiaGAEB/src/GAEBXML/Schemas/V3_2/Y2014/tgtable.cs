namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014
{
    using System;
    using System.IO;
    using System.Xml;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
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

        [XmlElementAttribute("tr")]
        public List<tgtr> tr
        {
            get
            {
                if ((this._tr == null))
                {
                    this._tr = new List<tgtr>();
                }
                return this._tr;
            }
            set
            {
                this._tr = value;
            }
        }

        [XmlAttributeAttribute()]
        public tgAttAlignTable align
        {
            get
            {
                if ((this._align.HasValue == true))
                {
                    return this._align.Value;
                }
                else
                {
                    return tgAttAlignTable.left;
                }
            }
            set
            {
                this._align = value;
                this._shouldSerializealign = true;
            }
        }

        [XmlIgnoreAttribute()]
        public bool alignSpecified
        {
            get
            {
                return this._align.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._align = null;
                }
            }
        }

        [XmlAttributeAttribute(DataType = "integer")]
        public string border
        {
            get
            {
                return _border;
            }
            set
            {
                _border = value;
            }
        }

        [XmlAttributeAttribute(DataType = "normalizedString")]
        public string cellpadding
        {
            get
            {
                return _cellpadding;
            }
            set
            {
                _cellpadding = value;
            }
        }

        [XmlAttributeAttribute()]
        public tgAttFrame frame
        {
            get
            {
                if ((this._frame.HasValue == true))
                {
                    return this._frame.Value;
                }
                else
                {
                    return tgAttFrame.box;
                }
            }
            set
            {
                this._frame = value;
                this._shouldSerializeframe = true;
            }
        }

        [XmlIgnoreAttribute()]
        public bool frameSpecified
        {
            get
            {
                return this._frame.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._frame = null;
                }
            }
        }

        [XmlAttributeAttribute(DataType = "normalizedString")]
        public string height
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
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

        [XmlAttributeAttribute(DataType = "normalizedString")]
        public string width
        {
            get
            {
                return _width;
            }
            set
            {
                _width = value;
            }
        }

        [XmlAttributeAttribute()]
        public tgAttOrg org
        {
            get
            {
                if ((this._org.HasValue == true))
                {
                    return this._org.Value;
                }
                else
                {
                    return tgAttOrg.TAB;
                }
            }
            set
            {
                this._org = value;
                this._shouldSerializeorg = true;
            }
        }

        [XmlIgnoreAttribute()]
        public bool orgSpecified
        {
            get
            {
                return this._org.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._org = null;
                }
            }
        }

        public virtual bool ShouldSerializetr()
        {
            return tr != null && tr.Count > 0;
        }

        public virtual bool ShouldSerializealign()
        {
            if (this._shouldSerializealign)
            {
                return true;
            }
            return (this._align != tgAttAlignTable.left);
        }

        public virtual bool ShouldSerializeframe()
        {
            if (this._shouldSerializeframe)
            {
                return true;
            }
            return (this._frame != tgAttFrame.box);
        }

        public virtual bool ShouldSerializeorg()
        {
            if (this._shouldSerializeorg)
            {
                return true;
            }
            return (this._org != tgAttOrg.TAB);
        }

        public virtual bool ShouldSerializeborder()
        {
            return !string.IsNullOrEmpty(border);
        }

        public virtual bool ShouldSerializecellpadding()
        {
            return !string.IsNullOrEmpty(cellpadding);
        }

        public virtual bool ShouldSerializeheight()
        {
            return !string.IsNullOrEmpty(height);
        }

        public virtual bool ShouldSerializestyle()
        {
            return !string.IsNullOrEmpty(style);
        }

        public virtual bool ShouldSerializewidth()
        {
            return !string.IsNullOrEmpty(width);
        }
    }
}
