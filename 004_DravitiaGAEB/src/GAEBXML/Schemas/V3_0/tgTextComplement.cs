namespace Dravitia.GAEB.GAEBXML.Schemas.V3_0
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/30Beta")]
    public class tgTextComplement {

        private tgMLText _complCaption;

        private tgMLText _complBody;

        private tgMLText _complTail;

        private object _item;

        private System.Nullable<tgTextComplementKind> _kind;

        private string _markLbl;

        private string _artChrIdent;

        private string _iD;

        public tgMLText ComplCaption {
            get {
                if ((this._complCaption == null)) {
                    this._complCaption = new tgMLText();
                }
                return this._complCaption;
            }
            set {
                this._complCaption = value;
            }
        }

        public tgMLText ComplBody {
            get {
                if ((this._complBody == null)) {
                    this._complBody = new tgMLText();
                }
                return this._complBody;
            }
            set {
                this._complBody = value;
            }
        }

        public tgMLText ComplTail {
            get {
                if ((this._complTail == null)) {
                    this._complTail = new tgMLText();
                }
                return this._complTail;
            }
            set {
                this._complTail = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ComplBodyInt", typeof(tgComplBodyInt))]
        [System.Xml.Serialization.XmlElementAttribute("ComplBodyDec", typeof(tgComplBodyDec))]
        public object Item {
            get {
                return this._item;
            }
            set {
                this._item = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public tgTextComplementKind Kind {
            get {
                if (this._kind.HasValue) {
                    return this._kind.Value;
                }
                else {
                    return default(tgTextComplementKind);
                }
            }
            set {
                this._kind = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KindSpecified {
            get {
                return this._kind.HasValue;
            }
            set {
                if ((value == false)) {
                    this._kind = null;
                }
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string MarkLbl {
            get {
                return this._markLbl;
            }
            set {
                this._markLbl = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string ArtChrIdent {
            get {
                return this._artChrIdent;
            }
            set {
                this._artChrIdent = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string ID {
            get {
                return this._iD;
            }
            set {
                this._iD = value;
            }
        }

        public virtual bool ShouldSerializeComplCaption() {
            return (this._complCaption != null);
        }

        public virtual bool ShouldSerializeComplBody() {
            return (this._complBody != null);
        }

        public virtual bool ShouldSerializeComplTail() {
            return (this._complTail != null);
        }

        public virtual bool ShouldSerializeItem() {
            return (this._item != null);
        }

        public virtual bool ShouldSerializeKind() {
            return this._kind.HasValue;
        }

        public virtual bool ShouldSerializeMarkLbl() {
            return (this._markLbl != null);
        }

        public virtual bool ShouldSerializeArtChrIdent() {
            return (this._artChrIdent != null);
        }

        public virtual bool ShouldSerializeID() {
            return (this._iD != null);
        }
    }
}
