/*
 * Wraps a single file reference for a photometry entry. The reference is created on first read,
 * and ShouldSerializePhotometryFileReference only checks for null. That read alone therefore makes
 * the PhotometryFileReference element appear, empty if no fileId is set.
 */
namespace Dravitia.ProductData.GLDF.Schemas
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;


    [XmlTypeAttribute(AnonymousType=true)]
    public class PhotometriesPhotometry {
        
        private PhotometriesPhotometryPhotometryFileReference _photometryFileReference;
        
        public PhotometriesPhotometryPhotometryFileReference PhotometryFileReference {
            get {
                if ((this._photometryFileReference == null)) {
                    this._photometryFileReference = new PhotometriesPhotometryPhotometryFileReference();
                }
                return this._photometryFileReference;
            }
            set {
                this._photometryFileReference = value;
            }
        }
        
        public virtual bool ShouldSerializePhotometryFileReference() {
            return (this._photometryFileReference != null);
        }
    }
}
