/*
 * Parses a GAEB XML string once and derives read-only facts from the one parsed FileAsXml. The
 * version, version date and data exchange phase come from the text of the GAEBInfo/Version,
 * GAEBInfo/VersDate and DP elements. The boolean flags each report whether one particular
 * irregular structure occurs anywhere in the document. The constructor runs every probe in a fixed
 * sequence, and only the final version fallback depends on an earlier step. Elements are matched
 * by local name, so any namespace or prefix is accepted. The Itemlist and direct-text flags use
 * the same node selection as FixItemListWithNestedBoQCtgyElements and
 * FixDescriptionsWithDirectTextContent.
 */
using Dravitia.GAEB.Utilities;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Dravitia.GAEB.GAEBXML.Reader
{
    public class FileInformations
    {
        public FileInformations(string givenFileAsString)
        {
            // Whitespace-only input is rejected together with null and empty strings, before any
            // parsing is attempted.
            if (string.IsNullOrWhiteSpace(givenFileAsString))
            {
                throw new ArgumentNullException(nameof(givenFileAsString));
            }

            // Malformed markup makes XDocument.Parse throw an XmlException that is not caught
            // here; FileInformationsFactory relies on that exception to start its repair attempts.
            FileAsXml = XDocument.Parse(givenFileAsString);

            // Each probe only reads FileAsXml and writes its own property, so these calls can run
            // in any order relative to each other; the three value lookups catch their own
            // exceptions and fall back to Unknown.
            GetVersion();
            GetVersionDate();
            GetDataExchangePhase();
            GetIfTextComplementsPresent();
            GetIfParagraphsWithDirectTextChildNodes();
            GetIfContainsItemListElementsWithNestedBoQCtgyElements();
            GetIfContainsDescriptionsWithMultipleChildElements();
            GetIfContainsSpanElementsWithChildElements();
            GetIfHasElementCostingNode();
            GetIfHasEmptyDeclaredNamespaces();
            GetIfContainsDescriptionsWithDirectTextContents();

            // Must run after GetVersion: when GAEBInfo/Version is missing or its text is not one
            // of the listed values, the version is taken from the root element's namespace URI via
            // GaebXmlNamespaceResolutionUtilities instead.
            if (VersionOfFile == GAEB_XML_Version.Unknown)
            {
                VersionOfFile = GaebXmlNamespaceResolutionUtilities.GetGaebXmlVersionFromNamespace(FileAsXml.Root.Name.Namespace.NamespaceName);
            }
        }

        /// <summary>
        /// The parsed document that every probe queries; it stays available to callers after
        /// construction.
        /// </summary>
        public XDocument FileAsXml { get; private set; }

        /// <summary>
        /// The used GAEB XML version, indicated by GAEBInfo/Version
        /// </summary>
        public GAEB_XML_Version VersionOfFile { get; internal set; }

        /// <summary>
        /// The used GAEB XML version date, indicated by GAEBInfo/VersDate
        /// </summary>
        public GAEB_XML_VersionDate VersionDateOfFile { get; internal set; }

        /// <summary>
        /// Taken from the first DP element anywhere in the document; Unknown when there is none or
        /// its text is not listed.
        /// </summary>
        public GAEB_XML_DataExchangePhase DataExchangePhaseOfFile { get; private set; }

        /// <summary>
        /// This property indicates whether the XML contains TextComplements
        /// </summary>
        public bool ContainsTextComplements { get; private set; }

        public bool ContainsParagraphsWithTextElements { get; private set; }

        public bool ContainsItemListElementsWithNestedBoQCtgyElements { get; private set; }

        public bool ContainsDescriptionsWithMultipleChildElements { get; private set; }

        public bool ContainsSpanElementsWithChildElements { get; private set; }

        public bool HasElementCostingNode { get; private set; }

        public bool HasEmptyDeclaredNamespaces { get; private set; }

        public bool ContainsDescriptionsWithDirectTextContents { get; private set; }

        private void GetVersion()
        {
            try
            {
                // Walks from GAEB elements to GAEBInfo anywhere beneath them, then to Version
                // anywhere beneath that, comparing local names case-insensitively, and takes the
                // text of the first match; ElementAt(0) throws on an empty result, which the catch
                // turns into Unknown.
                string gaebVersionString = FileAsXml.Descendants()
                    .Where(gaebElement => gaebElement.Name.LocalName.Equals("GAEB", StringComparison.OrdinalIgnoreCase))
                    .Descendants()
                    .Where(gaebInfoElement => gaebInfoElement.Name.LocalName.Equals("GAEBInfo", StringComparison.OrdinalIgnoreCase))
                    .Descendants()
                    .Where(versionElement => versionElement.Name.LocalName.Equals("Version", StringComparison.OrdinalIgnoreCase))
                    .Select(versionElement => versionElement.Value).ElementAt(0);

                // The match is exact and case-sensitive on the element's whole text: "3.2" gives
                // V3_2, while "3.2 " with a trailing space or "3.0 beta" in lower case fall
                // through to Unknown.
                switch (gaebVersionString)
                {
                    case "2.0":
                        VersionOfFile = GAEB_XML_Version.V2_0;
                        break;
                    case "2.1":
                        VersionOfFile = GAEB_XML_Version.V2_1;
                        break;
                    case "3.0":
                        VersionOfFile = GAEB_XML_Version.V3_0;
                        break;
                    case "3.0 Beta":
                        VersionOfFile = GAEB_XML_Version.V3_0beta;
                        break;
                    case "3.1":
                        VersionOfFile = GAEB_XML_Version.V3_1;
                        break;
                    case "3.2":
                        VersionOfFile = GAEB_XML_Version.V3_2;
                        break;
                    case "3.3":
                        VersionOfFile = GAEB_XML_Version.V3_3;
                        break;
                    default:
                        VersionOfFile = GAEB_XML_Version.Unknown;
                        break;
                }
            }
            catch
            {
                // Reached when no Version element exists below GAEBInfo; the constructor then
                // tries the namespace fallback.
                VersionOfFile = GAEB_XML_Version.Unknown;
            }
        }

        private void GetVersionDate()
        {
            try
            {
                // Same path as GetVersion but ending at VersDate; the first match's text is used.
                string gaebVersionDateString = FileAsXml.Descendants()
                    .Where(gaebElement => gaebElement.Name.LocalName.Equals("GAEB", StringComparison.OrdinalIgnoreCase))
                    .Descendants()
                    .Where(gaebInfoElement => gaebInfoElement.Name.LocalName.Equals("GAEBInfo", StringComparison.OrdinalIgnoreCase))
                    .Descendants()
                    .Where(versionDateElement => versionDateElement.Name.LocalName.Equals("VersDate", StringComparison.OrdinalIgnoreCase))
                    .Select(versionDateElement => versionDateElement.Value).ElementAt(0);

                // Only these exact year-month strings are recognised: "2013-10" becomes Y2013_10,
                // whereas a full date such as "2013-10-01" yields Unknown.
                switch (gaebVersionDateString)
                {
                    case "2004-07":
                        VersionDateOfFile = GAEB_XML_VersionDate.Y2004_07;
                        break;
                    case "2004-08":
                        VersionDateOfFile = GAEB_XML_VersionDate.Y2004_08;
                        break;
                    case "2007-06":
                        VersionDateOfFile = GAEB_XML_VersionDate.Y2007_06;
                        break;
                    case "2009-12":
                        VersionDateOfFile = GAEB_XML_VersionDate.Y2009_12;
                        break;
                    case "2010-09":
                        VersionDateOfFile = GAEB_XML_VersionDate.Y2010_09;
                        break;
                    case "2012-01":
                        VersionDateOfFile = GAEB_XML_VersionDate.Y2012_01;
                        break;
                    case "2013-10":
                        VersionDateOfFile = GAEB_XML_VersionDate.Y2013_10;
                        break;
                    case "2014-03":
                        VersionDateOfFile = GAEB_XML_VersionDate.Y2014_03;
                        break;
                    case "2018-11":
                        VersionDateOfFile = GAEB_XML_VersionDate.Y2018_11;
                        break;
                    case "2019-05":
                        VersionDateOfFile = GAEB_XML_VersionDate.Y2019_05;
                        break;
                    case "2021-05":
                        VersionDateOfFile = GAEB_XML_VersionDate.Y2021_05;
                        break;
                    case "2023-01":
                        VersionDateOfFile = GAEB_XML_VersionDate.Y2023_01;
                        break;
                    default:
                        VersionDateOfFile = GAEB_XML_VersionDate.Unknown;
                        break;
                }
            }
            catch
            {
                // Reached when no VersDate exists below GAEBInfo, because ElementAt(0) throws on
                // the empty sequence.
                VersionDateOfFile = GAEB_XML_VersionDate.Unknown;
            }
        }

        private void GetIfTextComplementsPresent()
        {
            // True as soon as any element in any namespace has the local name TextComplement or
            // tgTextComplement, ignoring case.
            ContainsTextComplements = FileAsXml.Descendants().Any(curr =>
                curr.Name.LocalName.Equals("TextComplement", StringComparison.OrdinalIgnoreCase) ||
                curr.Name.LocalName.Equals("tgTextComplement", StringComparison.OrdinalIgnoreCase));
        }

        private void GetIfParagraphsWithDirectTextChildNodes()
        {
            // Needs an element named exactly p (case-sensitive) with a text node as a direct
            // child, so <p>abc<span/></p> counts but <p><span>abc</span></p> does not; CDATA
            // sections are XText too and also count.
            ContainsParagraphsWithTextElements = FileAsXml.Descendants()
                .Any(node => node.Name.LocalName == "p" && node.Nodes().OfType<XText>().Any());
        }

        private void GetIfContainsItemListElementsWithNestedBoQCtgyElements()
        {
            // An Itemlist (name compared ignoring case) counts only if a BoQCtgy is one of its
            // direct children; a BoQCtgy nested deeper does not set the flag.
            ContainsItemListElementsWithNestedBoQCtgyElements = FileAsXml.Descendants()
                .Any(node =>
                    node.Name.LocalName.Equals("Itemlist", StringComparison.InvariantCultureIgnoreCase) &&
                    node.Elements().Any(childNode => childNode.Name.LocalName.Equals("BoQCtgy", StringComparison.InvariantCultureIgnoreCase)));
        }

        /// <summary>
        /// Names counted among a Description's direct children by the check below; more than one
        /// occurrence in total sets the flag.
        /// </summary>
        private static System.Collections.Generic.IReadOnlyCollection<string> _nonDuplicateElementNamesInDescriptions = new string[]
        {
            "CompleteText",
            "OutlineText"
        };

        private void GetIfContainsDescriptionsWithMultipleChildElements()
        {
            // Counts only direct children with these names, ignoring case: CompleteText plus
            // OutlineText gives 2 and sets the flag, and so do two CompleteText elements, while
            // one CompleteText beside other elements gives 1 and does not.
            ContainsDescriptionsWithMultipleChildElements = FileAsXml.Descendants()
                .Any(node =>
                    node.Name.LocalName.Equals("Description", StringComparison.OrdinalIgnoreCase) &&
                    node.Elements().Where(e => _nonDuplicateElementNamesInDescriptions.Any(ee => e.Name.LocalName.Equals(ee, StringComparison.OrdinalIgnoreCase))).Count() > 1);
        }

        private void GetIfContainsSpanElementsWithChildElements()
        {
            // Elements() yields only element nodes, whose NodeType is never Text, so the flag is
            // true for any span with at least one child element and false for spans that hold only
            // text.
            ContainsSpanElementsWithChildElements = FileAsXml.Descendants()
                .Any(node => node.Name.LocalName.Equals("span", StringComparison.OrdinalIgnoreCase) &&
                node.Elements().Any(e => e.NodeType != System.Xml.XmlNodeType.Text));
        }

        private void GetIfHasElementCostingNode()
        {
            // Only an ElementalCosting that is a direct child of a GAEB element counts; for the
            // root element Parent is null, and the ?? false turns that into a non-match.
            HasElementCostingNode = FileAsXml.Descendants().Any(node => node.Name.LocalName.Equals("ElementalCosting", StringComparison.OrdinalIgnoreCase)
                    && (node.Parent?.Name.LocalName.Equals("GAEB", StringComparison.OrdinalIgnoreCase) ?? false));
        }

        private void GetIfHasEmptyDeclaredNamespaces()
        {
            // In LINQ to XML a default namespace declaration is an attribute named xmlns with no
            // namespace, so this finds elements with xmlns="" or a whitespace value; prefixed
            // declarations such as xmlns:x carry the prefix as their local name and are not
            // matched.
            HasEmptyDeclaredNamespaces = FileAsXml.Descendants().Any(node =>
                node.Attributes().Any(
                    a => a.Name.LocalName.Equals("xmlns", StringComparison.OrdinalIgnoreCase) &&
                         string.IsNullOrWhiteSpace(node.Attribute("xmlns").Value)));
        }

        /// <summary>
        /// Same predicate as FixDescriptionsWithDirectTextContent, so the flag is set exactly when
        /// that fix would wrap something, and the two must change together; names are
        /// case-sensitive, and an element qualifies only with no child elements and non-whitespace
        /// text, e.g. &lt;LblTx&gt;Wall&lt;/LblTx&gt;.
        /// </summary>
        private void GetIfContainsDescriptionsWithDirectTextContents()
        {
            // Sometimes we have a malformed CompleteText, without a CompleteText node and just a Text node, otherwise this applies for LblTx and OutlineTxt
            ContainsDescriptionsWithDirectTextContents = FileAsXml.Descendants().Any(node => ((node.Name.LocalName == "Text" && node.Parent?.Name.LocalName == "DetailTxt") || (node.Name.LocalName == "TextOutlTxt" && node.Parent?.Name.LocalName == "OutlTxt") || (node.Name.LocalName == "LblTx")) && (node.HasElements == false) && (string.IsNullOrWhiteSpace(node.Value) == false));
        }

        private void GetDataExchangePhase()
        {
            try
            {
                // Unlike the version lookups, this search is not limited to GAEBInfo: the first DP
                // element anywhere in document order wins.
                string dataExchangePhase = FileAsXml.Descendants()
                .Where(phaseElement => phaseElement.Name.LocalName.Equals("DP", StringComparison.OrdinalIgnoreCase))
                .Select(phaseElement => phaseElement.Value).ElementAt(0);

                // The match is exact and case-sensitive on the text: "84P" gives DP84P, but "84p"
                // or " 84" become Unknown.
                switch (dataExchangePhase)
                {
                    case "31":
                        DataExchangePhaseOfFile = GAEB_XML_DataExchangePhase.DP31;
                        break;
                    case "50":
                        DataExchangePhaseOfFile = GAEB_XML_DataExchangePhase.DP50;
                        break;
                    case "50.1":
                        DataExchangePhaseOfFile = GAEB_XML_DataExchangePhase.DP50_1;
                        break;
                    case "50.2":
                        DataExchangePhaseOfFile = GAEB_XML_DataExchangePhase.DP50_2;
                        break;
                    case "50.3":
                        DataExchangePhaseOfFile = GAEB_XML_DataExchangePhase.DP50_3;
                        break;
                    case "51":
                        DataExchangePhaseOfFile = GAEB_XML_DataExchangePhase.DP51;
                        break;
                    case "51.1":
                        DataExchangePhaseOfFile = GAEB_XML_DataExchangePhase.DP51_1;
                        break;
                    case "51.2":
                        DataExchangePhaseOfFile = GAEB_XML_DataExchangePhase.DP51_2;
                        break;
                    case "51.3":
                        DataExchangePhaseOfFile = GAEB_XML_DataExchangePhase.DP51_3;
                        break;
                    case "52":
                        DataExchangePhaseOfFile = GAEB_XML_DataExchangePhase.DP52;
                        break;
                    case "52.3":
                        DataExchangePhaseOfFile = GAEB_XML_DataExchangePhase.DP52_3;
                        break;
                    case "61":
                        DataExchangePhaseOfFile = GAEB_XML_DataExchangePhase.DP61;
                        break;
                    case "80":
                        DataExchangePhaseOfFile = GAEB_XML_DataExchangePhase.DP80;
                        break;
                    case "81":
                        DataExchangePhaseOfFile = GAEB_XML_DataExchangePhase.DP81;
                        break;
                    case "82":
                        DataExchangePhaseOfFile = GAEB_XML_DataExchangePhase.DP82;
                        break;
                    case "83":
                        DataExchangePhaseOfFile = GAEB_XML_DataExchangePhase.DP83;
                        break;
                    case "83Z":
                        DataExchangePhaseOfFile = GAEB_XML_DataExchangePhase.DP83Z;
                        break;
                    case "84":
                        DataExchangePhaseOfFile = GAEB_XML_DataExchangePhase.DP84;
                        break;
                    case "84P":
                        DataExchangePhaseOfFile = GAEB_XML_DataExchangePhase.DP84P;
                        break;
                    case "84Z":
                        DataExchangePhaseOfFile = GAEB_XML_DataExchangePhase.DP84Z;
                        break;
                    case "85":
                        DataExchangePhaseOfFile = GAEB_XML_DataExchangePhase.DP85;
                        break;
                    case "86":
                        DataExchangePhaseOfFile = GAEB_XML_DataExchangePhase.DP86;
                        break;
                    case "86ZE":
                        DataExchangePhaseOfFile = GAEB_XML_DataExchangePhase.DP86ZE;
                        break;
                    case "86ZR":
                        DataExchangePhaseOfFile = GAEB_XML_DataExchangePhase.DP86ZR;
                        break;
                    case "87":
                        DataExchangePhaseOfFile = GAEB_XML_DataExchangePhase.DP87;
                        break;
                    case "89":
                        DataExchangePhaseOfFile = GAEB_XML_DataExchangePhase.DP89;
                        break;
                    case "89B":
                        DataExchangePhaseOfFile = GAEB_XML_DataExchangePhase.DP89B;
                        break;
                    case "93":
                        DataExchangePhaseOfFile = GAEB_XML_DataExchangePhase.DP93;
                        break;
                    case "94":
                        DataExchangePhaseOfFile = GAEB_XML_DataExchangePhase.DP94;
                        break;
                    case "96":
                        DataExchangePhaseOfFile = GAEB_XML_DataExchangePhase.DP96;
                        break;
                    case "97":
                        DataExchangePhaseOfFile = GAEB_XML_DataExchangePhase.DP97;
                        break;
                    case "98":
                        DataExchangePhaseOfFile = GAEB_XML_DataExchangePhase.DP98;
                        break;
                    case "99":
                        DataExchangePhaseOfFile = GAEB_XML_DataExchangePhase.DP99;
                        break;
                    default:
                        DataExchangePhaseOfFile = GAEB_XML_DataExchangePhase.Unknown;
                        break;
                }
            }
            catch
            {
                // Reached when the document has no DP element, since ElementAt(0) throws on the
                // empty sequence.
                DataExchangePhaseOfFile = GAEB_XML_DataExchangePhase.Unknown;
            }
        }
    }
}
