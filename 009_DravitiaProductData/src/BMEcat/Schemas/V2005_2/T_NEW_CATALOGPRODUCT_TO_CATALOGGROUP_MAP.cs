/*
 * Maps one product-to-catalog-group mapping of a new catalog for XmlSerializer: a product id, a
 * group id and a mode attribute. The two ids are written only when they are not empty. The mode is
 * written once it has been assigned, even to its default, or whenever it differs from the enum's
 * first member.
 */
namespace Dravitia.ProductData.BMEcat.Schemas.V2005_2
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;


    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public partial class T_NEW_CATALOGPRODUCT_TO_CATALOGGROUP_MAP {
        
        /// <summary>
        /// Turned on by the mode setter and never turned off, so an explicit assignment of the
        /// default value still reaches the output.
        /// </summary>
        private bool _shouldSerializemode;
        
        private string _pROD_ID;
        
        private string _cATALOG_GROUP_ID;
        
        private T_NEW_CATALOGPRODUCT_TO_CATALOGGROUP_MAPMode _mode;
        
        public string PROD_ID {
            get {
                return this._pROD_ID;
            }
            set {
                this._pROD_ID = value;
            }
        }
        
        public string CATALOG_GROUP_ID {
            get {
                return this._cATALOG_GROUP_ID;
            }
            set {
                this._cATALOG_GROUP_ID = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public T_NEW_CATALOGPRODUCT_TO_CATALOGGROUP_MAPMode mode {
            get {
                return this._mode;
            }
            set {
                this._mode = value;
                this._shouldSerializemode = true;
            }
        }
        
        /// <summary>
        /// Null and empty ids count as absent and produce no PROD_ID element.
        /// </summary>
        public virtual bool ShouldSerializePROD_ID() {
            return !(string.IsNullOrEmpty(this._pROD_ID));
        }
        
        public virtual bool ShouldSerializeCATALOG_GROUP_ID() {
            return !(string.IsNullOrEmpty(this._cATALOG_GROUP_ID));
        }
        
        public virtual bool ShouldSerializemode() {
            if (this._shouldSerializemode) {
                return true;
            }
            return (this._mode != default(T_NEW_CATALOGPRODUCT_TO_CATALOGGROUP_MAPMode));
        }
    }
}
