namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgCompleteText {

        private System.Nullable<tgYesNo> _complTSA;

        private System.Nullable<tgYesNo> _complTSB;

        private System.Collections.Generic.List<object> _detailTxt;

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

        [System.Xml.Serialization.XmlArrayAttribute("DetailTxt")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", typeof(tgFText), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TextComplement", typeof(tgTextComplement), IsNullable=false)]
        public System.Collections.Generic.List<object> DetailTxt {
            get {
                if ((this._detailTxt == null)) {
                    this._detailTxt = new System.Collections.Generic.List<object>();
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
            return ((this._detailTxt != null) 
                        && (this._detailTxt.Count > 0));
        }

        public virtual bool ShouldSerializeOutlineText() {
            return (this._outlineText != null);
        }
    }
}
