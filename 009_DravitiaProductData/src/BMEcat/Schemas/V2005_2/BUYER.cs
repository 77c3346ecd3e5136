/*
 * Maps a buyer to XML as a list of party IDs and a name, and leaves each out of the output when it
 * has nothing to write.
 */
namespace Dravitia.ProductData.BMEcat.Schemas.V2005_2
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;


    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public partial class BUYER {
        
        private List<typePARTY_ID> _bUYER_ID;
        
        private string _bUYER_NAME;
        
        /// <summary>
        /// Each list entry is written as its own BUYER_ID element, with no wrapping element around
        /// them.
        /// </summary>
        [XmlElementAttribute("BUYER_ID")]
        public List<typePARTY_ID> BUYER_ID {
            get {
                // Reading the list creates it when it is missing, so callers can add to it
                // directly, and a null assigned through the setter turns into a fresh empty list
                // at the next read.
                if ((this._bUYER_ID == null)) {
                    this._bUYER_ID = new List<typePARTY_ID>();
                }
                return this._bUYER_ID;
            }
            set {
                this._bUYER_ID = value;
            }
        }
        
        public string BUYER_NAME {
            get {
                return this._bUYER_NAME;
            }
            set {
                this._bUYER_NAME = value;
            }
        }
        
        public virtual bool ShouldSerializeBUYER_ID() {
            return ((this._bUYER_ID != null) 
                        && (this._bUYER_ID.Count > 0));
        }
        
        public virtual bool ShouldSerializeBUYER_NAME() {
            return !(string.IsNullOrEmpty(this._bUYER_NAME));
        }
    }
}
