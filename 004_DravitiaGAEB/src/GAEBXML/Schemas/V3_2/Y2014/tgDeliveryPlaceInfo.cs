namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgDeliveryPlaceInfo {

        private string _iDNo;

        private tgAddress _address;

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string IDNo {
            get {
                return this._iDNo;
            }
            set {
                this._iDNo = value;
            }
        }

        public tgAddress Address {
            get {
                if ((this._address == null)) {
                    this._address = new tgAddress();
                }
                return this._address;
            }
            set {
                this._address = value;
            }
        }

        public virtual bool ShouldSerializeIDNo() {
            return (this._iDNo != null);
        }

        public virtual bool ShouldSerializeAddress() {
            return (this._address != null);
        }
    }
}
