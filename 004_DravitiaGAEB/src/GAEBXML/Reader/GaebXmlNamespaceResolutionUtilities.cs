/*
 * Maps a GAEB DA XML namespace URI to its GAEB_XML_Version value by exact string match; any other
 * value, including null or empty, gives Unknown.
 */
namespace Dravitia.GAEB.GAEBXML.Reader
{
    public static class GaebXmlNamespaceResolutionUtilities
    {
        public static GAEB_XML_Version GetGaebXmlVersionFromNamespace(string xmlNamespace)
        {
            // The switch compares strings ordinally and with case, so a URI that differs in casing
            // or has a trailing slash falls through to Unknown.
            switch (xmlNamespace)
            {
                case "http://www.gaeb.de/GAEB_DA_XML/20030611":
                    return GAEB_XML_Version.V2_1;
                case "http://www.gaeb.de/GAEB_DA_XML/30Beta":
                    return GAEB_XML_Version.V3_0beta;
                case "http://www.gaeb.de/GAEB_DA_XML/30":
                    return GAEB_XML_Version.V3_0;
                // Two different namespace URIs both identify version 3.1.
                case "http://www.gaeb.de/GAEB_DA_XML/200407":
                case "http://www.gaeb.de/GAEB_DA_XML/200706":
                    return GAEB_XML_Version.V3_1;

                // 3.2
                case "http://www.gaeb.de/GAEB_DA_XML/DA31/3.2":
                case "http://www.gaeb.de/GAEB_DA_XML/DA52/3.2":
                case "http://www.gaeb.de/GAEB_DA_XML/DA80/3.2":
                case "http://www.gaeb.de/GAEB_DA_XML/DA81/3.2":
                case "http://www.gaeb.de/GAEB_DA_XML/DA82/3.2":
                case "http://www.gaeb.de/GAEB_DA_XML/DA83/3.2":
                case "http://www.gaeb.de/GAEB_DA_XML/DA83Z/3.2":
                case "http://www.gaeb.de/GAEB_DA_XML/DA84/3.2":
                case "http://www.gaeb.de/GAEB_DA_XML/DA84Z/3.2":
                case "http://www.gaeb.de/GAEB_DA_XML/DA85/3.2":
                case "http://www.gaeb.de/GAEB_DA_XML/DA86/3.2":
                case "http://www.gaeb.de/GAEB_DA_XML/DA86ZE/3.2":
                case "http://www.gaeb.de/GAEB_DA_XML/DA86ZR/3.2":
                case "http://www.gaeb.de/GAEB_DA_XML/DA87/3.2":
                case "http://www.gaeb.de/GAEB_DA_XML/DA89/3.2":
                case "http://www.gaeb.de/GAEB_DA_XML/DA93/3.2":
                case "http://www.gaeb.de/GAEB_DA_XML/DA94/3.2":
                case "http://www.gaeb.de/GAEB_DA_XML/DA96/3.2":
                case "http://www.gaeb.de/GAEB_DA_XML/DA97/3.2":
                case "http://www.gaeb.de/GAEB_DA_XML/DA99/3.2":
                    // Each 3.2 URI carries a DA segment before the /3.2 suffix, and every listed
                    // segment maps to the same V3_2 value; a segment missing from this list
                    // returns Unknown.
                    return GAEB_XML_Version.V3_2;

                // 3.3
                case "http://www.gaeb.de/GAEB_DA_XML/DA31/3.3":
                case "http://www.gaeb.de/GAEB_DA_XML/DA52/3.3":
                case "http://www.gaeb.de/GAEB_DA_XML/DA80/3.3":
                case "http://www.gaeb.de/GAEB_DA_XML/DA81/3.3":
                case "http://www.gaeb.de/GAEB_DA_XML/DA82/3.3":
                case "http://www.gaeb.de/GAEB_DA_XML/DA83/3.3":
                case "http://www.gaeb.de/GAEB_DA_XML/DA83Z/3.3":
                case "http://www.gaeb.de/GAEB_DA_XML/DA84/3.3":
                case "http://www.gaeb.de/GAEB_DA_XML/DA84Z/3.3":
                case "http://www.gaeb.de/GAEB_DA_XML/DA85/3.3":
                case "http://www.gaeb.de/GAEB_DA_XML/DA86/3.3":
                case "http://www.gaeb.de/GAEB_DA_XML/DA86ZE/3.3":
                case "http://www.gaeb.de/GAEB_DA_XML/DA86ZR/3.3":
                case "http://www.gaeb.de/GAEB_DA_XML/DA87/3.3":
                case "http://www.gaeb.de/GAEB_DA_XML/DA89/3.3":
                case "http://www.gaeb.de/GAEB_DA_XML/DA93/3.3":
                case "http://www.gaeb.de/GAEB_DA_XML/DA94/3.3":
                case "http://www.gaeb.de/GAEB_DA_XML/DA96/3.3":
                case "http://www.gaeb.de/GAEB_DA_XML/DA97/3.3":
                case "http://www.gaeb.de/GAEB_DA_XML/DA99/3.3":
                    // The 3.3 list has the same DA segments as the 3.2 list, one for one, and
                    // differs only in the /3.3 suffix.
                    return GAEB_XML_Version.V3_3;
            }
            // Reached for null, empty or any unlisted namespace, so callers get Unknown rather
            // than an exception.
            return GAEB_XML_Version.Unknown;
        }
    }
}
