namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class RemarkType {
        
        private Description _description;
        
        private string _iD;
        
        public Description Description {
            get {
                if ((this._description == null)) {
                    this._description = new Description();
                }
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this._iD;
            }
            set {
                this._iD = value;
            }
        }
        
        public virtual bool ShouldSerializeDescription() {
            return (this._description != null);
        }
        
        public virtual bool ShouldSerializeID() {
            return (this._iD != null);
        }
    }
}
