namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class DescriptionCompleteText {
        
        private BoQText _detailTxt;
        
        private OutlineText _outlineText;
        
        public BoQText DetailTxt {
            get {
                if ((this._detailTxt == null)) {
                    this._detailTxt = new BoQText();
                }
                return this._detailTxt;
            }
            set {
                this._detailTxt = value;
            }
        }
        
        public OutlineText OutlineText {
            get {
                if ((this._outlineText == null)) {
                    this._outlineText = new OutlineText();
                }
                return this._outlineText;
            }
            set {
                this._outlineText = value;
            }
        }
        
        public virtual bool ShouldSerializeDetailTxt() {
            return (this._detailTxt != null);
        }
        
        public virtual bool ShouldSerializeOutlineText() {
            return (this._outlineText != null);
        }
    }
}
