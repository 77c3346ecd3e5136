/*
 * Holds a format version as three integer attributes: major, minor and pre-release. Each setter
 * marks its attribute as assigned, and each ShouldSerialize method writes the attribute when it is
 * marked or non-zero. For example, setting major = 1 and leaving minor and prerelease untouched
 * writes only major="1". Setting minor = 0 explicitly also writes minor="0".
 */
namespace Dravitia.ProductData.GLDF.Schemas
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;


    [XmlTypeAttribute(AnonymousType=true)]
    public class HeaderFormatVersion {
        
        /// <summary>
        /// The flags are never reset, so once set, an attribute is written for the rest of the
        /// object's lifetime.
        /// </summary>
        private bool _shouldSerializemajor;
        
        private bool _shouldSerializeminor;
        
        private bool _shouldSerializeprerelease;
        
        private int _major;
        
        private int _minor;
        
        private int _prerelease;
        
        [XmlAttributeAttribute()]
        public int major {
            get {
                return this._major;
            }
            set {
                this._major = value;
                this._shouldSerializemajor = true;
            }
        }
        
        [XmlAttributeAttribute()]
        public int minor {
            get {
                return this._minor;
            }
            set {
                this._minor = value;
                this._shouldSerializeminor = true;
            }
        }
        
        /// <summary>
        /// The XML attribute is named pre-release, and a C# identifier cannot contain the hyphen,
        /// so the name is given here.
        /// </summary>
        [XmlAttributeAttribute("pre-release")]
        public int prerelease {
            get {
                return this._prerelease;
            }
            set {
                this._prerelease = value;
                this._shouldSerializeprerelease = true;
            }
        }
        
        public virtual bool ShouldSerializemajor() {
            if (this._shouldSerializemajor) {
                return true;
            }
            return (this._major != default(int));
        }
        
        public virtual bool ShouldSerializeminor() {
            if (this._shouldSerializeminor) {
                return true;
            }
            return (this._minor != default(int));
        }
        
        public virtual bool ShouldSerializeprerelease() {
            if (this._shouldSerializeprerelease) {
                return true;
            }
            return (this._prerelease != default(int));
        }
    }
}
