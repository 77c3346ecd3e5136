using System.IO;
using System.Net;
using System.Reflection;
using System.Xml;

namespace Dravitia.GAEB.Validation.GAEBXML
{
    /// <summary>
    /// Supplies schema files from the assembly's embedded resources instead of the file system or
    /// network, so imports and includes between schemas resolve offline. Each instance is bound to
    /// one resource folder, and every request is served from that folder. The only exception is the
    /// 2023 redirect in GetEntity.
    /// </summary>
    public class SchemasResolver : XmlResolver
    {
        private string FolderName { get; set; }
        public SchemasResolver(string folderName)
        {
            FolderName = folderName;
        }

        /// <summary>
        /// Returns the embedded .xsd file by the file's name.
        /// </summary>
        public override object GetEntity(System.Uri absoluteUri, string role, System.Type ofObjectToReturn)
        {
            // Only the final file name of the requested URI is kept. A relative or absolute import
            // path therefore maps onto the flat resource folder, and two different URIs ending in
            // the same file name resolve to the same resource.
            var fileName = Path.GetFileName(absoluteUri.ToString());
            var folderName = FolderName;

            // The 3.3 schema that's provided with 2023 validates with 2021 schemas
            if (folderName == "Dravitia.GAEB.GAEBXML.Schemas.Original._3._3_2023" && fileName == "GAEB_DA_XML_Lib_3.3_2021-05.xsd")
            {
                // Requests for the 2021-05 library made while validating 3.3_2023 schemas are
                // served from the 3.3_2021 resource folder, so that library only needs to be
                // embedded once. The check is an exact match on both the folder and the file name,
                // so renaming either folder or the file breaks this fallback.
                folderName = "Dravitia.GAEB.GAEBXML.Schemas.Original._3._3_2021";
            }

            // The manifest resource name is the folder namespace, a dot, and the file name. For
            // example, GAEB_DA_XML_80_3.3_2021-05.xsd in the 2021 folder becomes
            // Dravitia.GAEB.GAEBXML.Schemas.Original._3._3_2021.GAEB_DA_XML_80_3.3_2021-05.xsd. If
            // no resource has that name, GetManifestResourceStream returns null rather than
            // throwing.
            var embeddedTargetXsdPath = $"{folderName}.{fileName}";
            return Assembly.GetExecutingAssembly().GetManifestResourceStream(embeddedTargetXsdPath);
        }

        /// <summary>
        /// Setting credentials does nothing, because embedded resources are never fetched over the
        /// network.
        /// </summary>
        public override ICredentials Credentials
        {
            set
            {
            }
        }
    }
}
