namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgRefItems {
        
        private System.Collections.Generic.List<string> _customer;
        
        private System.Collections.Generic.List<string> _customerSubNo;
        
        [System.Xml.Serialization.XmlElementAttribute("Customer", DataType="normalizedString")]
        public System.Collections.Generic.List<string> Customer {
            get {
                if ((this._customer == null)) {
                    this._customer = new System.Collections.Generic.List<string>();
                }
                return this._customer;
            }
            set {
                this._customer = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CustomerSubNo", DataType="normalizedString")]
        public System.Collections.Generic.List<string> CustomerSubNo {
            get {
                if ((this._customerSubNo == null)) {
                    this._customerSubNo = new System.Collections.Generic.List<string>();
                }
                return this._customerSubNo;
            }
            set {
                this._customerSubNo = value;
            }
        }
        
        public virtual bool ShouldSerializeCustomer() {
            return ((this._customer != null) 
                        && (this._customer.Count > 0));
        }
        
        public virtual bool ShouldSerializeCustomerSubNo() {
            return ((this._customerSubNo != null) 
                        && (this._customerSubNo.Count > 0));
        }
    }
}
