namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgISOCur {

        private string _iSO;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string ISO {
            get {
                return this._iSO;
            }
            set {
                this._iSO = value;
            }
        }

        public virtual bool ShouldSerializeISO() {
            return (this._iSO != null);
        }
    }
}
