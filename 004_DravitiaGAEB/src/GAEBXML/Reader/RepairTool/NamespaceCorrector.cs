/*
 * Last step of the reader's repair sequence. For 3.0beta, 3.0, 3.1 and 2.1 files it passes the
 * text to GAEBXmlTransformer with the namespace that version expects, and 3.0 and 3.1 share one
 * namespace. Files of any other version, including 2.0, 3.2, 3.3 and Unknown, are returned
 * unchanged.
 */
namespace Dravitia.GAEB.GAEBXML.Reader.RepairTool
{
    public class NamespaceCorrector
    {
        public static string TransformToCorrectGaebXmlNamespace(string fileAsString, FileInformations fileInformations)
        {
            // Only VersionOfFile decides here; the version date is not consulted.
            if (fileInformations.VersionOfFile == GAEB_XML_Version.V3_0beta)
            {
                // Unchanged
                var namespaceV_3_0Beta = "http://www.gaeb.de/GAEB_DA_XML/30Beta";
                return GAEBXmlTransformer.TransformFileToCorrectGaebXmlOutput(fileAsString, namespaceV_3_0Beta, false);

            }

            if (fileInformations.VersionOfFile == GAEB_XML_Version.V3_0)
            {
                // Namespaces are deprecated, but this does not break the computation in any way
                var namespaceV_3_0 = "http://www.gaeb.de/GAEB_DA_XML/200407";
                return GAEBXmlTransformer.TransformFileToCorrectGaebXmlOutput(fileAsString, namespaceV_3_0, false);
            }

            if (fileInformations.VersionOfFile == GAEB_XML_Version.V3_1)
            {
                // Namespaces are deprecated, but this does not break the computation in any way
                var namespaceV_3_1 = "http://www.gaeb.de/GAEB_DA_XML/200407";
                return GAEBXmlTransformer.TransformFileToCorrectGaebXmlOutput(fileAsString, namespaceV_3_1, false);
            }
            if (fileInformations.VersionOfFile == GAEB_XML_Version.V2_1)
            {
                var namespaceV_2_1 = "http://www.gaeb.de/GAEB_DA_XML/20030611";
                return GAEBXmlTransformer.TransformFileToCorrectGaebXmlOutput(fileAsString, namespaceV_2_1, false);
            }
            return fileAsString;
        }
    }
}
