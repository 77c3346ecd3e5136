namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgCtlgAssign {
        
        private string _ctlgName;
        
        private string _ctlgCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CtlgName {
            get {
                return this._ctlgName;
            }
            set {
                this._ctlgName = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CtlgCode {
            get {
                return this._ctlgCode;
            }
            set {
                this._ctlgCode = value;
            }
        }
        
        public virtual bool ShouldSerializeCtlgName() {
            return (this._ctlgName != null);
        }
        
        public virtual bool ShouldSerializeCtlgCode() {
            return (this._ctlgCode != null);
        }
    }
}
