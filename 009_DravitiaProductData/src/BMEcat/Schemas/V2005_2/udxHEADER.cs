/*
 * Holds the extension elements of a header as raw XmlElement nodes, so any content passes through
 * reading and writing without a typed model.
 */
namespace Dravitia.ProductData.BMEcat.Schemas.V2005_2
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Serialization;


    [XmlTypeAttribute(Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public partial class udxHEADER {
        
        private List<XmlElement> _any;
        
        /// <summary>
        /// XmlAnyElement with no name collects every child element that no other member claims;
        /// here that is every child, in document order.
        /// </summary>
        [XmlAnyElementAttribute()]
        public List<XmlElement> Any {
            get {
                if ((this._any == null)) {
                    this._any = new List<XmlElement>();
                }
                return this._any;
            }
            set {
                this._any = value;
            }
        }
        
        public virtual bool ShouldSerializeAny() {
            return ((this._any != null) 
                        && (this._any.Count > 0));
        }
    }
}
