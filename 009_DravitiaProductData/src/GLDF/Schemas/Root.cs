/*
 * Serves as the document root: it ties the header, general definitions and product definitions
 * together and converts the whole tree to and from an XML string. Serialize writes indented XML
 * into a memory stream and reads it back as text, and Deserialize parses a string back into a
 * Root. Both go through one XmlSerializer for the Root type, built on first use and cached in a
 * static field. Each of the three sections is created on first read, which also makes it appear in
 * the output.
 */
namespace Dravitia.ProductData.GLDF.Schemas
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;


    [XmlTypeAttribute(AnonymousType=true)]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Root {
        
        private Header _header;
        
        private GeneralDefinitions _generalDefinitions;
        
        private ProductDefinitions _productDefinitions;
        
        /// <summary>
        /// Shared by all instances. Building an XmlSerializer generates mapping code for the type,
        /// so the cache limits that cost to the first call.
        /// </summary>
        private static XmlSerializer serializer;
        
        public Header Header {
            get {
                if ((this._header == null)) {
                    this._header = new Header();
                }
                return this._header;
            }
            set {
                this._header = value;
            }
        }
        
        public GeneralDefinitions GeneralDefinitions {
            get {
                if ((this._generalDefinitions == null)) {
                    this._generalDefinitions = new GeneralDefinitions();
                }
                return this._generalDefinitions;
            }
            set {
                this._generalDefinitions = value;
            }
        }
        
        public ProductDefinitions ProductDefinitions {
            get {
                if ((this._productDefinitions == null)) {
                    this._productDefinitions = new ProductDefinitions();
                }
                return this._productDefinitions;
            }
            set {
                this._productDefinitions = value;
            }
        }
        
        private static XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new XmlSerializer(typeof(Root));
                }
                return serializer;
            }
        }
        
        public virtual bool ShouldSerializeHeader() {
            return (this._header != null);
        }
        
        public virtual bool ShouldSerializeGeneralDefinitions() {
            return (this._generalDefinitions != null);
        }
        
        public virtual bool ShouldSerializeProductDefinitions() {
            return (this._productDefinitions != null);
        }
        
        public virtual string Serialize() {
            StreamReader reader = null;
            MemoryStream memoryStream = null;
            try {
                memoryStream = new MemoryStream();
                XmlWriterSettings writerSettings = new XmlWriterSettings();
                writerSettings.Indent = true;
                XmlWriter xmlWriter = XmlWriter.Create(memoryStream, writerSettings);
                Serializer.Serialize(xmlWriter, this);
                // Writing leaves the stream position at its end. Without rewinding, ReadToEnd
                // would return an empty string.
                memoryStream.Seek(0, SeekOrigin.Begin);
                reader = new StreamReader(memoryStream);
                return reader.ReadToEnd();
            }
            finally {
                if ((reader != null)) {
                    reader.Dispose();
                }
                if ((memoryStream != null)) {
                    memoryStream.Dispose();
                }
            }
        }
        
        public static Root Deserialize(string input) {
            StringReader stringReader = null;
            try {
                stringReader = new StringReader(input);
                // A null input makes the StringReader constructor throw ArgumentNullException.
                // Malformed XML, or a root element other than Root, makes Deserialize throw
                // InvalidOperationException.
                return ((Root)(Serializer.Deserialize(XmlReader.Create(stringReader))));
            }
            finally {
                if ((stringReader != null)) {
                    stringReader.Dispose();
                }
            }
        }
    }
}
