/*
 * Groups two lists, file entries and photometry entries, each written as a wrapper element with
 * one child per item. Both lists are created lazily on read, and each ShouldSerialize method
 * checks the count. A list that was only read, or is empty, therefore emits no wrapper element.
 */
namespace Dravitia.ProductData.GLDF.Schemas
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;


    [XmlTypeAttribute(AnonymousType=true)]
    public class GeneralDefinitions {
        
        private List<FilesFile> _files;
        
        private List<PhotometriesPhotometry> _photometries;
        
        [XmlArrayItemAttribute("File", IsNullable=false)]
        public List<FilesFile> Files {
            get {
                if ((this._files == null)) {
                    this._files = new List<FilesFile>();
                }
                return this._files;
            }
            set {
                this._files = value;
            }
        }
        
        [XmlArrayItemAttribute("Photometry", IsNullable=false)]
        public List<PhotometriesPhotometry> Photometries {
            get {
                if ((this._photometries == null)) {
                    this._photometries = new List<PhotometriesPhotometry>();
                }
                return this._photometries;
            }
            set {
                this._photometries = value;
            }
        }
        
        /// <summary>
        /// A list set to null and a list with zero items give the same result: no Files element.
        /// </summary>
        public virtual bool ShouldSerializeFiles() {
            return ((this._files != null) 
                        && (this._files.Count > 0));
        }
        
        public virtual bool ShouldSerializePhotometries() {
            return ((this._photometries != null) 
                        && (this._photometries.Count > 0));
        }
    }
}
