/*
 * Reads the root element's namespace URI and passes it, with the original unmodified string, to
 * GAEBXmlTransformer.TransformFileToCorrectGaebXmlOutput, returning that result; malformed input
 * fails earlier in XDocument.Parse.
 */
using System;
using System.Xml.Linq;

namespace Dravitia.GAEB.GAEBXML.Reader.RepairTool
{
    public static class FixEmptyNamespaces
    {
        public static string Fix(string gaebxmlAsString)
        {
            if(string.IsNullOrWhiteSpace(gaebxmlAsString))
            {
                throw new ArgumentNullException(gaebxmlAsString);
            }

            var file = XDocument.Parse(gaebxmlAsString);

            XNamespace rootNamespace = file.Root.Name.Namespace;
            return GAEBXmlTransformer.TransformFileToCorrectGaebXmlOutput(gaebxmlAsString, rootNamespace.NamespaceName, false);
        }
    }
}
