/*
 * Holds one agreement ID for XML serialization, and writes the AGREEMENT_ID element only when the
 * string is neither null nor empty, so a whitespace-only ID still counts as a value and is
 * written.
 */
namespace Dravitia.ProductData.BMEcat.Schemas.V2005_2
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;


    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public partial class AGREEMENT {
        
        private string _aGREEMENT_ID;
        
        public string AGREEMENT_ID {
            get {
                return this._aGREEMENT_ID;
            }
            set {
                this._aGREEMENT_ID = value;
            }
        }
        
        public virtual bool ShouldSerializeAGREEMENT_ID() {
            return !(string.IsNullOrEmpty(this._aGREEMENT_ID));
        }
    }
}
