namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgQtySplit {

        private System.Nullable<decimal> _item;

        private ItemChoiceType2 _itemElementName;

        private System.Collections.Generic.List<tgCtlgAssign> _ctlgAssign;

        [System.Xml.Serialization.XmlElementAttribute("Qty", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("QtyPcnt", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public decimal Item {
            get {
                if (this._item.HasValue) {
                    return this._item.Value;
                }
                else {
                    return default(decimal);
                }
            }
            set {
                this._item = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType2 ItemElementName {
            get {
                return this._itemElementName;
            }
            set {
                this._itemElementName = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CtlgAssign")]
        public System.Collections.Generic.List<tgCtlgAssign> CtlgAssign {
            get {
                if ((this._ctlgAssign == null)) {
                    this._ctlgAssign = new System.Collections.Generic.List<tgCtlgAssign>();
                }
                return this._ctlgAssign;
            }
            set {
                this._ctlgAssign = value;
            }
        }

        public virtual bool ShouldSerializeItem() {
            return this._item.HasValue;
        }

        public virtual bool ShouldSerializeCtlgAssign() {
            return ((this._ctlgAssign != null) 
                        && (this._ctlgAssign.Count > 0));
        }
    }
}
