namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgPrjInfo {
        private bool _shouldSerializeAlterBidPerm;

        private bool _shouldSerializeBidCommPerm;

        private string _namePrj;

        private string _lblPrj;

        private tgFText _descrip;

        private string _cur;

        private string _curLbl;

        private System.Nullable<tgYesNo> _bidCommPerm;

        private System.Nullable<tgYes> _alterBidPerm;

        private System.Collections.Generic.List<tgAddText> _addText;

        private string _uPFracDig;

        private string _gUID;

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [StringLength(60)]
        public string NamePrj {
            get {
                return this._namePrj;
            }
            set {
                this._namePrj = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [StringLength(100)]
        public string LblPrj {
            get {
                return this._lblPrj;
            }
            set {
                this._lblPrj = value;
            }
        }

        public tgFText Descrip {
            get {
                if ((this._descrip == null)) {
                    this._descrip = new tgFText();
                }
                return this._descrip;
            }
            set {
                this._descrip = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [StringLength(4)]
        public string Cur {
            get {
                return this._cur;
            }
            set {
                this._cur = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [StringLength(50)]
        public string CurLbl {
            get {
                return this._curLbl;
            }
            set {
                this._curLbl = value;
            }
        }

        public tgYesNo BidCommPerm {
            get {
                if ((this._bidCommPerm.HasValue == true)) {
                    return this._bidCommPerm.Value;
                }

                return tgYesNo.Yes;
            }
            set {
                this._bidCommPerm = value;
                this._shouldSerializeBidCommPerm = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BidCommPermSpecified {
            get {
                return this._bidCommPerm.HasValue;
            }
            set {
                if ((value == false)) {
                    this._bidCommPerm = null;
                }
            }
        }

        public tgYes AlterBidPerm {
            get {
                if ((this._alterBidPerm.HasValue == true)) {
                    return this._alterBidPerm.Value;
                }
                return tgYes.Yes;
            }
            set {
                this._alterBidPerm = value;
                this._shouldSerializeAlterBidPerm = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlterBidPermSpecified {
            get {
                return this._alterBidPerm.HasValue;
            }
            set {
                if ((value == false)) {
                    this._alterBidPerm = null;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("AddText")]
        public System.Collections.Generic.List<tgAddText> AddText {
            get {
                if ((this._addText == null)) {
                    this._addText = new System.Collections.Generic.List<tgAddText>();
                }
                return this._addText;
            }
            set {
                this._addText = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string UPFracDig {
            get {
                return this._uPFracDig;
            }
            set {
                this._uPFracDig = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        [StringLength(36)]
        [RegularExpression("[0-9a-fA-F]{8}-[0-9a-fA-F]{4}-[0-9a-fA-F]{4}-[0-9a-fA-F]{4}-[0-9a-fA-F]{12}")]
        public string GUID {
            get {
                return this._gUID;
            }
            set {
                this._gUID = value;
            }
        }

        public virtual bool ShouldSerializeAddText() {
            return ((this.AddText != null) 
                        && (this.AddText.Count > 0));
        }

        public virtual bool ShouldSerializeBidCommPerm() {
            if ((this._shouldSerializeBidCommPerm == true)) {
                return true;
            }
            System.Nullable<tgYesNo> tempValue = this._bidCommPerm;
            tgYesNo defaultValue = tgYesNo.Yes;
            return (((tempValue.GetValueOrDefault() == defaultValue) 
                        && (tempValue.HasValue == true)) == false);
        }

        public virtual bool ShouldSerializeAlterBidPerm() {
            if ((this._shouldSerializeAlterBidPerm == true)) {
                return true;
            }
            System.Nullable<tgYes> tempValue = this._alterBidPerm;
            tgYes defaultValue = tgYes.Yes;
            return (((tempValue.GetValueOrDefault() == defaultValue) 
                        && (tempValue.HasValue == true)) == false);
        }

        public virtual bool ShouldSerializeDescrip() {
            return (this._descrip != null);
        }
        public virtual bool ShouldSerializeNamePrj() {
            return string.IsNullOrEmpty(this.NamePrj) == false;
        }

        public virtual bool ShouldSerializeLblPrj() {
            return string.IsNullOrEmpty(this.LblPrj) == false;
        }

        public virtual bool ShouldSerializeCur() {
            return string.IsNullOrEmpty(this.Cur) == false;
        }

        public virtual bool ShouldSerializeCurLbl() {
            return string.IsNullOrEmpty(this.CurLbl) == false;
        }

        public virtual bool ShouldSerializeUPFracDig() {
            return string.IsNullOrEmpty(this.UPFracDig) == false;
        }

        public virtual bool ShouldSerializeGUID() {
            return string.IsNullOrEmpty(this.GUID) == false;
        }
    }
}
