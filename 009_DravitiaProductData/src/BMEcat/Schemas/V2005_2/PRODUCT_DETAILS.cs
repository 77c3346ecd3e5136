/*
 * Maps product details to XML: short and long descriptions as lists of language-tagged strings,
 * international product IDs, and a manufacturer given either by a party ID reference or by name.
 * The lists are created when first read and are left out while empty. The manufacturer is left out
 * while it is null.
 */
namespace Dravitia.ProductData.BMEcat.Schemas.V2005_2
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;


    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public partial class PRODUCT_DETAILS {
        
        private List<dtMLSTRING> _dESCRIPTION_SHORT;
        
        private List<dtMLSTRING> _dESCRIPTION_LONG;
        
        private List<object> _items;
        
        private object _item;
        
        [XmlElementAttribute("DESCRIPTION_SHORT")]
        public List<dtMLSTRING> DESCRIPTION_SHORT {
            get {
                if ((this._dESCRIPTION_SHORT == null)) {
                    this._dESCRIPTION_SHORT = new List<dtMLSTRING>();
                }
                return this._dESCRIPTION_SHORT;
            }
            set {
                this._dESCRIPTION_SHORT = value;
            }
        }
        
        [XmlElementAttribute("DESCRIPTION_LONG")]
        public List<dtMLSTRING> DESCRIPTION_LONG {
            get {
                if ((this._dESCRIPTION_LONG == null)) {
                    this._dESCRIPTION_LONG = new List<dtMLSTRING>();
                }
                return this._dESCRIPTION_LONG;
            }
            set {
                this._dESCRIPTION_LONG = value;
            }
        }
        
        /// <summary>
        /// The list is typed as object, but the element mapping covers only INTERNATIONAL_PID
        /// instances, each written as its own element.
        /// </summary>
        [XmlElementAttribute("INTERNATIONAL_PID", typeof(INTERNATIONAL_PID))]
        public List<object> Items {
            get {
                if ((this._items == null)) {
                    this._items = new List<object>();
                }
                return this._items;
            }
            set {
                this._items = value;
            }
        }
        
        /// <summary>
        /// The runtime type picks the element: a typePARTY_ID becomes MANUFACTURER_IDREF and a
        /// string becomes MANUFACTURER_NAME, so at most one of the two is present.
        /// </summary>
        [XmlElementAttribute("MANUFACTURER_IDREF", typeof(typePARTY_ID))]
        [XmlElementAttribute("MANUFACTURER_NAME", typeof(string))]
        public object Item {
            get {
                return this._item;
            }
            set {
                this._item = value;
            }
        }
        
        /// <summary>
        /// Reading the field, not the property, means this check does not create an empty list as a
        /// side effect.
        /// </summary>
        public virtual bool ShouldSerializeDESCRIPTION_SHORT() {
            return ((this._dESCRIPTION_SHORT != null) 
                        && (this._dESCRIPTION_SHORT.Count > 0));
        }
        
        public virtual bool ShouldSerializeDESCRIPTION_LONG() {
            return ((this._dESCRIPTION_LONG != null) 
                        && (this._dESCRIPTION_LONG.Count > 0));
        }
        
        public virtual bool ShouldSerializeItems() {
            return ((this._items != null) 
                        && (this._items.Count > 0));
        }
        
        /// <summary>
        /// An empty string assigned to Item is non-null, so it still produces an empty
        /// MANUFACTURER_NAME element, unlike the string checks used elsewhere.
        /// </summary>
        public virtual bool ShouldSerializeItem() {
            return (this._item != null);
        }
    }
}
