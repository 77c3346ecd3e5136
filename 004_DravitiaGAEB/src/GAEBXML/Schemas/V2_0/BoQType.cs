namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class BoQType {
        
        private BoQInfoType _boQInfo;
        
        private BoQBodyType _boQBody;
        
        private string _iD;
        
        public BoQInfoType BoQInfo {
            get {
                if ((this._boQInfo == null)) {
                    this._boQInfo = new BoQInfoType();
                }
                return this._boQInfo;
            }
            set {
                this._boQInfo = value;
            }
        }
        
        public BoQBodyType BoQBody {
            get {
                if ((this._boQBody == null)) {
                    this._boQBody = new BoQBodyType();
                }
                return this._boQBody;
            }
            set {
                this._boQBody = value;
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
        
        public virtual bool ShouldSerializeBoQInfo() {
            return (this._boQInfo != null);
        }
        
        public virtual bool ShouldSerializeBoQBody() {
            return (this._boQBody != null);
        }
        
        public virtual bool ShouldSerializeID() {
            return (this._iD != null);
        }
    }
}
