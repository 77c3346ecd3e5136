namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    public class tgHourItem {

        private bool _shouldSerializeIT;

        private bool _shouldSerializeUP;

        private bool _shouldSerializeQU;

        private bool _shouldSerializeItemElementName;

        private bool _shouldSerializeItem;

        private bool _shouldSerializeMarkupIt;

        private System.Nullable<tgYesNo> _markupIt;

        private decimal _item;

        private ItemChoiceType3 _itemElementName;

        private tgQUHour _qu;

        private bool quFieldSpecified;

        private decimal _up;

        private bool upFieldSpecified;

        private decimal _it;

        private bool itFieldSpecified;

        private tgDescription _description;

        private string _id;

        private string _rNoPart;

        private string _rNoIndex;

        public tgYesNo MarkupIt {
            get {
                if (this._markupIt.HasValue) {
                    return this._markupIt.Value;
                }
                else {
                    return tgYesNo.Yes;
                }
            }
            set {
                this._markupIt = value;
                this._shouldSerializeMarkupIt = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MarkupItSpecified {
            get {
                return this._markupIt.HasValue;
            }
            set {
                if ((value == false)) {
                    this._markupIt = default;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PredQty")]
        [System.Xml.Serialization.XmlElementAttribute("Qty")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public decimal Item {
            get {
                return this._item;
            }
            set {
                this._item = value;
                this._shouldSerializeItem = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType3 ItemElementName {
            get {
                return this._itemElementName;
            }
            set {
                this._itemElementName = value;
                this._shouldSerializeItemElementName = true;
            }
        }

        public tgQUHour QU {
            get {
                return this._qu;
            }
            set {
                this._qu = value;
                this._shouldSerializeQU = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QUSpecified {
            get {
                return this.quFieldSpecified;
            }
            set {
                this.quFieldSpecified = value;
            }
        }

        public decimal UP {
            get {
                return this._up;
            }
            set {
                this._up = value;
                this._shouldSerializeUP = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPSpecified {
            get {
                return this.upFieldSpecified;
            }
            set {
                this.upFieldSpecified = value;
            }
        }

        public decimal IT {
            get {
                return this._it;
            }
            set {
                this._it = value;
                this._shouldSerializeIT = true;
                this.itFieldSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ITSpecified {
            get {
                return this.itFieldSpecified;
            }
            set {
                this.itFieldSpecified = value;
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

        public virtual bool ShouldSerializeMarkupIt() {
            if (this._shouldSerializeMarkupIt) {
                return true;
            }
            return (this._markupIt != tgYesNo.Yes);
        }
        public virtual bool ShouldSerializeItem() {
            if (this._shouldSerializeItem) {
                return true;
            }
            return (this._item != 0M);
        }
        public virtual bool ShouldSerializeItemElementName() {
            if (this._shouldSerializeItemElementName) {
                return true;
            }
            return (this._itemElementName != default);
        }
        public virtual bool ShouldSerializeQU() {
            if (this._shouldSerializeQU) {
                return true;
            }
            return (this._qu != default);
        }
        public virtual bool ShouldSerializeUP() {
            if (this._shouldSerializeUP) {
                return true;
            }
            return (this._up != 0M);
        }
        public virtual bool ShouldSerializeIT() {
            if (this._shouldSerializeIT) {
                return true;
            }
            return (this._it != 0M);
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
