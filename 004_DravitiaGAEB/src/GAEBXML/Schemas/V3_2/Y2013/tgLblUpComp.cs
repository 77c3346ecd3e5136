namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.CodeDom.Compiler;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgLblUpComp
    {

        private bool _shouldSerializeType;

        private tgUpCompType _type;

        private string _value;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public tgUpCompType Type {
            get {
                return this._type;
            }
            set {
                this._type = value;
                this._shouldSerializeType = true;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }

        public virtual bool ShouldSerializeType()
        {
            if (_shouldSerializeType)
            {
                return true;
            }
            return ((uint)this._type != 0);
        }

        public virtual bool ShouldSerializeValue()
        {
            return !(string.IsNullOrEmpty(this.Value));
        }
    }
}
