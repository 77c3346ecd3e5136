namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgMaterialItem {

        private bool _shouldSerializeBidUpDownPct;

        private bool _shouldSerializePredIT;

        private System.Nullable<decimal> _predIT;

        private tgDescription _description;

        private System.Nullable<decimal> _bidUpDownPct;

        private string _id;

        private string _rNoPart;

        private string _rNoIndex;

        public decimal PredIT {
            get {
                if (this._predIT.HasValue) {
                    return this._predIT.Value;
                }
                else {
                    return 0M;
                }
            }
            set {
                this._predIT = value;
                this._shouldSerializePredIT = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PredITSpecified {
            get {
                return this._predIT.HasValue;
            }
            set {
                if ((value == false)) {
                    this._predIT = default;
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

        public decimal BidUpDownPct {
            get {
                if (this._bidUpDownPct.HasValue) {
                    return this._bidUpDownPct.Value;
                }
                else {
                    return 0M;
                }
            }
            set {
                this._bidUpDownPct = value;
                this._shouldSerializeBidUpDownPct = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BidUpDownPctSpecified {
            get {
                return this._bidUpDownPct.HasValue;
            }
            set {
                if ((value == false)) {
                    this._bidUpDownPct = default;
                }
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

        public virtual bool ShouldSerializePredIT() {
            if (this._shouldSerializePredIT) {
                return true;
            }
            return (this._predIT != 0M);
        }
        public virtual bool ShouldSerializeBidUpDownPct() {
            if (this._shouldSerializeBidUpDownPct) {
                return true;
            }
            return (this._bidUpDownPct != 0M);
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
