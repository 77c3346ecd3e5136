/*
 * Maps one file entry: an id, content type and type attributes, plus the element's text. Each enum
 * attribute has a flag that its setter raises. An explicitly assigned value is therefore written
 * even when it equals the enum's default, while an untouched one is written only if it differs
 * from the default. XmlSerializer assigns parsed attributes through the same setters, so values
 * read from a document keep their flag and survive a round trip.
 */
namespace Dravitia.ProductData.GLDF.Schemas
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;


    [XmlTypeAttribute(AnonymousType=true)]
    public class FilesFile {
        
        /// <summary>
        /// Set to true by the contentType setter and never cleared here. A single assignment, even
        /// of the default member, keeps the attribute in the output.
        /// </summary>
        private bool _shouldSerializecontentType;
        
        private bool _shouldSerializetype;
        
        private string _id;
        
        private FilesFileContentType _contentType;
        
        private FilesFileType _type;
        
        private string _value;
        
        [XmlAttributeAttribute()]
        public string id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public FilesFileContentType contentType {
            get {
                return this._contentType;
            }
            set {
                this._contentType = value;
                this._shouldSerializecontentType = true;
            }
        }
        
        [XmlAttributeAttribute()]
        public FilesFileType type {
            get {
                return this._type;
            }
            set {
                this._type = value;
                this._shouldSerializetype = true;
            }
        }
        
        [XmlTextAttribute()]
        public string Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
        
        public virtual bool ShouldSerializeid() {
            return !(string.IsNullOrEmpty(this._id));
        }
        
        public virtual bool ShouldSerializecontentType() {
            if (this._shouldSerializecontentType) {
                return true;
            }
            return (this._contentType != default(FilesFileContentType));
        }
        
        public virtual bool ShouldSerializetype() {
            if (this._shouldSerializetype) {
                return true;
            }
            return (this._type != default(FilesFileType));
        }
        
        public virtual bool ShouldSerializeValue() {
            return !(string.IsNullOrEmpty(this._value));
        }
    }
}
