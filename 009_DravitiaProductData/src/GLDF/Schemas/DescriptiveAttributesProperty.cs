/*
 * Holds one descriptive property for XML mapping: an id attribute, a list of localized names, a
 * source string and a single value item. XmlSerializer finds the ShouldSerialize methods by name
 * and calls them while writing. As a result, empty strings, an empty name list and a null item are
 * left out of the output instead of being written as empty elements.
 */
namespace Dravitia.ProductData.GLDF.Schemas
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;


    [XmlTypeAttribute(AnonymousType=true)]
    public class DescriptiveAttributesProperty {
        
        private string _id;
        
        /// <summary>
        /// Created on first read of Name, so callers can add entries without a null check. Reading
        /// it alone does not force an empty Name element, because ShouldSerializeName also requires
        /// a count above zero.
        /// </summary>
        private List<LocaleLocale> _name;
        
        private string _propertySource;
        
        private object _item;
        
        [XmlAttributeAttribute()]
        public string id {
            get {
                return this._id;
            }
            set {
                this._id = value;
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
        
        public string PropertySource {
            get {
                return this._propertySource;
            }
            set {
                this._propertySource = value;
            }
        }
        
        /// <summary>
        /// Typed as object, but only a string maps to the Value element, so a string is the value
        /// type the serializer is set up to write here.
        /// </summary>
        [XmlElementAttribute("Value", typeof(string))]
        public object Item {
            get {
                return this._item;
            }
            set {
                this._item = value;
            }
        }
        
        public virtual bool ShouldSerializeid() {
            return !(string.IsNullOrEmpty(this._id));
        }
        
        public virtual bool ShouldSerializeName() {
            return ((this._name != null) 
                        && (this._name.Count > 0));
        }
        
        public virtual bool ShouldSerializePropertySource() {
            return !(string.IsNullOrEmpty(this._propertySource));
        }
        
        public virtual bool ShouldSerializeItem() {
            return (this._item != null);
        }
    }
}
