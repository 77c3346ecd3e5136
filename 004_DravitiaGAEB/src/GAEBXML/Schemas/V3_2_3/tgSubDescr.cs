namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2_3
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgSubDescr {

        private string _subDNo;

        private tgDescription _description;

        private System.Nullable<decimal> _qty;

        private System.Nullable<tgYes> _qtyTBD;

        private string _qU;

        public string SubDNo {
            get {
                return this._subDNo;
            }
            set {
                this._subDNo = value;
            }
        }

        public tgDescription Description {
            get {
                if ((this._description == null)) {
                    this._description = new tgDescription();
                }
                return this._description;
            }
            set {
                this._description = value;
            }
        }

        public decimal Qty {
            get {
                if (this._qty.HasValue) {
                    return this._qty.Value;
                }
                else {
                    return default(decimal);
                }
            }
            set {
                this._qty = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QtySpecified {
            get {
                return this._qty.HasValue;
            }
            set {
                if ((value == false)) {
                    this._qty = null;
                }
            }
        }

        public tgYes QtyTBD {
            get {
                if (this._qtyTBD.HasValue) {
                    return this._qtyTBD.Value;
                }
                else {
                    return default(tgYes);
                }
            }
            set {
                this._qtyTBD = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QtyTBDSpecified {
            get {
                return this._qtyTBD.HasValue;
            }
            set {
                if ((value == false)) {
                    this._qtyTBD = null;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string QU {
            get {
                return this._qU;
            }
            set {
                this._qU = value;
            }
        }

        public virtual bool ShouldSerializeSubDNo() {
            return (this._subDNo != null);
        }

        public virtual bool ShouldSerializeDescription() {
            return (this._description != null);
        }

        public virtual bool ShouldSerializeQty() {
            return this._qty.HasValue;
        }

        public virtual bool ShouldSerializeQtyTBD() {
            return this._qtyTBD.HasValue;
        }

        public virtual bool ShouldSerializeQU() {
            return (this._qU != null);
        }
    }
}
