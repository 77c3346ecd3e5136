/*
 * Maps the prev_version attribute of a BMEcat 2005.2 product update. The setter flags the value as
 * set, so XmlSerializer writes it even when it is 0.
 */
namespace Dravitia.ProductData.BMEcat.Schemas.V2005_2
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;


    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public partial class T_UPDATE_PRODUCTS {
        
        /// <summary>
        /// Never reset once the setter has run, so a value read from XML or assigned in code keeps
        /// the attribute in later output.
        /// </summary>
        private bool _shouldSerializeprev_version;
        
        private int _prev_version;
        
        [XmlAttributeAttribute()]
        public int prev_version {
            get {
                return this._prev_version;
            }
            set {
                this._prev_version = value;
                this._shouldSerializeprev_version = true;
            }
        }
        
        public virtual bool ShouldSerializeprev_version() {
            if (this._shouldSerializeprev_version) {
                return true;
            }
            return (this._prev_version != default(int));
        }
    }
}
