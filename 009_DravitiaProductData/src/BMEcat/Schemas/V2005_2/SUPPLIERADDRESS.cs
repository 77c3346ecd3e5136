/*
 * Maps the address of a BMEcat 2005.2 supplier for XmlSerializer. Most parts are lists of
 * language-tagged strings, so a street or city can appear more than once, each entry with its own
 * lang. E-mail addresses are a list of plain strings and the URL is a single string. Each list
 * getter creates an empty list on first read. The matching ShouldSerialize method writes the list
 * only when it holds an entry, so just reading a getter adds nothing to the output.
 */
namespace Dravitia.ProductData.BMEcat.Schemas.V2005_2
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;


    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public partial class SUPPLIERADDRESS {
        
        /// <summary>
        /// Each entry becomes its own STREET element and carries its language in the lang attribute
        /// when one is set.
        /// </summary>
        private List<dtMLSTRING> _sTREET;
        
        private List<dtMLSTRING> _zIP;
        
        private List<dtMLSTRING> _cITY;
        
        private List<dtMLSTRING> _cOUNTRY;
        
        private List<dtMLSTRING> _pHONE;
        
        /// <summary>
        /// Unlike the other list parts, e-mail entries carry no language and are written as plain
        /// EMAIL element text.
        /// </summary>
        private List<string> _eMAIL;
        
        /// <summary>
        /// This is the only address part that is not a list: it is written as at most one element,
        /// and only when it is not empty.
        /// </summary>
        private string _uRL;
        
        private List<dtMLSTRING> _aDDRESS_REMARKS;
        
        [XmlElementAttribute("STREET")]
        public List<dtMLSTRING> STREET {
            get {
                // Creating the list here lets callers and XmlSerializer add entries straight away
                // to an object that had none.
                if ((this._sTREET == null)) {
                    this._sTREET = new List<dtMLSTRING>();
                }
                return this._sTREET;
            }
            set {
                this._sTREET = value;
            }
        }
        
        [XmlElementAttribute("ZIP")]
        public List<dtMLSTRING> ZIP {
            get {
                if ((this._zIP == null)) {
                    this._zIP = new List<dtMLSTRING>();
                }
                return this._zIP;
            }
            set {
                this._zIP = value;
            }
        }
        
        [XmlElementAttribute("CITY")]
        public List<dtMLSTRING> CITY {
            get {
                if ((this._cITY == null)) {
                    this._cITY = new List<dtMLSTRING>();
                }
                return this._cITY;
            }
            set {
                this._cITY = value;
            }
        }
        
        [XmlElementAttribute("COUNTRY")]
        public List<dtMLSTRING> COUNTRY {
            get {
                if ((this._cOUNTRY == null)) {
                    this._cOUNTRY = new List<dtMLSTRING>();
                }
                return this._cOUNTRY;
            }
            set {
                this._cOUNTRY = value;
            }
        }
        
        [XmlElementAttribute("PHONE")]
        public List<dtMLSTRING> PHONE {
            get {
                if ((this._pHONE == null)) {
                    this._pHONE = new List<dtMLSTRING>();
                }
                return this._pHONE;
            }
            set {
                this._pHONE = value;
            }
        }
        
        [XmlElementAttribute("EMAIL")]
        public List<string> EMAIL {
            get {
                if ((this._eMAIL == null)) {
                    this._eMAIL = new List<string>();
                }
                return this._eMAIL;
            }
            set {
                this._eMAIL = value;
            }
        }
        
        public string URL {
            get {
                return this._uRL;
            }
            set {
                this._uRL = value;
            }
        }
        
        /// <summary>
        /// Free-text remarks on the address, written as one ADDRESS_REMARKS element per entry.
        /// </summary>
        [XmlElementAttribute("ADDRESS_REMARKS")]
        public List<dtMLSTRING> ADDRESS_REMARKS {
            get {
                if ((this._aDDRESS_REMARKS == null)) {
                    this._aDDRESS_REMARKS = new List<dtMLSTRING>();
                }
                return this._aDDRESS_REMARKS;
            }
            set {
                this._aDDRESS_REMARKS = value;
            }
        }
        
        /// <summary>
        /// True only for a list with at least one entry, so an empty list created by the getter
        /// leaves no empty STREET element behind. The other list checks below follow the same rule.
        /// </summary>
        public virtual bool ShouldSerializeSTREET() {
            return ((this._sTREET != null) 
                        && (this._sTREET.Count > 0));
        }
        
        public virtual bool ShouldSerializeZIP() {
            return ((this._zIP != null) 
                        && (this._zIP.Count > 0));
        }
        
        public virtual bool ShouldSerializeCITY() {
            return ((this._cITY != null) 
                        && (this._cITY.Count > 0));
        }
        
        public virtual bool ShouldSerializeCOUNTRY() {
            return ((this._cOUNTRY != null) 
                        && (this._cOUNTRY.Count > 0));
        }
        
        public virtual bool ShouldSerializePHONE() {
            return ((this._pHONE != null) 
                        && (this._pHONE.Count > 0));
        }
        
        public virtual bool ShouldSerializeEMAIL() {
            return ((this._eMAIL != null) 
                        && (this._eMAIL.Count > 0));
        }
        
        /// <summary>
        /// Null and the empty string both count as unset, so URL is written only when it has a
        /// value.
        /// </summary>
        public virtual bool ShouldSerializeURL() {
            return !(string.IsNullOrEmpty(this._uRL));
        }
        
        public virtual bool ShouldSerializeADDRESS_REMARKS() {
            return ((this._aDDRESS_REMARKS != null) 
                        && (this._aDDRESS_REMARKS.Count > 0));
        }
    }
}
