namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class PerfDescrType {
        
        private string _perfNo;
        
        private string _perfLbl;
        
        private System.Collections.Generic.List<Description> _description;
        
        private string _iD;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string PerfNo {
            get {
                return this._perfNo;
            }
            set {
                this._perfNo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PerfLbl {
            get {
                return this._perfLbl;
            }
            set {
                this._perfLbl = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public System.Collections.Generic.List<Description> Description {
            get {
                if ((this._description == null)) {
                    this._description = new System.Collections.Generic.List<Description>();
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
        
        public virtual bool ShouldSerializePerfNo() {
            return (this._perfNo != null);
        }
        
        public virtual bool ShouldSerializePerfLbl() {
            return (this._perfLbl != null);
        }
        
        public virtual bool ShouldSerializeDescription() {
            return ((this._description != null) 
                        && (this._description.Count > 0));
        }
        
        public virtual bool ShouldSerializeID() {
            return (this._iD != null);
        }
    }
}
