/*
 * Maps the header block: several optional strings, a format version object, two timestamps and a
 * list of contact addresses. String members are omitted when null or empty, and the contact list
 * is omitted when empty. The two DateTime members use setter flags, so an assigned value is always
 * written and an unassigned one only if it differs from DateTime's default. Reading FormatVersion
 * creates an empty version object, and from then on ShouldSerializeFormatVersion returns true.
 */
namespace Dravitia.ProductData.GLDF.Schemas
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;


    [XmlTypeAttribute(AnonymousType=true)]
    public class Header {
        
        /// <summary>
        /// Set by the GldfCreationTimeCode setter. It lets an explicitly assigned DateTime.MinValue
        /// still be written, because the value test alone would treat that value as unset.
        /// </summary>
        private bool _shouldSerializeGldfCreationTimeCode;
        
        private bool _shouldSerializeProductDataTimeCode;
        
        private string _manufacturer;
        
        private HeaderFormatVersion _formatVersion;
        
        private string _createdWithApplication;
        
        private DateTime _gldfCreationTimeCode;
        
        private string _uniqueGldfId;
        
        private DateTime _productDataTimeCode;
        
        private string _author;
        
        private List<HeaderAddress> _contact;
        
        public string Manufacturer {
            get {
                return this._manufacturer;
            }
            set {
                this._manufacturer = value;
            }
        }
        
        /// <summary>
        /// Unlike the lists, reading this getter has a lasting effect on output. The new object is
        /// non-null, so a FormatVersion element is written even if no version field was set.
        /// </summary>
        public HeaderFormatVersion FormatVersion {
            get {
                if ((this._formatVersion == null)) {
                    this._formatVersion = new HeaderFormatVersion();
                }
                return this._formatVersion;
            }
            set {
                this._formatVersion = value;
            }
        }
        
        public string CreatedWithApplication {
            get {
                return this._createdWithApplication;
            }
            set {
                this._createdWithApplication = value;
            }
        }
        
        public DateTime GldfCreationTimeCode {
            get {
                return this._gldfCreationTimeCode;
            }
            set {
                this._gldfCreationTimeCode = value;
                this._shouldSerializeGldfCreationTimeCode = true;
            }
        }
        
        public string UniqueGldfId {
            get {
                return this._uniqueGldfId;
            }
            set {
                this._uniqueGldfId = value;
            }
        }
        
        public DateTime ProductDataTimeCode {
            get {
                return this._productDataTimeCode;
            }
            set {
                this._productDataTimeCode = value;
                this._shouldSerializeProductDataTimeCode = true;
            }
        }
        
        public string Author {
            get {
                return this._author;
            }
            set {
                this._author = value;
            }
        }
        
        [XmlArrayItemAttribute("Address", IsNullable=false)]
        public List<HeaderAddress> Contact {
            get {
                if ((this._contact == null)) {
                    this._contact = new List<HeaderAddress>();
                }
                return this._contact;
            }
            set {
                this._contact = value;
            }
        }
        
        public virtual bool ShouldSerializeManufacturer() {
            return !(string.IsNullOrEmpty(this._manufacturer));
        }
        
        public virtual bool ShouldSerializeFormatVersion() {
            return (this._formatVersion != null);
        }
        
        public virtual bool ShouldSerializeCreatedWithApplication() {
            return !(string.IsNullOrEmpty(this._createdWithApplication));
        }
        
        /// <summary>
        /// Checks the flag first, then the value. A timestamp left untouched stays at
        /// DateTime.MinValue and is skipped, while any other value is written whether or not a
        /// setter ran.
        /// </summary>
        public virtual bool ShouldSerializeGldfCreationTimeCode() {
            if (this._shouldSerializeGldfCreationTimeCode) {
                return true;
            }
            return (this._gldfCreationTimeCode != default(DateTime));
        }
        
        public virtual bool ShouldSerializeUniqueGldfId() {
            return !(string.IsNullOrEmpty(this._uniqueGldfId));
        }
        
        public virtual bool ShouldSerializeProductDataTimeCode() {
            if (this._shouldSerializeProductDataTimeCode) {
                return true;
            }
            return (this._productDataTimeCode != default(DateTime));
        }
        
        public virtual bool ShouldSerializeAuthor() {
            return !(string.IsNullOrEmpty(this._author));
        }
        
        /// <summary>
        /// Contact is created empty on first read, so this count check keeps a list that was merely
        /// read from producing an empty Contact element.
        /// </summary>
        public virtual bool ShouldSerializeContact() {
            return ((this._contact != null) 
                        && (this._contact.Count > 0));
        }
    }
}
