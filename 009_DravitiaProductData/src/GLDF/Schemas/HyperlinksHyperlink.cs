/*
 * Carries one hyperlink as element text only. When Value is null or empty, ShouldSerializeValue
 * returns false and the Hyperlink element is written with no text.
 */
namespace Dravitia.ProductData.GLDF.Schemas
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;


    [XmlTypeAttribute(AnonymousType=true)]
    public class HyperlinksHyperlink {
        
        private string _value;
        
        [XmlTextAttribute()]
        public string Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
        
        public virtual bool ShouldSerializeValue() {
            return !(string.IsNullOrEmpty(this._value));
        }
    }
}
