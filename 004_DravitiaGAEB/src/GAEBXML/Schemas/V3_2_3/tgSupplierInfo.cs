namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2_3
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgSupplierInfo {

        private string _iDNo;

        private string _regNo;

        private string _taxNo;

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

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string RegNo {
            get {
                return this._regNo;
            }
            set {
                this._regNo = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string TaxNo {
            get {
                return this._taxNo;
            }
            set {
                this._taxNo = value;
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

        public virtual bool ShouldSerializeRegNo() {
            return (this._regNo != null);
        }

        public virtual bool ShouldSerializeTaxNo() {
            return (this._taxNo != null);
        }

        public virtual bool ShouldSerializeAddress() {
            return (this._address != null);
        }
    }
}
