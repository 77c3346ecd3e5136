namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgTextComplement {
        
        private System.Collections.Generic.List<object> _complCaption;
        
        private System.Collections.Generic.List<object> _complBody;
        
        private System.Collections.Generic.List<object> _complTail;
        
        private System.Nullable<tgTextComplementKind> _kind;
        
        private string _markLbl;
        
        [System.Xml.Serialization.XmlArrayAttribute("ComplCaption")]
        [System.Xml.Serialization.XmlArrayItemAttribute("p", typeof(tgp), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("div", typeof(tgdiv), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("span", typeof(tgspan), IsNullable=false)]
        public System.Collections.Generic.List<object> ComplCaption {
            get {
                if ((this._complCaption == null)) {
                    this._complCaption = new System.Collections.Generic.List<object>();
                }
                return this._complCaption;
            }
            set {
                this._complCaption = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("ComplBody")]
        [System.Xml.Serialization.XmlArrayItemAttribute("p", typeof(tgp), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("div", typeof(tgdiv), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("span", typeof(tgspan), IsNullable=false)]
        public System.Collections.Generic.List<object> ComplBody {
            get {
                if ((this._complBody == null)) {
                    this._complBody = new System.Collections.Generic.List<object>();
                }
                return this._complBody;
            }
            set {
                this._complBody = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("ComplTail")]
        [System.Xml.Serialization.XmlArrayItemAttribute("p", typeof(tgp), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("div", typeof(tgdiv), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("span", typeof(tgspan), IsNullable=false)]
        public System.Collections.Generic.List<object> ComplTail {
            get {
                if ((this._complTail == null)) {
                    this._complTail = new System.Collections.Generic.List<object>();
                }
                return this._complTail;
            }
            set {
                this._complTail = value;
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
        
        public virtual bool ShouldSerializeComplCaption() {
            return ((this._complCaption != null) 
                        && (this._complCaption.Count > 0));
        }
        
        public virtual bool ShouldSerializeComplBody() {
            return ((this._complBody != null) 
                        && (this._complBody.Count > 0));
        }
        
        public virtual bool ShouldSerializeComplTail() {
            return ((this._complTail != null) 
                        && (this._complTail.Count > 0));
        }
        
        public virtual bool ShouldSerializeKind() {
            return this._kind.HasValue;
        }
        
        public virtual bool ShouldSerializeMarkLbl() {
            return (this._markLbl != null);
        }
    }
}
