namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgStLNo {

        private System.Nullable<tgStLNoType> _type;

        private string _value;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public tgStLNoType Type {
            get {
                if (this._type.HasValue) {
                    return this._type.Value;
                }
                else {
                    return default(tgStLNoType);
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

        public virtual bool ShouldSerializeValue() {
            return (this._value != null);
        }
    }
}
