/*
 * Maps catalog header data to XML: languages, ID, version, names in several languages, and one
 * date that takes one of two element forms. The lists are created on first read. The
 * ShouldSerialize methods keep empty lists, null or empty strings and a null date out of the
 * output.
 */
namespace Dravitia.ProductData.BMEcat.Schemas.V2005_2
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;


    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public partial class CATALOG {
        
        private List<LANGUAGE> _lANGUAGE;
        
        private string _cATALOG_ID;
        
        private string _cATALOG_VERSION;
        
        private List<dtMLSTRING> _cATALOG_NAME;
        
        private object _item;
        
        [XmlElementAttribute("LANGUAGE")]
        public List<LANGUAGE> LANGUAGE {
            get {
                // Reading LANGUAGE or CATALOG_NAME leaves the backing field non-null, so after any
                // read the matching ShouldSerialize method decides on Count alone.
                if ((this._lANGUAGE == null)) {
                    this._lANGUAGE = new List<LANGUAGE>();
                }
                return this._lANGUAGE;
            }
            set {
                this._lANGUAGE = value;
            }
        }
        
        public string CATALOG_ID {
            get {
                return this._cATALOG_ID;
            }
            set {
                this._cATALOG_ID = value;
            }
        }
        
        public string CATALOG_VERSION {
            get {
                return this._cATALOG_VERSION;
            }
            set {
                this._cATALOG_VERSION = value;
            }
        }
        
        [XmlElementAttribute("CATALOG_NAME")]
        public List<dtMLSTRING> CATALOG_NAME {
            get {
                if ((this._cATALOG_NAME == null)) {
                    this._cATALOG_NAME = new List<dtMLSTRING>();
                }
                return this._cATALOG_NAME;
            }
            set {
                this._cATALOG_NAME = value;
            }
        }
        
        /// <summary>
        /// The element name follows the runtime type of the value: a CATALOGDATETIME is written as
        /// DATETIME and a DateTime as GENERATION_DATE.
        /// </summary>
        [XmlElementAttribute("DATETIME", typeof(CATALOGDATETIME))]
        [XmlElementAttribute("GENERATION_DATE", typeof(DateTime))]
        public object Item {
            get {
                return this._item;
            }
            set {
                this._item = value;
            }
        }
        
        public virtual bool ShouldSerializeLANGUAGE() {
            return ((this._lANGUAGE != null) 
                        && (this._lANGUAGE.Count > 0));
        }
        
        public virtual bool ShouldSerializeCATALOG_ID() {
            return !(string.IsNullOrEmpty(this._cATALOG_ID));
        }
        
        public virtual bool ShouldSerializeCATALOG_VERSION() {
            return !(string.IsNullOrEmpty(this._cATALOG_VERSION));
        }
        
        public virtual bool ShouldSerializeCATALOG_NAME() {
            return ((this._cATALOG_NAME != null) 
                        && (this._cATALOG_NAME.Count > 0));
        }
        
        /// <summary>
        /// DateTime is a value type, so once any date is stored, even default(DateTime), the boxed
        /// Item is non-null and its element is written.
        /// </summary>
        public virtual bool ShouldSerializeItem() {
            return (this._item != null);
        }
    }
}
