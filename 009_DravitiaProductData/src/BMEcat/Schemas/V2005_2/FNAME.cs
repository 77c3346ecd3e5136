/*
 * Represents a feature name as an element whose text is the name and whose lang attribute holds
 * the locale.
 */
namespace Dravitia.ProductData.BMEcat.Schemas.V2005_2
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;


    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public partial class FNAME {
        
        private string _locale;
        
        private string _value;
        
        /// <summary>
        /// The property is named locale in code but is written as the attribute lang.
        /// </summary>
        [XmlAttributeAttribute("lang")]
        public string locale {
            get {
                return this._locale;
            }
            set {
                this._locale = value;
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
        
        /// <summary>
        /// Either part is left out when its string is null or empty, so whitespace-only text is
        /// still written.
        /// </summary>
        public virtual bool ShouldSerializelocale() {
            return !(string.IsNullOrEmpty(this._locale));
        }
        
        public virtual bool ShouldSerializeValue() {
            return !(string.IsNullOrEmpty(this._value));
        }
    }
}
