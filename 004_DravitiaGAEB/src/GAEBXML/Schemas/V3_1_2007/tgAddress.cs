namespace Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007
{
    using System;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/200407")]
    public partial class tgAddress
    {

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

        private System.Collections.Generic.List<tgBank> _bank;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        public string Name1
        {
            get
            {
                return this._name1;
            }
            set
            {
                this._name1 = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        public string Name2
        {
            get
            {
                return this._name2;
            }
            set
            {
                this._name2 = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        public string Name3
        {
            get
            {
                return this._name3;
            }
            set
            {
                this._name3 = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        public string Name4
        {
            get
            {
                return this._name4;
            }
            set
            {
                this._name4 = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        public string Street
        {
            get
            {
                return this._street;
            }
            set
            {
                this._street = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string PCode
        {
            get
            {
                return this._pCode;
            }
            set
            {
                this._pCode = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        public string City
        {
            get
            {
                return this._city;
            }
            set
            {
                this._city = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        public string Country
        {
            get
            {
                return this._country;
            }
            set
            {
                this._country = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CtlgAssign", typeof(tgCtlgAssign))]
        [System.Xml.Serialization.XmlElementAttribute("ILN", typeof(string), DataType="normalizedString")]
        public System.Collections.Generic.List<object> Items
        {
            get
            {
                if ((this._items == null))
                {
                    this._items = new System.Collections.Generic.List<object>();
                }
                return this._items;
            }
            set
            {
                this._items = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        public string Contact
        {
            get
            {
                return this._contact;
            }
            set
            {
                this._contact = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string Phone
        {
            get
            {
                return this._phone;
            }
            set
            {
                this._phone = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string Fax
        {
            get
            {
                return this._fax;
            }
            set
            {
                this._fax = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(256)]
        public string Email
        {
            get
            {
                return this._email;
            }
            set
            {
                this._email = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(80)]
        public string VATID
        {
            get
            {
                return this._vATID;
            }
            set
            {
                this._vATID = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Bank")]
        public System.Collections.Generic.List<tgBank> Bank
        {
            get
            {
                if ((this._bank == null))
                {
                    this._bank = new System.Collections.Generic.List<tgBank>();
                }
                return this._bank;
            }
            set
            {
                this._bank = value;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeItems()
        {
            return ((null != this.Items) 
                        && (this.Items.Count > 0));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeBank()
        {
            return ((null != this.Bank) 
                        && (this.Bank.Count > 0));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeName1()
        {
            return (string.IsNullOrEmpty(this.Name1) == false);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeName2()
        {
            return (string.IsNullOrEmpty(this.Name2) == false);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeName3()
        {
            return (string.IsNullOrEmpty(this.Name3) == false);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeName4()
        {
            return (string.IsNullOrEmpty(this.Name4) == false);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeStreet()
        {
            return (string.IsNullOrEmpty(this.Street) == false);
        }

        /// <remarks/>
        public virtual bool ShouldSerializePCode()
        {
            return (string.IsNullOrEmpty(this.PCode) == false);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeCity()
        {
            return (string.IsNullOrEmpty(this.City) == false);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeCountry()
        {
            return (string.IsNullOrEmpty(this.Country) == false);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeContact()
        {
            return (string.IsNullOrEmpty(this.Contact) == false);
        }

        /// <remarks/>
        public virtual bool ShouldSerializePhone()
        {
            return (string.IsNullOrEmpty(this.Phone) == false);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeFax()
        {
            return (string.IsNullOrEmpty(this.Fax) == false);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeEmail()
        {
            return (string.IsNullOrEmpty(this.Email) == false);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeVATID()
        {
            return (string.IsNullOrEmpty(this.VATID) == false);
        }
    }
}
