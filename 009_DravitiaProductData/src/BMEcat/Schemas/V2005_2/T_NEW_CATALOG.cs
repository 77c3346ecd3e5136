/*
 * Maps the body of a BMEcat 2005.2 new-catalog transaction, where products and product-to-group
 * mappings share one ordered list.
 */
namespace Dravitia.ProductData.BMEcat.Schemas.V2005_2
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;


    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public partial class T_NEW_CATALOG {
        
        private List<object> _items;
        
        /// <summary>
        /// The runtime type of each item picks its element name: T_NEW_CATALOGPRODUCT is written as
        /// PRODUCT and T_NEW_CATALOGPRODUCT_TO_CATALOGGROUP_MAP as PRODUCT_TO_CATALOGGROUP_MAP. Any
        /// other type makes serialization throw. List order becomes element order.
        /// </summary>
        [XmlElementAttribute("PRODUCT", typeof(T_NEW_CATALOGPRODUCT))]
        [XmlElementAttribute("PRODUCT_TO_CATALOGGROUP_MAP", typeof(T_NEW_CATALOGPRODUCT_TO_CATALOGGROUP_MAP))]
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
        
        public virtual bool ShouldSerializeItems() {
            return ((this._items != null) 
                        && (this._items.Count > 0));
        }
    }
}
