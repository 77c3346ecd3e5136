namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class CTRType {
        
        private AddressType _address;
        
        private string _dPNo;
        
        private string _awardNo;
        
        private System.Nullable<CntryType> _cntryType;
        
        private string _cntryName;
        
        private CTRTypeInsAs _insAs;
        
        private System.Collections.Generic.List<Text> _addText;
        
        public AddressType Address {
            get {
                if ((this._address == null)) {
                    this._address = new AddressType();
                }
                return this._address;
            }
            set {
                this._address = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DPNo {
            get {
                return this._dPNo;
            }
            set {
                this._dPNo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string AwardNo {
            get {
                return this._awardNo;
            }
            set {
                this._awardNo = value;
            }
        }
        
        public CntryType CntryType {
            get {
                if (this._cntryType.HasValue) {
                    return this._cntryType.Value;
                }
                else {
                    return default(CntryType);
                }
            }
            set {
                this._cntryType = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CntryTypeSpecified {
            get {
                return this._cntryType.HasValue;
            }
            set {
                if ((value == false)) {
                    this._cntryType = null;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CntryName {
            get {
                return this._cntryName;
            }
            set {
                this._cntryName = value;
            }
        }
        
        public CTRTypeInsAs InsAs {
            get {
                if ((this._insAs == null)) {
                    this._insAs = new CTRTypeInsAs();
                }
                return this._insAs;
            }
            set {
                this._insAs = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AddText")]
        public System.Collections.Generic.List<Text> AddText {
            get {
                if ((this._addText == null)) {
                    this._addText = new System.Collections.Generic.List<Text>();
                }
                return this._addText;
            }
            set {
                this._addText = value;
            }
        }
        
        public virtual bool ShouldSerializeAddress() {
            return (this._address != null);
        }
        
        public virtual bool ShouldSerializeDPNo() {
            return (this._dPNo != null);
        }
        
        public virtual bool ShouldSerializeAwardNo() {
            return (this._awardNo != null);
        }
        
        public virtual bool ShouldSerializeCntryType() {
            return this._cntryType.HasValue;
        }
        
        public virtual bool ShouldSerializeCntryName() {
            return (this._cntryName != null);
        }
        
        public virtual bool ShouldSerializeInsAs() {
            return (this._insAs != null);
        }
        
        public virtual bool ShouldSerializeAddText() {
            return ((this._addText != null) 
                        && (this._addText.Count > 0));
        }
    }
}
