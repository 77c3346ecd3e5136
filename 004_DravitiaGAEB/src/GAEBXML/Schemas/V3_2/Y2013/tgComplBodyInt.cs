namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgComplBodyInt {

        private string _value;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }

        public virtual bool ShouldSerializeValue() {
            return (this._value != null);
        }
    }
}
