/*
 * Carries one area ID through XML serialization, and writes the ID element only when the string is
 * neither null nor an empty string, so whitespace alone still counts as a value.
 */
namespace Dravitia.ProductData.BMEcat.Schemas.V2005_2
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;


    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public partial class AREA {
        
        private string _aREA_ID;
        
        public string AREA_ID {
            get {
                return this._aREA_ID;
            }
            set {
                this._aREA_ID = value;
            }
        }
        
        public virtual bool ShouldSerializeAREA_ID() {
            return !(string.IsNullOrEmpty(this._aREA_ID));
        }
    }
}
