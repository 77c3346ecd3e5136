namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgQtyDeterm {

        private System.Nullable<decimal> _qty;

        private System.Collections.Generic.List<tgQDetermItem> _qDetermItem;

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

        [System.Xml.Serialization.XmlElementAttribute("QDetermItem")]
        public System.Collections.Generic.List<tgQDetermItem> QDetermItem {
            get {
                if ((this._qDetermItem == null)) {
                    this._qDetermItem = new System.Collections.Generic.List<tgQDetermItem>();
                }
                return this._qDetermItem;
            }
            set {
                this._qDetermItem = value;
            }
        }

        public virtual bool ShouldSerializeQty() {
            return this._qty.HasValue;
        }

        public virtual bool ShouldSerializeQDetermItem() {
            return ((this._qDetermItem != null) 
                        && (this._qDetermItem.Count > 0));
        }
    }
}
