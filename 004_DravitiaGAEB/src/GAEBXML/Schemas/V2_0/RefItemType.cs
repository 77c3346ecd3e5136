namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class RefItemType {
        
        private string _iDRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string IDRef {
            get {
                return this._iDRef;
            }
            set {
                this._iDRef = value;
            }
        }
        
        public virtual bool ShouldSerializeIDRef() {
            return (this._iDRef != null);
        }
    }
}
