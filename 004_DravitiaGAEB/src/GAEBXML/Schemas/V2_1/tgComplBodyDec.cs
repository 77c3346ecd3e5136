namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgComplBodyDec {

        private System.Nullable<decimal> _value;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Value {
            get {
                if (this._value.HasValue) {
                    return this._value.Value;
                }
                else {
                    return default(decimal);
                }
            }
            set {
                this._value = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValueSpecified {
            get {
                return this._value.HasValue;
            }
            set {
                if ((value == false)) {
                    this._value = null;
                }
            }
        }

        public virtual bool ShouldSerializeValue() {
            return this._value.HasValue;
        }
    }
}
