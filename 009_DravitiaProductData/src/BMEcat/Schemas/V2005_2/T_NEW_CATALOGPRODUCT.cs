/*
 * Maps one PRODUCT of a BMEcat 2005.2 new catalog for XmlSerializer, and Deserialize can parse a
 * standalone PRODUCT element. The getters for details, features and MIME entries create empty
 * values on first read. The mode attribute has a flag that records any assignment, so a mode set
 * to its default value is still written. One XmlSerializer for the type is built on first use and
 * reused by later Deserialize calls.
 */
namespace Dravitia.ProductData.BMEcat.Schemas.V2005_2
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;


    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    [XmlRootAttribute("PRODUCT", Namespace="http://www.bmecat.org/bmecat/2005.2", IsNullable=false)]
    public partial class T_NEW_CATALOGPRODUCT {
        
        /// <summary>
        /// Set by the mode setter and never cleared, so it marks that mode was assigned at least
        /// once.
        /// </summary>
        private bool _shouldSerializemode;
        
        private string _sUPPLIER_PID;
        
        private PRODUCT_DETAILS _pRODUCT_DETAILS;
        
        private List<PRODUCT_FEATURES> _pRODUCT_FEATURES;
        
        private List<MIME> _mIME_INFO;
        
        private T_NEW_CATALOGPRODUCTMode _mode;
        
        private static XmlSerializer serializer;
        
        public string SUPPLIER_PID {
            get {
                return this._sUPPLIER_PID;
            }
            set {
                this._sUPPLIER_PID = value;
            }
        }
        
        public PRODUCT_DETAILS PRODUCT_DETAILS {
            get {
                if ((this._pRODUCT_DETAILS == null)) {
                    this._pRODUCT_DETAILS = new PRODUCT_DETAILS();
                }
                return this._pRODUCT_DETAILS;
            }
            set {
                this._pRODUCT_DETAILS = value;
            }
        }
        
        [XmlElementAttribute("PRODUCT_FEATURES")]
        public List<PRODUCT_FEATURES> PRODUCT_FEATURES {
            get {
                if ((this._pRODUCT_FEATURES == null)) {
                    this._pRODUCT_FEATURES = new List<PRODUCT_FEATURES>();
                }
                return this._pRODUCT_FEATURES;
            }
            set {
                this._pRODUCT_FEATURES = value;
            }
        }
        
        /// <summary>
        /// XmlArrayItem makes MIME_INFO a wrapper element with one MIME child per entry, unlike
        /// PRODUCT_FEATURES, whose elements repeat with no wrapper.
        /// </summary>
        [XmlArrayItemAttribute("MIME", IsNullable=false)]
        public List<MIME> MIME_INFO {
            get {
                if ((this._mIME_INFO == null)) {
                    this._mIME_INFO = new List<MIME>();
                }
                return this._mIME_INFO;
            }
            set {
                this._mIME_INFO = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public T_NEW_CATALOGPRODUCTMode mode {
            get {
                return this._mode;
            }
            set {
                this._mode = value;
                // Recording the assignment lets ShouldSerializemode write the attribute even when
                // the value equals the enum default.
                this._shouldSerializemode = true;
            }
        }
        
        private static XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new XmlSerializer(typeof(T_NEW_CATALOGPRODUCT));
                }
                return serializer;
            }
        }
        
        public virtual bool ShouldSerializeSUPPLIER_PID() {
            return !(string.IsNullOrEmpty(this._sUPPLIER_PID));
        }
        
        public virtual bool ShouldSerializePRODUCT_DETAILS() {
            return (this._pRODUCT_DETAILS != null);
        }
        
        public virtual bool ShouldSerializePRODUCT_FEATURES() {
            return ((this._pRODUCT_FEATURES != null) 
                        && (this._pRODUCT_FEATURES.Count > 0));
        }
        
        public virtual bool ShouldSerializeMIME_INFO() {
            return ((this._mIME_INFO != null) 
                        && (this._mIME_INFO.Count > 0));
        }
        
        public virtual bool ShouldSerializemode() {
            if (this._shouldSerializemode) {
                return true;
            }
            // Without an assignment, mode is written only when it differs from the enum's first
            // member. For example, a new product with no mode set gives false, while one whose
            // mode was set to that first member gives true through the flag.
            return (this._mode != default(T_NEW_CATALOGPRODUCTMode));
        }
        
        public static T_NEW_CATALOGPRODUCT Deserialize(string input) {
            StringReader stringReader = null;
            try {
                stringReader = new StringReader(input);
                // XmlReader.Create reads the string as a whole document, so input must hold a
                // PRODUCT root in the BMEcat 2005.2 namespace. Malformed XML or another root makes
                // XmlSerializer throw an InvalidOperationException.
                return ((T_NEW_CATALOGPRODUCT)(Serializer.Deserialize(XmlReader.Create(stringReader))));
            }
            finally {
                // Runs in finally, so the reader is disposed whether parsing succeeded or threw.
                if ((stringReader != null)) {
                    stringReader.Dispose();
                }
            }
        }
    }
}
