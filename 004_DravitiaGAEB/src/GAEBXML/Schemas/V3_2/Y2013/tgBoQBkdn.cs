namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013
{
    using System.Xml.Serialization;

    /// <summary>
    /// An auto generated .Net class based on an XML Schema Document.Please do Not alter the code manually.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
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
    }
}
