namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgQtyDetermination {

        private System.Nullable<tgQtyDetermDP> _dP;

        public tgQtyDetermDP DP {
            get {
                if (this._dP.HasValue) {
                    return this._dP.Value;
                }
                else {
                    return default(tgQtyDetermDP);
                }
            }
            set {
                this._dP = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DPSpecified {
            get {
                return this._dP.HasValue;
            }
            set {
                if ((value == false)) {
                    this._dP = null;
                }
            }
        }

        public virtual bool ShouldSerializeDP() {
            return this._dP.HasValue;
        }
    }
}
