namespace Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/200407")]
    public class tgCashDiscount {

        private object _item;

        private System.Nullable<decimal> _discountPcnt;

        [System.Xml.Serialization.XmlElementAttribute("CashDiscDays", typeof(tgCashDiscountCashDiscDays))]
        [System.Xml.Serialization.XmlElementAttribute("CashDiscDate", typeof(DateTime), DataType="date")]
        public object Item {
            get {
                return this._item;
            }
            set {
                this._item = value;
            }
        }

        public decimal DiscountPcnt {
            get {
                if (this._discountPcnt.HasValue) {
                    return this._discountPcnt.Value;
                }
                else {
                    return default(decimal);
                }
            }
            set {
                this._discountPcnt = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscountPcntSpecified {
            get {
                return this._discountPcnt.HasValue;
            }
            set {
                if ((value == false)) {
                    this._discountPcnt = null;
                }
            }
        }

        public virtual bool ShouldSerializeItem() {
            return (this._item != null);
        }

        public virtual bool ShouldSerializeDiscountPcnt() {
            return this._discountPcnt.HasValue;
        }
    }
}
