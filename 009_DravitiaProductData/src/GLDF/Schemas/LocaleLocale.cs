/*
 * Pairs a language attribute with localized text, for use in the lists of localized strings.
 * Either part is dropped from the output when null or empty. If both are empty, the Locale element
 * is still written, but with no attribute and no text.
 */
namespace Dravitia.ProductData.GLDF.Schemas
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;


    [XmlTypeAttribute(AnonymousType=true)]
    public class LocaleLocale {
        
        private string _language;
        
        private string _value;
        
        [XmlAttributeAttribute()]
        public string language {
            get {
                return this._language;
            }
            set {
                this._language = value;
            }
        }
        
        [XmlTextAttribute()]
        public string Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
        
        public virtual bool ShouldSerializelanguage() {
            return !(string.IsNullOrEmpty(this._language));
        }
        
        public virtual bool ShouldSerializeValue() {
            return !(string.IsNullOrEmpty(this._value));
        }
    }
}
