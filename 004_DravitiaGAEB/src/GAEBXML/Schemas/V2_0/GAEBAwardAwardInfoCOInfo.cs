namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class GAEBAwardAwardInfoCOInfo {
        
        private string _cONo;
        
        private System.Nullable<COStatus> _cOStatus;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string CONo {
            get {
                return this._cONo;
            }
            set {
                this._cONo = value;
            }
        }
        
        public COStatus COStatus {
            get {
                if (this._cOStatus.HasValue) {
                    return this._cOStatus.Value;
                }
                else {
                    return default(COStatus);
                }
            }
            set {
                this._cOStatus = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool COStatusSpecified {
            get {
                return this._cOStatus.HasValue;
            }
            set {
                if ((value == false)) {
                    this._cOStatus = null;
                }
            }
        }
        
        public virtual bool ShouldSerializeCONo() {
            return (this._cONo != null);
        }
        
        public virtual bool ShouldSerializeCOStatus() {
            return this._cOStatus.HasValue;
        }
    }
}
