/*
 * Wraps a single string that XmlSerializer writes as the text content of its element in the
 * shopping basket namespace, and ShouldSerializeValue drops that text when the value is null or
 * empty.
 */
namespace Dravitia.ProductData.IdsConnect.Schemas.V2_5.ShoppingBasket {
    using System;
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.itek.de/Shop-Anbindung/Warenkorb/")]
    public class typeOrderItemQU {

        private string _value;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }

        public virtual bool ShouldSerializeValue() {
            return !String.IsNullOrEmpty(this.Value);
        }
    }
}
