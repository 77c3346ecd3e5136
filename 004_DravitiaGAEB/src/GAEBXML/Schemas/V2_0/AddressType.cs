namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class AddressType {
        
        private string _name1;
        
        private string _name2;
        
        private string _name3;
        
        private string _name4;
        
        private string _street;
        
        private string _pCode;
        
        private string _city;
        
        private string _country;
        
        private System.Collections.Generic.List<object> _items;
        
        private string _contact;
        
        private string _phone;
        
        private string _fax;
        
        private string _email;
        
        private string _vATID;
        
        private System.Collections.Generic.List<AddressTypeBank> _bank;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Name1 {
            get {
                return this._name1;
            }
            set {
                this._name1 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Name2 {
            get {
                return this._name2;
            }
            set {
                this._name2 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Name3 {
            get {
                return this._name3;
            }
            set {
                this._name3 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Name4 {
            get {
                return this._name4;
            }
            set {
                this._name4 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Street {
            get {
                return this._street;
            }
            set {
                this._street = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PCode {
            get {
                return this._pCode;
            }
            set {
                this._pCode = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string City {
            get {
                return this._city;
            }
            set {
                this._city = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Country {
            get {
                return this._country;
            }
            set {
                this._country = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CtlgAssign", typeof(CtlgAssignType))]
        [System.Xml.Serialization.XmlElementAttribute("ILN", typeof(string), DataType="normalizedString")]
        public System.Collections.Generic.List<object> Items {
            get {
                if ((this._items == null)) {
                    this._items = new System.Collections.Generic.List<object>();
                }
                return this._items;
            }
            set {
                this._items = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Contact {
            get {
                return this._contact;
            }
            set {
                this._contact = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Phone {
            get {
                return this._phone;
            }
            set {
                this._phone = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Fax {
            get {
                return this._fax;
            }
            set {
                this._fax = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Email {
            get {
                return this._email;
            }
            set {
                this._email = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string VATID {
            get {
                return this._vATID;
            }
            set {
                this._vATID = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Bank")]
        public System.Collections.Generic.List<AddressTypeBank> Bank {
            get {
                if ((this._bank == null)) {
                    this._bank = new System.Collections.Generic.List<AddressTypeBank>();
                }
                return this._bank;
            }
            set {
                this._bank = value;
            }
        }
        
        public virtual bool ShouldSerializeName1() {
            return (this._name1 != null);
        }
        
        public virtual bool ShouldSerializeName2() {
            return (this._name2 != null);
        }
        
        public virtual bool ShouldSerializeName3() {
            return (this._name3 != null);
        }
        
        public virtual bool ShouldSerializeName4() {
            return (this._name4 != null);
        }
        
        public virtual bool ShouldSerializeStreet() {
            return (this._street != null);
        }
        
        public virtual bool ShouldSerializePCode() {
            return (this._pCode != null);
        }
        
        public virtual bool ShouldSerializeCity() {
            return (this._city != null);
        }
        
        public virtual bool ShouldSerializeCountry() {
            return (this._country != null);
        }
        
        public virtual bool ShouldSerializeItems() {
            return ((this._items != null) 
                        && (this._items.Count > 0));
        }
        
        public virtual bool ShouldSerializeContact() {
            return (this._contact != null);
        }
        
        public virtual bool ShouldSerializePhone() {
            return (this._phone != null);
        }
        
        public virtual bool ShouldSerializeFax() {
            return (this._fax != null);
        }
        
        public virtual bool ShouldSerializeEmail() {
            return (this._email != null);
        }
        
        public virtual bool ShouldSerializeVATID() {
            return (this._vATID != null);
        }
        
        public virtual bool ShouldSerializeBank() {
            return ((this._bank != null) 
                        && (this._bank.Count > 0));
        }
    }
}
