namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgOutlineText {
        
        private System.Nullable<tgYesNo> _outlTSA;
        
        private System.Collections.Generic.List<object> _outlTxt;
        
        public tgYesNo OutlTSA {
            get {
                if (this._outlTSA.HasValue) {
                    return this._outlTSA.Value;
                }
                else {
                    return default(tgYesNo);
                }
            }
            set {
                this._outlTSA = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OutlTSASpecified {
            get {
                return this._outlTSA.HasValue;
            }
            set {
                if ((value == false)) {
                    this._outlTSA = null;
                }
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("OutlTxt")]
        [System.Xml.Serialization.XmlArrayItemAttribute("TextOutlTxt", typeof(tgMLText), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TextComplement", typeof(tgTextComplement), IsNullable=false)]
        public System.Collections.Generic.List<object> OutlTxt {
            get {
                if ((this._outlTxt == null)) {
                    this._outlTxt = new System.Collections.Generic.List<object>();
                }
                return this._outlTxt;
            }
            set {
                this._outlTxt = value;
            }
        }
        
        public virtual bool ShouldSerializeOutlTSA() {
            return this._outlTSA.HasValue;
        }
        
        public virtual bool ShouldSerializeOutlTxt() {
            return ((this._outlTxt != null) 
                        && (this._outlTxt.Count > 0));
        }
    }
}
