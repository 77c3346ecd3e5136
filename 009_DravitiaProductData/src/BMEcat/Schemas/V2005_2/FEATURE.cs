/*
 * Maps one product feature to XML as a list of FNAME elements and a list of FVALUE elements
 * holding language-tagged strings. Both lists are created on first read and are left out when
 * empty.
 */
namespace Dravitia.ProductData.BMEcat.Schemas.V2005_2
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;


    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public partial class FEATURE {
        
        private List<object> _items;
        
        private List<object> _items1;
        
        /// <summary>
        /// The list is typed as object, but only FNAME instances have an element mapping here; the
        /// same holds for dtMLSTRING in Items1.
        /// </summary>
        [XmlElementAttribute("FNAME", typeof(FNAME))]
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
        
        [XmlElementAttribute("FVALUE", typeof(dtMLSTRING))]
        public List<object> Items1 {
            get {
                if ((this._items1 == null)) {
                    this._items1 = new List<object>();
                }
                return this._items1;
            }
            set {
                this._items1 = value;
            }
        }
        
        public virtual bool ShouldSerializeItems() {
            return ((this._items != null) 
                        && (this._items.Count > 0));
        }
        
        /// <summary>
        /// The Count check drops a list that has been emptied from the output, not only a null one.
        /// </summary>
        public virtual bool ShouldSerializeItems1() {
            return ((this._items1 != null) 
                        && (this._items1.Count > 0));
        }
    }
}
