namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class BoQInfoType {
        
        private string _name;
        
        private string _lblBoQ;
        
        private System.Nullable<DateTime> _date;
        
        private System.Collections.Generic.List<BoQBkdnType> _boQBkdn;
        
        private string _cONo;
        
        private System.Nullable<COStatus> _cOStatus;
        
        private System.Collections.Generic.List<CtlgAssignType> _ctlgAssign;
        
        private Totals _totals;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LblBoQ {
            get {
                return this._lblBoQ;
            }
            set {
                this._lblBoQ = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public DateTime Date {
            get {
                if (this._date.HasValue) {
                    return this._date.Value;
                }
                else {
                    return default(DateTime);
                }
            }
            set {
                this._date = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified {
            get {
                return this._date.HasValue;
            }
            set {
                if ((value == false)) {
                    this._date = null;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BoQBkdn")]
        public System.Collections.Generic.List<BoQBkdnType> BoQBkdn {
            get {
                if ((this._boQBkdn == null)) {
                    this._boQBkdn = new System.Collections.Generic.List<BoQBkdnType>();
                }
                return this._boQBkdn;
            }
            set {
                this._boQBkdn = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("CtlgAssign")]
        public System.Collections.Generic.List<CtlgAssignType> CtlgAssign {
            get {
                if ((this._ctlgAssign == null)) {
                    this._ctlgAssign = new System.Collections.Generic.List<CtlgAssignType>();
                }
                return this._ctlgAssign;
            }
            set {
                this._ctlgAssign = value;
            }
        }
        
        public Totals Totals {
            get {
                if ((this._totals == null)) {
                    this._totals = new Totals();
                }
                return this._totals;
            }
            set {
                this._totals = value;
            }
        }
        
        public virtual bool ShouldSerializeName() {
            return (this._name != null);
        }
        
        public virtual bool ShouldSerializeLblBoQ() {
            return (this._lblBoQ != null);
        }
        
        public virtual bool ShouldSerializeDate() {
            return this._date.HasValue;
        }
        
        public virtual bool ShouldSerializeBoQBkdn() {
            return ((this._boQBkdn != null) 
                        && (this._boQBkdn.Count > 0));
        }
        
        public virtual bool ShouldSerializeCONo() {
            return (this._cONo != null);
        }
        
        public virtual bool ShouldSerializeCOStatus() {
            return this._cOStatus.HasValue;
        }
        
        public virtual bool ShouldSerializeCtlgAssign() {
            return ((this._ctlgAssign != null) 
                        && (this._ctlgAssign.Count > 0));
        }
        
        public virtual bool ShouldSerializeTotals() {
            return (this._totals != null);
        }
    }
}
