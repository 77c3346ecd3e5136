namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgImage {

        private System.Nullable<tgImageType> _type;

        private System.Nullable<tgImageEncoding> _encoding;

        private string _name;

        private System.Nullable<tgAttAlign> _align;

        private string _border;

        private string _hspace;

        private string _vspace;

        private string _width;

        private string _value;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public tgImageType Type {
            get {
                if (this._type.HasValue) {
                    return this._type.Value;
                }
                else {
                    return default(tgImageType);
                }
            }
            set {
                this._type = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified {
            get {
                return this._type.HasValue;
            }
            set {
                if ((value == false)) {
                    this._type = null;
                }
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public tgImageEncoding Encoding {
            get {
                if (this._encoding.HasValue) {
                    return this._encoding.Value;
                }
                else {
                    return default(tgImageEncoding);
                }
            }
            set {
                this._encoding = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EncodingSpecified {
            get {
                return this._encoding.HasValue;
            }
            set {
                if ((value == false)) {
                    this._encoding = null;
                }
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public tgAttAlign align {
            get {
                if (this._align.HasValue) {
                    return this._align.Value;
                }
                else {
                    return default(tgAttAlign);
                }
            }
            set {
                this._align = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool alignSpecified {
            get {
                return this._align.HasValue;
            }
            set {
                if ((value == false)) {
                    this._align = null;
                }
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string border {
            get {
                return this._border;
            }
            set {
                this._border = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string hspace {
            get {
                return this._hspace;
            }
            set {
                this._hspace = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string vspace {
            get {
                return this._vspace;
            }
            set {
                this._vspace = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string width {
            get {
                return this._width;
            }
            set {
                this._width = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }

        public virtual bool ShouldSerializeType() {
            return this._type.HasValue;
        }

        public virtual bool ShouldSerializeEncoding() {
            return this._encoding.HasValue;
        }

        public virtual bool ShouldSerializeName() {
            return (this._name != null);
        }

        public virtual bool ShouldSerializealign() {
            return this._align.HasValue;
        }

        public virtual bool ShouldSerializeborder() {
            return (this._border != null);
        }

        public virtual bool ShouldSerializehspace() {
            return (this._hspace != null);
        }

        public virtual bool ShouldSerializevspace() {
            return (this._vspace != null);
        }

        public virtual bool ShouldSerializewidth() {
            return (this._width != null);
        }

        public virtual bool ShouldSerializeValue() {
            return (this._value != null);
        }
    }
}
