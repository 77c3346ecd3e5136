namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class BoQTextTextComplement {
        
        private Text _complCaption;
        
        private Text _complBody;
        
        private Text _complTail;
        
        private System.Nullable<BoQTextTextComplementKind> _kind;
        
        private string _markLbl;
        
        public Text ComplCaption {
            get {
                if ((this._complCaption == null)) {
                    this._complCaption = new Text();
                }
                return this._complCaption;
            }
            set {
                this._complCaption = value;
            }
        }
        
        public Text ComplBody {
            get {
                if ((this._complBody == null)) {
                    this._complBody = new Text();
                }
                return this._complBody;
            }
            set {
                this._complBody = value;
            }
        }
        
        public Text ComplTail {
            get {
                if ((this._complTail == null)) {
                    this._complTail = new Text();
                }
                return this._complTail;
            }
            set {
                this._complTail = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BoQTextTextComplementKind Kind {
            get {
                if (this._kind.HasValue) {
                    return this._kind.Value;
                }
                else {
                    return default(BoQTextTextComplementKind);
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
        
        public virtual bool ShouldSerializeComplCaption() {
            return (this._complCaption != null);
        }
        
        public virtual bool ShouldSerializeComplBody() {
            return (this._complBody != null);
        }
        
        public virtual bool ShouldSerializeComplTail() {
            return (this._complTail != null);
        }
        
        public virtual bool ShouldSerializeKind() {
            return this._kind.HasValue;
        }
        
        public virtual bool ShouldSerializeMarkLbl() {
            return (this._markLbl != null);
        }
    }
}
