/*
 * Holds a single fileId attribute that refers to another entry by id. The attribute is omitted
 * when null or empty, so a reference created by a read and never filled in is written as an empty
 * element.
 */
namespace Dravitia.ProductData.GLDF.Schemas
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;


    [XmlTypeAttribute(AnonymousType=true)]
    public class PhotometriesPhotometryPhotometryFileReference {
        
        private string _fileId;
        
        [XmlAttributeAttribute()]
        public string fileId {
            get {
                return this._fileId;
            }
            set {
                this._fileId = value;
            }
        }
        
        public virtual bool ShouldSerializefileId() {
            return !(string.IsNullOrEmpty(this._fileId));
        }
    }
}
