/*
 * Maps a party id, the form SUPPLIER_ID uses: the id is element text with an optional type
 * attribute. Both are plain strings, and each is left out when null or empty.
 */
namespace Dravitia.ProductData.BMEcat.Schemas.V2005_2
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;


    [XmlTypeAttribute(Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public partial class typePARTY_ID {
        
        /// <summary>
        /// A free string rather than an enum, so any type value passes through as is and no flag is
        /// needed to write it.
        /// </summary>
        private string _type;
        
        private string _value;
        
        [XmlAttributeAttribute()]
        public string type {
            get {
                return this._type;
            }
            set {
                this._type = value;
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
        
        public virtual bool ShouldSerializetype() {
            return !(string.IsNullOrEmpty(this._type));
        }
        
        public virtual bool ShouldSerializeValue() {
            return !(string.IsNullOrEmpty(this._value));
        }
    }
}
