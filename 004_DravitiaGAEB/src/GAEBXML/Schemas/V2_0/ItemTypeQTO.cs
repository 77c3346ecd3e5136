namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class ItemTypeQTO {
        
        private string _qTakeoff;
        
        public string QTakeoff {
            get {
                return this._qTakeoff;
            }
            set {
                this._qTakeoff = value;
            }
        }
        
        public virtual bool ShouldSerializeQTakeoff() {
            return (this._qTakeoff != null);
        }
    }
}
