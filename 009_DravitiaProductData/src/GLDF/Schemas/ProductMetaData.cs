/*
 * Describes one product: a unique id, three localized string lists for product number, name and
 * description, and a descriptive attributes object. Each list holds LocaleLocale entries written
 * as Locale children and is created on first read. A list is written only when it has at least one
 * entry, so reading it alone changes nothing. The descriptive attributes object is also created on
 * read, but its check only tests for null, so after any read it is written unless set back to
 * null.
 */
namespace Dravitia.ProductData.GLDF.Schemas
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;


    [XmlTypeAttribute(AnonymousType=true)]
    public class ProductMetaData {
        
        private string _uniqueProductId;
        
        private List<LocaleLocale> _productNumber;
        
        private List<LocaleLocale> _name;
        
        private List<LocaleLocale> _description;
        
        private DescriptiveAttributes _descriptiveAttributes;
        
        public string UniqueProductId {
            get {
                return this._uniqueProductId;
            }
            set {
                this._uniqueProductId = value;
            }
        }
        
        /// <summary>
        /// Each language goes in as its own Locale entry. For example, two entries with language
        /// "en" and "de" give a ProductNumber element with two Locale children.
        /// </summary>
        [XmlArrayItemAttribute("Locale", IsNullable=false)]
        public List<LocaleLocale> ProductNumber {
            get {
                if ((this._productNumber == null)) {
                    this._productNumber = new List<LocaleLocale>();
                }
                return this._productNumber;
            }
            set {
                this._productNumber = value;
            }
        }
        
        [XmlArrayItemAttribute("Locale", IsNullable=false)]
        public List<LocaleLocale> Name {
            get {
                if ((this._name == null)) {
                    this._name = new List<LocaleLocale>();
                }
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        [XmlArrayItemAttribute("Locale", IsNullable=false)]
        public List<LocaleLocale> Description {
            get {
                if ((this._description == null)) {
                    this._description = new List<LocaleLocale>();
                }
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        /// <summary>
        /// After this getter has been read, setting the property to null is the way to drop the
        /// DescriptiveAttributes element from the output.
        /// </summary>
        public DescriptiveAttributes DescriptiveAttributes {
            get {
                if ((this._descriptiveAttributes == null)) {
                    this._descriptiveAttributes = new DescriptiveAttributes();
                }
                return this._descriptiveAttributes;
            }
            set {
                this._descriptiveAttributes = value;
            }
        }
        
        /// <summary>
        /// An empty id is treated the same as null and leaves out the UniqueProductId element.
        /// </summary>
        public virtual bool ShouldSerializeUniqueProductId() {
            return !(string.IsNullOrEmpty(this._uniqueProductId));
        }
        
        public virtual bool ShouldSerializeProductNumber() {
            return ((this._productNumber != null) 
                        && (this._productNumber.Count > 0));
        }
        
        public virtual bool ShouldSerializeName() {
            return ((this._name != null) 
                        && (this._name.Count > 0));
        }
        
        public virtual bool ShouldSerializeDescription() {
            return ((this._description != null) 
                        && (this._description.Count > 0));
        }
        
        public virtual bool ShouldSerializeDescriptiveAttributes() {
            return (this._descriptiveAttributes != null);
        }
    }
}
