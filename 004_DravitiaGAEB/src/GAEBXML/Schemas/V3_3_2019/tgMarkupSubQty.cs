namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019
{
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    public class tgMarkupSubQty {

        private bool _shouldSerializeSubQty;

        private tgRefItem _refItem;

        private System.Nullable<decimal> _subQty;

        /// <remarks/>
        public tgRefItem RefItem {
            get {
                if ((this._refItem == null)) {
                    this._refItem = new tgRefItem();
                }
                return this._refItem;
            }
            set {
                this._refItem = value;
            }
        }

        /// <remarks/>
        public decimal SubQty {
            get {
                if (this._subQty.HasValue) {
                    return this._subQty.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._subQty = value;
                this._shouldSerializeSubQty = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubQtySpecified {
            get {
                return this._subQty.HasValue;
            }
            set {
                if ((value == false)) {
                    this._subQty = default(System.Nullable<decimal>);
                }
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeSubQty() {
            if (this._shouldSerializeSubQty) {
                return true;
            }
            return (this._subQty != decimal.Zero);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeRefItem() {
            return (this._refItem != null);
        }
    }
}
