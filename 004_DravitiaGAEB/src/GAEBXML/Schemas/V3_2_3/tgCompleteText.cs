namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2_3
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgCompleteText {

        private System.Nullable<tgYesNo> _complTSA;

        private System.Nullable<tgYesNo> _complTSB;

        private tgBoQText _detailTxt;

        private tgOutlineText _outlineText;

        public tgYesNo ComplTSA {
            get {
                if (this._complTSA.HasValue) {
                    return this._complTSA.Value;
                }
                else {
                    return default(tgYesNo);
                }
            }
            set {
                this._complTSA = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ComplTSASpecified {
            get {
                return this._complTSA.HasValue;
            }
            set {
                if ((value == false)) {
                    this._complTSA = null;
                }
            }
        }

        public tgYesNo ComplTSB {
            get {
                if (this._complTSB.HasValue) {
                    return this._complTSB.Value;
                }
                else {
                    return default(tgYesNo);
                }
            }
            set {
                this._complTSB = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ComplTSBSpecified {
            get {
                return this._complTSB.HasValue;
            }
            set {
                if ((value == false)) {
                    this._complTSB = null;
                }
            }
        }

        public tgBoQText DetailTxt {
            get {
                if ((this._detailTxt == null)) {
                    this._detailTxt = new tgBoQText();
                }
                return this._detailTxt;
            }
            set {
                this._detailTxt = value;
            }
        }

        public tgOutlineText OutlineText {
            get {
                if ((this._outlineText == null)) {
                    this._outlineText = new tgOutlineText();
                }
                return this._outlineText;
            }
            set {
                this._outlineText = value;
            }
        }

        public virtual bool ShouldSerializeComplTSA() {
            return this._complTSA.HasValue;
        }

        public virtual bool ShouldSerializeComplTSB() {
            return this._complTSB.HasValue;
        }

        public virtual bool ShouldSerializeDetailTxt() {
            return (this._detailTxt != null);
        }

        public virtual bool ShouldSerializeOutlineText() {
            return (this._outlineText != null);
        }
    }
}
