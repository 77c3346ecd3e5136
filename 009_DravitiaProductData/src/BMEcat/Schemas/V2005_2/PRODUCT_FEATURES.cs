/*
 * Maps a product's features to XML: the name of the feature system they refer to, the IDs of
 * referenced feature groups, and the features themselves. The two lists are created on first read.
 * Each member is left out when it has nothing to write.
 */
namespace Dravitia.ProductData.BMEcat.Schemas.V2005_2
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;


    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public partial class PRODUCT_FEATURES {
        
        private string _rEFERENCE_FEATURE_SYSTEM_NAME;
        
        private List<typeCLASSIFICATION_GROUP_ID2> _rEFERENCE_FEATURE_GROUP_ID2;
        
        private List<FEATURE> _fEATURE;
        
        /// <summary>
        /// A whitespace-only name counts as present and is written.
        /// </summary>
        public string REFERENCE_FEATURE_SYSTEM_NAME {
            get {
                return this._rEFERENCE_FEATURE_SYSTEM_NAME;
            }
            set {
                this._rEFERENCE_FEATURE_SYSTEM_NAME = value;
            }
        }
        
        /// <summary>
        /// Each group ID and each FEATURE is written as a repeated element with no wrapping
        /// element, in list order.
        /// </summary>
        [XmlElementAttribute("REFERENCE_FEATURE_GROUP_ID2")]
        public List<typeCLASSIFICATION_GROUP_ID2> REFERENCE_FEATURE_GROUP_ID2 {
            get {
                if ((this._rEFERENCE_FEATURE_GROUP_ID2 == null)) {
                    this._rEFERENCE_FEATURE_GROUP_ID2 = new List<typeCLASSIFICATION_GROUP_ID2>();
                }
                return this._rEFERENCE_FEATURE_GROUP_ID2;
            }
            set {
                this._rEFERENCE_FEATURE_GROUP_ID2 = value;
            }
        }
        
        [XmlElementAttribute("FEATURE")]
        public List<FEATURE> FEATURE {
            get {
                // Once the list is created, later reads return the same list, so items added
                // through the getter are kept.
                if ((this._fEATURE == null)) {
                    this._fEATURE = new List<FEATURE>();
                }
                return this._fEATURE;
            }
            set {
                this._fEATURE = value;
            }
        }
        
        public virtual bool ShouldSerializeREFERENCE_FEATURE_SYSTEM_NAME() {
            return !(string.IsNullOrEmpty(this._rEFERENCE_FEATURE_SYSTEM_NAME));
        }
        
        /// <summary>
        /// Reading the field, not the property, means checking for output does not create an empty
        /// list as a side effect.
        /// </summary>
        public virtual bool ShouldSerializeREFERENCE_FEATURE_GROUP_ID2() {
            return ((this._rEFERENCE_FEATURE_GROUP_ID2 != null) 
                        && (this._rEFERENCE_FEATURE_GROUP_ID2.Count > 0));
        }
        
        public virtual bool ShouldSerializeFEATURE() {
            return ((this._fEATURE != null) 
                        && (this._fEATURE.Count > 0));
        }
    }
}
