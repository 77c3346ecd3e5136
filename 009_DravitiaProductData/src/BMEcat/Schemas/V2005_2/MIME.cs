/*
 * Maps media data to XML as a list of language-tagged source strings, one MIME_SOURCE element per
 * entry.
 */
namespace Dravitia.ProductData.BMEcat.Schemas.V2005_2
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;


    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public partial class MIME {
        
        private List<dtMLSTRING> _mIME_SOURCE;
        
        [XmlElementAttribute("MIME_SOURCE")]
        public List<dtMLSTRING> MIME_SOURCE {
            get {
                // The getter fills in an empty list when none exists, and
                // ShouldSerializeMIME_SOURCE keeps the element out until at least one entry is
                // added.
                if ((this._mIME_SOURCE == null)) {
                    this._mIME_SOURCE = new List<dtMLSTRING>();
                }
                return this._mIME_SOURCE;
            }
            set {
                this._mIME_SOURCE = value;
            }
        }
        
        public virtual bool ShouldSerializeMIME_SOURCE() {
            return ((this._mIME_SOURCE != null) 
                        && (this._mIME_SOURCE.Count > 0));
        }
    }
}
