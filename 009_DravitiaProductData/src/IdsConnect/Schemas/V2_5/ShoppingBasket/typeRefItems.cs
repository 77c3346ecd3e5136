/*
 * Holds four repeatable reference lists, and XmlSerializer writes each list as one element per
 * string with the given element name, in list order. Each getter creates its list on first read,
 * so callers can add items without a null check. Each ShouldSerialize method tests the backing
 * field directly, so a list that was never touched or is empty produces no elements.
 */
namespace Dravitia.ProductData.IdsConnect.Schemas.V2_5.ShoppingBasket {
    using System.Collections.Generic;
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.itek.de/Shop-Anbindung/Warenkorb/")]
    public class typeRefItems {

        private List<string> _customer;

        private List<string> _customerSubNo;

        private List<string> _supplier;

        private List<string> _supplierSubNo;

        /// <summary>
        /// DataType normalizedString makes XmlSerializer treat each item as an xs:normalizedString.
        /// An item such as "A1" becomes &lt;Customer&gt;A1&lt;/Customer&gt;, and three items give
        /// three sibling elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Customer", DataType="normalizedString")]
        public List<string> Customer {
            get {
                // Setting the property to null is allowed, and the next read replaces it with a
                // new empty list.
                if ((this._customer == null)) {
                    this._customer = new List<string>();
                }
                return this._customer;
            }
            set {
                this._customer = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CustomerSubNo", DataType="normalizedString")]
        public List<string> CustomerSubNo {
            get {
                if ((this._customerSubNo == null)) {
                    this._customerSubNo = new List<string>();
                }
                return this._customerSubNo;
            }
            set {
                this._customerSubNo = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Supplier", DataType="normalizedString")]
        public List<string> Supplier {
            get {
                if ((this._supplier == null)) {
                    this._supplier = new List<string>();
                }
                return this._supplier;
            }
            set {
                this._supplier = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SupplierSubNo", DataType="normalizedString")]
        public List<string> SupplierSubNo {
            get {
                if ((this._supplierSubNo == null)) {
                    this._supplierSubNo = new List<string>();
                }
                return this._supplierSubNo;
            }
            set {
                this._supplierSubNo = value;
            }
        }

        /// <summary>
        /// Reads the field rather than the property, so the check does not create a list as a side
        /// effect.
        /// </summary>
        public virtual bool ShouldSerializeCustomer() {
            return ((this._customer != null)
                        && (this._customer.Count > 0));
        }

        public virtual bool ShouldSerializeCustomerSubNo() {
            return ((this._customerSubNo != null)
                        && (this._customerSubNo.Count > 0));
        }

        public virtual bool ShouldSerializeSupplier() {
            return ((this._supplier != null)
                        && (this._supplier.Count > 0));
        }

        public virtual bool ShouldSerializeSupplierSubNo() {
            return ((this._supplierSubNo != null)
                        && (this._supplierSubNo.Count > 0));
        }
    }
}
