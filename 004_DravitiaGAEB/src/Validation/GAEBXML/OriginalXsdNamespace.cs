namespace Dravitia.GAEB.Validation.GAEBXML
{
    /// <summary>
    /// A small helper object containing informations about a namespace namespace used in the GAEB Specs library
    /// </summary>
    public class OriginalXsdNamespace
    {
        /// <summary>
        /// The xsd schema file name of the gaeb schema, e.g. "GAEB_DA_XML_3.0"
        /// </summary>
        public string XsdSchemaName { get; set; }

        /// <summary>
        /// The namespace uri, e.g. "http://www.gaeb.de/GAEB_DA_XML/DA81/3.0"
        /// </summary>
        public string NamespaceName { get; set; }

        /// <summary>
        /// The redefine schema file name of the gaeb schema, as set in "_NEU.xsd" files, e.g. "BasicDataTypes_NEU"
        /// </summary>
        public string RedefineSchemaName { get; set; }

        /// <summary>
        /// The folder name within the library that references to the schema, e.g. "3.3_3.2_3.1_3.0/DA11"
        /// </summary>
        public string FolderName { get; set; }

        /// <summary>
        /// Constructs a new <see cref="OriginalXsdNamespace"/>
        /// </summary>
        public OriginalXsdNamespace(string xsdSchemaName, string namespaceName, string redefineSchemaName, string folderName)
        {
            // The constructor stores all four values without checking them, so any of them may be
            // null.
            XsdSchemaName = xsdSchemaName;
            NamespaceName = namespaceName;
            RedefineSchemaName = redefineSchemaName;
            FolderName = folderName;
        }
    }
}
