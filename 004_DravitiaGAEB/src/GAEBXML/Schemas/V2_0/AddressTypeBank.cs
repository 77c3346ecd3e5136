namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class AddressTypeBank {
        
        private string _lbl;
        
        private string _bRNo;
        
        private string _acctNo;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Lbl {
            get {
                return this._lbl;
            }
            set {
                this._lbl = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string BRNo {
            get {
                return this._bRNo;
            }
            set {
                this._bRNo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string AcctNo {
            get {
                return this._acctNo;
            }
            set {
                this._acctNo = value;
            }
        }
        
        public virtual bool ShouldSerializeLbl() {
            return (this._lbl != null);
        }
        
        public virtual bool ShouldSerializeBRNo() {
            return (this._bRNo != null);
        }
        
        public virtual bool ShouldSerializeAcctNo() {
            return (this._acctNo != null);
        }
    }
}
