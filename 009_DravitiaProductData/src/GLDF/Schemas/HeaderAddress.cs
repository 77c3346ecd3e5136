/*
 * Maps one contact address: name, street, ZIP code, city, country, phone, additional info, and two
 * lists of e-mail and website entries. Every member is optional on output: each string is written
 * only when non-empty, and each list only when it holds at least one item. The two lists are
 * created on first read so callers can add to them directly, and that creation by itself does not
 * change the output. List items are written as EMail and Hyperlink children.
 */
namespace Dravitia.ProductData.GLDF.Schemas
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;


    [XmlTypeAttribute(AnonymousType=true)]
    public class HeaderAddress {
        
        private string _name;
        
        private string _street;
        
        private string _zIPCode;
        
        private string _city;
        
        private string _country;
        
        private string _phone;
        
        private List<HeaderAddressEMail> _eMailAddresses;
        
        private List<HyperlinksHyperlink> _websites;
        
        private string _additionalInfo;
        
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        public string Street {
            get {
                return this._street;
            }
            set {
                this._street = value;
            }
        }
        
        public string ZIPCode {
            get {
                return this._zIPCode;
            }
            set {
                this._zIPCode = value;
            }
        }
        
        public string City {
            get {
                return this._city;
            }
            set {
                this._city = value;
            }
        }
        
        public string Country {
            get {
                return this._country;
            }
            set {
                this._country = value;
            }
        }
        
        public string Phone {
            get {
                return this._phone;
            }
            set {
                this._phone = value;
            }
        }
        
        /// <summary>
        /// Each item becomes an EMail child of the EMailAddresses element, and its text comes from
        /// HeaderAddressEMail.Value.
        /// </summary>
        [XmlArrayItemAttribute("EMail", IsNullable=false)]
        public List<HeaderAddressEMail> EMailAddresses {
            get {
                if ((this._eMailAddresses == null)) {
                    this._eMailAddresses = new List<HeaderAddressEMail>();
                }
                return this._eMailAddresses;
            }
            set {
                this._eMailAddresses = value;
            }
        }
        
        /// <summary>
        /// Items are written as Hyperlink children of a Websites element, each carrying its address
        /// as element text.
        /// </summary>
        [XmlArrayItemAttribute("Hyperlink", IsNullable=false)]
        public List<HyperlinksHyperlink> Websites {
            get {
                if ((this._websites == null)) {
                    this._websites = new List<HyperlinksHyperlink>();
                }
                return this._websites;
            }
            set {
                this._websites = value;
            }
        }
        
        public string AdditionalInfo {
            get {
                return this._additionalInfo;
            }
            set {
                this._additionalInfo = value;
            }
        }
        
        /// <summary>
        /// An empty string counts as absent: Name = "" and Name = null both leave out the Name
        /// element. A round trip therefore turns an empty name into null.
        /// </summary>
        public virtual bool ShouldSerializeName() {
            return !(string.IsNullOrEmpty(this._name));
        }
        
        public virtual bool ShouldSerializeStreet() {
            return !(string.IsNullOrEmpty(this._street));
        }
        
        public virtual bool ShouldSerializeZIPCode() {
            return !(string.IsNullOrEmpty(this._zIPCode));
        }
        
        public virtual bool ShouldSerializeCity() {
            return !(string.IsNullOrEmpty(this._city));
        }
        
        public virtual bool ShouldSerializeCountry() {
            return !(string.IsNullOrEmpty(this._country));
        }
        
        public virtual bool ShouldSerializePhone() {
            return !(string.IsNullOrEmpty(this._phone));
        }
        
        /// <summary>
        /// The list getter creates an empty list, so reading EMailAddresses without adding anything
        /// still leaves this false.
        /// </summary>
        public virtual bool ShouldSerializeEMailAddresses() {
            return ((this._eMailAddresses != null) 
                        && (this._eMailAddresses.Count > 0));
        }
        
        public virtual bool ShouldSerializeWebsites() {
            return ((this._websites != null) 
                        && (this._websites.Count > 0));
        }
        
        public virtual bool ShouldSerializeAdditionalInfo() {
            return !(string.IsNullOrEmpty(this._additionalInfo));
        }
    }
}
