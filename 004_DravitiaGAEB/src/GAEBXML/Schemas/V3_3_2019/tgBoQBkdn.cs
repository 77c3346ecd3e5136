namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgBoQBkdn {
        private bool _shouldSerializeAlignment;
        private bool _shouldSerializeNum;
        private bool _shouldSerializeType;
        private tgBoQBkdnType _type;
        private string _lblBoQBkdn;
        private string _length;
        private tgYesNo _num;
        private System.Nullable<tgLeftRight> _alignment;

        public tgBoQBkdnType Type {
            get {
                return this._type;
            }
            set {
                this._type = value;
                this._shouldSerializeType = true;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(40)]
        public string LblBoQBkdn {
            get {
                return this._lblBoQBkdn;
            }
            set {
                this._lblBoQBkdn = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Length {
            get {
                return this._length;
            }
            set {
                this._length = value;
            }
        }

        public tgYesNo Num {
            get {
                return this._num;
            }
            set {
                this._num = value;
                this._shouldSerializeNum = true;
            }
        }

        public tgLeftRight Alignment {
            get {
                if ((this._alignment.HasValue == true)) {
                    return this._alignment.Value;
                }
                else {
                    return tgLeftRight.left;
                }
            }
            set {
                this._alignment = value;
                this._shouldSerializeAlignment = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool AlignmentSpecified {
            get {
                return this._alignment.HasValue;
            }
            set {
                if ((value == false)) {
                    this._alignment = default(System.Nullable<tgLeftRight>);
                }
            }
        }

        public virtual bool ShouldSerializeType() {
            if ((this._shouldSerializeType == true)) {
                return true;
            }
            return (default(tgBoQBkdnType) != this.Type);
        }

        public virtual bool ShouldSerializeNum() {
            if ((this._shouldSerializeNum == true)) {
                return true;
            }
            return (default(tgYesNo) != this.Num);
        }

        public virtual bool ShouldSerializeAlignment() {
            if ((this._shouldSerializeAlignment == true)) {
                return true;
            }
            return (tgLeftRight.left != this._alignment);
        }

        public virtual bool ShouldSerializeLblBoQBkdn() {
            return (null != this.LblBoQBkdn)
                        && (string.IsNullOrEmpty(this.LblBoQBkdn) == false);
        }

        public virtual bool ShouldSerializeLength() {
            return (null != this.Length)
                        && (string.IsNullOrEmpty(this.Length) == false);
        }
    }
}
