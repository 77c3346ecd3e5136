namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class img {
        
        private string _refImage;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string RefImage {
            get {
                return this._refImage;
            }
            set {
                this._refImage = value;
            }
        }
        
        public virtual bool ShouldSerializeRefImage() {
            return (this._refImage != null);
        }
    }
}
