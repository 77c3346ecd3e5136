namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class span {
        
        private string _style;
        
        private System.Collections.Generic.List<string> _text;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string style {
            get {
                return this._style;
            }
            set {
                this._style = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.Collections.Generic.List<string> Text {
            get {
                if ((this._text == null)) {
                    this._text = new System.Collections.Generic.List<string>();
                }
                return this._text;
            }
            set {
                this._text = value;
            }
        }
        
        public virtual bool ShouldSerializestyle() {
            return (this._style != null);
        }
        
        public virtual bool ShouldSerializeText() {
            return ((this._text != null) 
                        && (this._text.Count > 0));
        }
    }
}
