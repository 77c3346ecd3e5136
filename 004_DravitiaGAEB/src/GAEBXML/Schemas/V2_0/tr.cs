namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tr {
        
        private System.Collections.Generic.List<td> _td;
        
        [System.Xml.Serialization.XmlElementAttribute("td")]
        public System.Collections.Generic.List<td> td {
            get {
                if ((this._td == null)) {
                    this._td = new System.Collections.Generic.List<td>();
                }
                return this._td;
            }
            set {
                this._td = value;
            }
        }
        
        public virtual bool ShouldSerializetd() {
            return ((this._td != null) 
                        && (this._td.Count > 0));
        }
    }
}
