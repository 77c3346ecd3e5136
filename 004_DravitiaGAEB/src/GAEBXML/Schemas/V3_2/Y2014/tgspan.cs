namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgspan {

        private string _class;

        private string _style;

        private string _value;

        [System.Xml.Serialization.XmlAttributeAttribute("class", DataType="normalizedString")]
        public string @class {
            get {
                return this._class;
            }
            set {
                this._class = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string style {
            get {
                return this._style;
            }
            set {
                this._style = value;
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

        public virtual bool ShouldSerializeclass() {
            return (this._class != null);
        }

        public virtual bool ShouldSerializestyle() {
            return (this._style != null);
        }

        public virtual bool ShouldSerializeValue() {
            return (this._value != null);
        }
    }
}
