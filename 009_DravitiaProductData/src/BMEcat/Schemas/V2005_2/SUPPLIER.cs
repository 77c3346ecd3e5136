/*
 * Maps a BMEcat 2005.2 supplier element for XmlSerializer: a list of party ids, a name and a
 * nested address. The list and address getters create an empty value on first read, so callers can
 * add to them without null checks. XmlSerializer finds the ShouldSerialize methods by their names,
 * and they keep unset or empty members out of the output.
 */
namespace Dravitia.ProductData.BMEcat.Schemas.V2005_2
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;


    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public partial class SUPPLIER {
        
        private List<typePARTY_ID> _sUPPLIER_ID;
        
        private string _sUPPLIER_NAME;
        
        private SUPPLIERADDRESS _aDDRESS;
        
        /// <summary>
        /// XmlElement on a list makes each id its own SUPPLIER_ID element, with no wrapper element
        /// around them.
        /// </summary>
        [XmlElementAttribute("SUPPLIER_ID")]
        public List<typePARTY_ID> SUPPLIER_ID {
            get {
                if ((this._sUPPLIER_ID == null)) {
                    this._sUPPLIER_ID = new List<typePARTY_ID>();
                }
                return this._sUPPLIER_ID;
            }
            set {
                this._sUPPLIER_ID = value;
            }
        }
        
        public string SUPPLIER_NAME {
            get {
                return this._sUPPLIER_NAME;
            }
            set {
                this._sUPPLIER_NAME = value;
            }
        }
        
        public SUPPLIERADDRESS ADDRESS {
            get {
                if ((this._aDDRESS == null)) {
                    this._aDDRESS = new SUPPLIERADDRESS();
                }
                return this._aDDRESS;
            }
            set {
                this._aDDRESS = value;
            }
        }
        
        public virtual bool ShouldSerializeSUPPLIER_ID() {
            return ((this._sUPPLIER_ID != null) 
                        && (this._sUPPLIER_ID.Count > 0));
        }
        
        public virtual bool ShouldSerializeSUPPLIER_NAME() {
            return !(string.IsNullOrEmpty(this._sUPPLIER_NAME));
        }
        
        /// <summary>
        /// Reading ADDRESS once creates the address, and from then on it is written even if it is
        /// empty.
        /// </summary>
        public virtual bool ShouldSerializeADDRESS() {
            return (this._aDDRESS != null);
        }
    }
}
