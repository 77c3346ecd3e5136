namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgQDetermItemQTakeoff {

        private string _row;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Row {
            get {
                return this._row;
            }
            set {
                this._row = value;
            }
        }

        public virtual bool ShouldSerializeRow() {
            return (this._row != null);
        }
    }
}
