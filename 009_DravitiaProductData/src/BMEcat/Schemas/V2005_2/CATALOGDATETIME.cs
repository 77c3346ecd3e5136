/*
 * Holds a catalog date and its kind for XML, and writes each of them only when it was assigned or
 * differs from its default.
 */
namespace Dravitia.ProductData.BMEcat.Schemas.V2005_2
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;


    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public partial class CATALOGDATETIME {
        
        /// <summary>
        /// The setters set these flags to true and nothing here clears them, so any assignment
        /// marks the value for output.
        /// </summary>
        private bool _shouldSerializeDATE;
        
        private bool _shouldSerializetype;
        
        private DateTime _dATE;
        
        private CATALOGDATETIMEType _type;
        
        /// <summary>
        /// With DataType date, only the date part of the value is written.
        /// </summary>
        [XmlElementAttribute(DataType="date")]
        public DateTime DATE {
            get {
                return this._dATE;
            }
            set {
                this._dATE = value;
                this._shouldSerializeDATE = true;
            }
        }
        
        [XmlAttributeAttribute()]
        public CATALOGDATETIMEType type {
            get {
                return this._type;
            }
            set {
                this._type = value;
                this._shouldSerializetype = true;
            }
        }
        
        /// <summary>
        /// Example: assigning DATE = default(DateTime) sets the flag, so the element is still
        /// written, while a DATE that was never assigned stays at its default and is left out.
        /// </summary>
        public virtual bool ShouldSerializeDATE() {
            if (this._shouldSerializeDATE) {
                return true;
            }
            return (this._dATE != default(DateTime));
        }
        
        public virtual bool ShouldSerializetype() {
            if (this._shouldSerializetype) {
                return true;
            }
            return (this._type != default(CATALOGDATETIMEType));
        }
    }
}
