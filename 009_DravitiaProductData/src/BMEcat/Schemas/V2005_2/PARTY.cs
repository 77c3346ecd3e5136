/*
 * Maps a party to XML as a list of party IDs, each written as its own PARTY_ID element, and writes
 * nothing while the list is empty.
 */
namespace Dravitia.ProductData.BMEcat.Schemas.V2005_2
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;


    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public partial class PARTY {
        
        private List<typePARTY_ID> _pARTY_ID;
        
        [XmlElementAttribute("PARTY_ID")]
        public List<typePARTY_ID> PARTY_ID {
            get {
                // A null assigned through the setter is replaced by a new empty list at the next
                // read, so the getter does not return null.
                if ((this._pARTY_ID == null)) {
                    this._pARTY_ID = new List<typePARTY_ID>();
                }
                return this._pARTY_ID;
            }
            set {
                this._pARTY_ID = value;
            }
        }
        
        public virtual bool ShouldSerializePARTY_ID() {
            return ((this._pARTY_ID != null) 
                        && (this._pARTY_ID.Count > 0));
        }
    }
}
