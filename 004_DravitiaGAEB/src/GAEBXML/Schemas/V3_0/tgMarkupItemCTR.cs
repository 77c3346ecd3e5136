namespace Dravitia.GAEB.GAEBXML.Schemas.V3_0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/30Beta")]
    public class tgMarkupItemCTR {

        private bool _shouldSerializeMarkup;

        private System.Collections.Generic.List<tgRefItem> _refItem;

        private System.Nullable<decimal> _markup;

        private tgDescription _description;

        private System.Collections.Generic.List<tgCtlgAssign> _ctlgAssign;

        private string _id;

        private string _rNoPart;

        private string _rNoIndex;

        [System.Xml.Serialization.XmlElementAttribute("RefItem")]
        public System.Collections.Generic.List<tgRefItem> RefItem {
            get {
                if ((this._refItem == null)) {
                    this._refItem = new System.Collections.Generic.List<tgRefItem>();
                }
                return this._refItem;
            }
            set {
                this._refItem = value;
            }
        }

        public decimal Markup {
            get {
                if (this._markup.HasValue) {
                    return this._markup.Value;
                }
                else {
                    return 0M;
                }
            }
            set {
                this._markup = value;
                this._shouldSerializeMarkup = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MarkupSpecified {
            get {
                return this._markup.HasValue;
            }
            set {
                if ((value == false)) {
                    this._markup = default;
                }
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

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        [System.ComponentModel.DataAnnotations.RegularExpression(@"(_|[0-9]|[A-Z]|[a-z]){1,14}")]
        public string RNoPart {
            get {
                return this._rNoPart;
            }
            set {
                this._rNoPart = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        [System.ComponentModel.DataAnnotations.RegularExpression(@"(_|[0-9]|[A-Z]|[a-z]){1,1}")]
        public string RNoIndex {
            get {
                return this._rNoIndex;
            }
            set {
                this._rNoIndex = value;
            }
        }

        public virtual bool ShouldSerializeRefItem() {
            return (!((this.RefItem == null) 
                        || (this.RefItem.Count == 0)));
        }
        public virtual bool ShouldSerializeCtlgAssign() {
            return (!((this.CtlgAssign == null) 
                        || (this.CtlgAssign.Count == 0)));
        }
        public virtual bool ShouldSerializeMarkup() {
            if (this._shouldSerializeMarkup) {
                return true;
            }
            return (this._markup != 0M);
        }
        public virtual bool ShouldSerializeDescription() {
            return (this._description != null);
        }
        public virtual bool ShouldSerializeID() {
            return (!(string.IsNullOrEmpty(this.ID) == true));
        }
        public virtual bool ShouldSerializeRNoPart() {
            return (!(string.IsNullOrEmpty(this.RNoPart) == true));
        }
        public virtual bool ShouldSerializeRNoIndex() {
            return (!(string.IsNullOrEmpty(this.RNoIndex) == true));
        }
    }
}
