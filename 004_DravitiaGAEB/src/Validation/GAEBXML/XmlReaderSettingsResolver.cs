/*
 * Builds XmlReaderSettings that validate a GAEB XML document against XSD schemas embedded as
 * manifest resources in this assembly. GetXmlReaderSettings branches on the file's GAEB version
 * and then on its version date. It picks entries from
 * OriginalXsdNamespaces.OriginalXsdNamespacesList by schema file name, folder and namespace, and
 * turns each entry into a full resource name through ResourceNamesResolver. Where one folder
 * yields several candidate schemas, the list is narrowed by a text taken from the data exchange
 * phase. The remaining names are read as XmlSchema objects into the settings' schema set, whose
 * resolver is built from the resource prefix of the last entry resolved.
 */
using Dravitia.GAEB.GAEBXML.Reader;
using Dravitia.GAEB.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Schema;

namespace Dravitia.GAEB.Validation.GAEBXML
{
    /// <summary>
    /// A class that resolves the <see cref="XmlReaderSettings"/> for
    /// validation of a GAEB XML file.
    /// </summary>
    public static class XmlReaderSettingsResolver
    {
        /// <summary>
        /// Builds the <see cref="XmlReaderSettings"/> based on the given file informations and namespace.
        /// </summary>
        public static XmlReaderSettings GetXmlReaderSettings(string namespaceName, FileInformations fileInformations)
        {
            // Holds full manifest resource names, each built as prefix, dot and XSD file name.
            // Each filtering step below replaces the list with a narrowed copy. Each name still
            // present at the end is loaded as one schema.
            List<string> schemasToVerifyAgainst = new List<string>();
            // Keeps the prefix from the most recent ResourceNamesResolver call, and it later seeds
            // the SchemasResolver. It stays null when no branch adds a schema. For example, a V3_1
            // or V3_2 file dated Y2021_05 or Y2023_01 has no case in the inner switch.
            string resourceName = null;
            // Every branch except Unknown only collects names. Settings are built once after the
            // switch, so each version ends up with the same reader configuration.
            switch (fileInformations.VersionOfFile)
            {
                // Versions 2.0 and 2.1 each map to exactly one schema file, which is looked up by
                // its file name alone.
                case GAEB_XML_Version.V2_0:
                    {
                        // The lookup needs a matching list entry, because FolderName is read from
                        // the result straight away on the next line.
                        OriginalXsdNamespace originalXsdNamespace = OriginalXsdNamespaces.OriginalXsdNamespacesList
                            .Where(x => x.XsdSchemaName == "GAEB XML 2.0.xsd")
                            .FirstOrDefault();
                        resourceName = ResourceNamesResolver(originalXsdNamespace.FolderName);
                        // Example: an entry in folder "2.0" gives a prefix ending in ._2._0, so
                        // the name added is that prefix plus ".GAEB XML 2.0.xsd".
                        schemasToVerifyAgainst.Add(resourceName + "." + originalXsdNamespace.XsdSchemaName);
                        break;
                    }
                case GAEB_XML_Version.V2_1:
                    {
                        // Same single-file lookup as 2.0, keyed on the 2.1 schema file name.
                        OriginalXsdNamespace originalXsdNamespace = OriginalXsdNamespaces.OriginalXsdNamespacesList
                            .Where(x => x.XsdSchemaName == "GAEB XML 2.1.xsd")
                            .FirstOrDefault();
                        resourceName = ResourceNamesResolver(originalXsdNamespace.FolderName);
                        schemasToVerifyAgainst.Add(resourceName + "." + originalXsdNamespace.XsdSchemaName);
                        break;
                    }
                case GAEB_XML_Version.V3_0:
                    {
                        // The folder condition limits the match to the GAEB_DA_XML.xsd entry filed
                        // under "3.0". An entry with the same file name in another folder is
                        // therefore not picked.
                        OriginalXsdNamespace originalXsdNamespace = OriginalXsdNamespaces.OriginalXsdNamespacesList
                            .Where(x => x.XsdSchemaName == "GAEB_DA_XML.xsd" && x.FolderName == "3.0")
                            .FirstOrDefault();
                        resourceName = ResourceNamesResolver(originalXsdNamespace.FolderName);
                        schemasToVerifyAgainst.Add(resourceName + "." + originalXsdNamespace.XsdSchemaName);
                        break;
                    }
                // The beta form of 3.0 is validated against the same 3.0 schema entry as the final
                // 3.0.
                case GAEB_XML_Version.V3_0beta:
                    {
                        OriginalXsdNamespace originalXsdNamespace = OriginalXsdNamespaces.OriginalXsdNamespacesList
                            .Where(x => x.XsdSchemaName == "GAEB_DA_XML.xsd" && x.FolderName == "3.0")
                            .FirstOrDefault();
                        resourceName = ResourceNamesResolver(originalXsdNamespace.FolderName);
                        schemasToVerifyAgainst.Add(resourceName + "." + originalXsdNamespace.XsdSchemaName);
                        break;
                    }
                case GAEB_XML_Version.V3_1:
                    {
                        // Version 3.1 has two paths. The 2007-06 date collects from the split 2007
                        // subfolders. Each other listed date, Unknown included, uses one 2009-12
                        // schema.
                        switch (fileInformations.VersionDateOfFile)
                        {
                            case GAEB_XML_VersionDate.Y2007_06:
                                // A null or empty namespace is replaced with the fixed 200407
                                // namespace, because the query below keeps only entries whose
                                // NamespaceName equals it.
                                if (string.IsNullOrEmpty(namespaceName))
                                {
                                    namespaceName = "http://www.gaeb.de/GAEB_DA_XML/200407";
                                }

                                // Contains is used rather than equality because the 2007 folder
                                // names carry a subfolder after a backslash, as the cases in
                                // ResourceNamesResolver show. Every entry of the namespace across
                                // those subfolders is collected here.
                                List<OriginalXsdNamespace> _3_1_2007_Version_OriginalSchemas = OriginalXsdNamespaces.OriginalXsdNamespacesList
                                    .Where(x => x.NamespaceName == namespaceName && x.FolderName.Contains("3.1 - 2007"))
                                    .ToList();
                                // Entries may come from different subfolders, so the prefix is
                                // resolved for each entry. After the loop, resourceName holds the
                                // last entry's prefix.
                                foreach (var originalXsdSchema in _3_1_2007_Version_OriginalSchemas)
                                {
                                    // Each subfolder has its own prefix. Two entries from
                                    // different subfolders therefore produce names that differ
                                    // before the file name, and the phase filter below can tell
                                    // them apart.
                                    resourceName = ResourceNamesResolver(originalXsdSchema.FolderName);
                                    schemasToVerifyAgainst.Add(resourceName + "." + originalXsdSchema.XsdSchemaName);
                                }

                                // If there are more than 1 schema inside 3.1 - 2007, filter by data exchange phase otherwise the validation will fail.
                                if (schemasToVerifyAgainst.Count > 1)
                                {
                                    // The phase text is matched against the whole resource name,
                                    // including the subfolder part of the prefix, which holds
                                    // numbers such as 81_82_83. Phases with no case in this
                                    // switch, such as DP89B or DP50_3, leave the collected list
                                    // unfiltered.
                                    switch (fileInformations.DataExchangePhaseOfFile)
                                    {
                                        case GAEB_XML_DataExchangePhase.DP31:
                                        case GAEB_XML_DataExchangePhase.DP50:
                                        case GAEB_XML_DataExchangePhase.DP50_1:
                                        case GAEB_XML_DataExchangePhase.DP50_2:
                                        case GAEB_XML_DataExchangePhase.DP51:
                                        case GAEB_XML_DataExchangePhase.DP51_1:
                                        case GAEB_XML_DataExchangePhase.DP51_2:
                                        case GAEB_XML_DataExchangePhase.DP52:
                                        case GAEB_XML_DataExchangePhase.DP61:
                                        case GAEB_XML_DataExchangePhase.DP80:
                                        case GAEB_XML_DataExchangePhase.DP81:
                                        case GAEB_XML_DataExchangePhase.DP82:
                                        case GAEB_XML_DataExchangePhase.DP83:
                                        case GAEB_XML_DataExchangePhase.DP83Z:
                                        case GAEB_XML_DataExchangePhase.DP84:
                                        case GAEB_XML_DataExchangePhase.DP84P:
                                        case GAEB_XML_DataExchangePhase.DP84Z:
                                        case GAEB_XML_DataExchangePhase.DP85:
                                        case GAEB_XML_DataExchangePhase.DP86:
                                        case GAEB_XML_DataExchangePhase.DP86ZE:
                                        case GAEB_XML_DataExchangePhase.DP86ZR:
                                        case GAEB_XML_DataExchangePhase.DP87:
                                        case GAEB_XML_DataExchangePhase.DP89:
                                        case GAEB_XML_DataExchangePhase.DP93:
                                        case GAEB_XML_DataExchangePhase.DP94:
                                        case GAEB_XML_DataExchangePhase.DP96:
                                        case GAEB_XML_DataExchangePhase.DP97:
                                        case GAEB_XML_DataExchangePhase.DP98:
                                        case GAEB_XML_DataExchangePhase.DP99:
                                            // Turns the enum name into the search text. DP84
                                            // becomes "84", DP50_1 becomes "50_1" and then "50.1",
                                            // and DP86ZE becomes "86ZE". The match is a plain,
                                            // case-sensitive substring test.
                                            string dataExchangePhaseString = fileInformations.DataExchangePhaseOfFile.ToString().Replace("DP", string.Empty).Replace("_", ".");
                                            // Example for DP84: the name built from the
                                            // ..._3._1_84 prefix contains "84" and survives. A
                                            // name from the 81_82_83_85_86_87_88 prefix survives
                                            // only if its file name contains "84". An empty result
                                            // is possible and leaves no schema to add.
                                            schemasToVerifyAgainst = schemasToVerifyAgainst
                                                .Where(x => x.Contains(dataExchangePhaseString))
                                                .ToList();
                                            break;
                                        // Unknown gives no search text, so the method stops with
                                        // an exception rather than validating against several
                                        // schemas at once.
                                        case GAEB_XML_DataExchangePhase.Unknown:
                                            throw new Exception("Cannot filter file versions, because data exchange phase of file parameter is missing.");
                                    }
                                }

                                // Leaves the inner switch with either the filtered list or, when
                                // only one entry matched the namespace, that single entry
                                // unfiltered.
                                break;
                            // These dates, Unknown included, all use one 2009-12 schema file.
                            case GAEB_XML_VersionDate.Unknown:
                            case GAEB_XML_VersionDate.Y2004_07:
                            case GAEB_XML_VersionDate.Y2004_08:
                            case GAEB_XML_VersionDate.Y2009_12:
                            case GAEB_XML_VersionDate.Y2012_01:
                            case GAEB_XML_VersionDate.Y2013_10:
                            case GAEB_XML_VersionDate.Y2014_03:
                            case GAEB_XML_VersionDate.Y2010_09:
                            case GAEB_XML_VersionDate.Y2018_11:
                            case GAEB_XML_VersionDate.Y2019_05:
                                {
                                    // Only DP84 gets the separate DA 84 schema. Every other phase,
                                    // Unknown included, uses the general 2009-12 file, and the
                                    // namespace argument is not consulted on this path.
                                    string schemaName = fileInformations.DataExchangePhaseOfFile == GAEB_XML_DataExchangePhase.DP84
                                        ? "GAEB XML 3.1 - 2009-12- DA 84.xsd"
                                        : "GAEB XML 3.1 - 2009-12.xsd";

                                    // Looked up by file name alone. The entry must exist, because
                                    // its FolderName is used on the next line.
                                    OriginalXsdNamespace originalXsdSchema = OriginalXsdNamespaces.OriginalXsdNamespacesList
                                        .Where(x => x.XsdSchemaName == schemaName)
                                        .FirstOrDefault();
                                    resourceName = ResourceNamesResolver(originalXsdSchema.FolderName);
                                    schemasToVerifyAgainst.Add(resourceName + "." + originalXsdSchema.XsdSchemaName);
                                    break;
                                }
                        }
                        break;
                    }
                // Version 3.2 has three schema families. The 2013-10 files in folder 3.2 serve
                // most dates, folder 3.2.3 - 2012-01 serves Y2012_01, and the 2014-03 files, also
                // in folder 3.2, serve Y2014_03.
                case GAEB_XML_Version.V3_2:
                    {
                        switch (fileInformations.VersionDateOfFile)
                        {
                            // All of these dates, including Unknown, Y2018_11 and Y2019_05, fall
                            // back to the 2013-10 schemas.
                            case GAEB_XML_VersionDate.Unknown:
                            case GAEB_XML_VersionDate.Y2004_07:
                            case GAEB_XML_VersionDate.Y2004_08:
                            case GAEB_XML_VersionDate.Y2007_06:
                            case GAEB_XML_VersionDate.Y2009_12:
                            case GAEB_XML_VersionDate.Y2013_10:
                            case GAEB_XML_VersionDate.Y2010_09:
                            case GAEB_XML_VersionDate.Y2018_11:
                            case GAEB_XML_VersionDate.Y2019_05:
                                // When the caller passes no namespace, one is built from the text
                                // that RegexUtilities.TwoDigitsRegex matches in the phase's enum
                                // name. For example, a match of 84 gives the DA84 namespace ending
                                // in /3.2.
                                if (string.IsNullOrEmpty(namespaceName))
                                {
                                    // Only the first match in the enum name is used. For a name
                                    // such as DP50_1, only what the regex finds first goes into
                                    // the namespace.
                                    Match match = RegexUtilities.TwoDigitsRegex.Match(fileInformations.DataExchangePhaseOfFile.ToString());
                                    if (match.Success)
                                    {
                                        namespaceName = "http://www.gaeb.de/GAEB_DA_XML/DA" + match.Value + "/3.2";
                                    }
                                    else
                                    {
                                        // No match means no namespace can be formed, and the query
                                        // below needs one to select entries.
                                        throw new Exception("Cannot filter file versions, because namespace name parameter is missing.");
                                    }
                                }
                                // An entry must satisfy three conditions: it has the namespace,
                                // its file name contains "2013-10", and it sits in folder "3.2".
                                // Folder 3.2 also holds 2014-03 files, which the file-name test
                                // keeps out.
                                List<OriginalXsdNamespace> _3_2_2013_2019_Version_OriginalSchemas = OriginalXsdNamespaces.OriginalXsdNamespacesList
                                    .Where(x => x.NamespaceName == namespaceName && x.XsdSchemaName.Contains("2013-10") && x.FolderName == "3.2")
                                    .ToList();
                                // All entries here come from folder 3.2, so every call yields the
                                // same prefix.
                                foreach (var originalXsdSchema in _3_2_2013_2019_Version_OriginalSchemas)
                                {
                                    resourceName = ResourceNamesResolver(originalXsdSchema.FolderName);
                                    schemasToVerifyAgainst.Add(resourceName + "." + originalXsdSchema.XsdSchemaName);
                                }

                                // If there are more than 1 schema inside 3.2 - 2013-10, filter by data exchange phase otherwise the validation will fail.
                                if (schemasToVerifyAgainst.Count > 1)
                                {
                                    // The five main phases are matched with spaces on both sides.
                                    // The padded " 50 " therefore does not match a name where 50
                                    // is followed by a dot, as in 50.1. The remaining phases use
                                    // the unpadded form built from the enum name.
                                    switch (fileInformations.DataExchangePhaseOfFile)
                                    {
                                        case GAEB_XML_DataExchangePhase.DP50:
                                            // Example: with two names, one holding " 50 " and one
                                            // holding " 50.1 ", only the first survives for DP50.
                                            string dataExchangePhaseString = " 50 ";
                                            schemasToVerifyAgainst = schemasToVerifyAgainst
                                                .Where(x => x.Contains(dataExchangePhaseString))
                                                .ToList();
                                            break;
                                        case GAEB_XML_DataExchangePhase.DP51:
                                            string dataExchangePhaseString1 = " 51 ";
                                            schemasToVerifyAgainst = schemasToVerifyAgainst
                                                .Where(x => x.Contains(dataExchangePhaseString1))
                                                .ToList();
                                            break;
                                        case GAEB_XML_DataExchangePhase.DP83:
                                            string dataExchangePhaseString2 = " 83 ";
                                            schemasToVerifyAgainst = schemasToVerifyAgainst
                                                .Where(x => x.Contains(dataExchangePhaseString2))
                                                .ToList();
                                            break;
                                        case GAEB_XML_DataExchangePhase.DP84:
                                            string dataExchangePhaseString3 = " 84 ";
                                            schemasToVerifyAgainst = schemasToVerifyAgainst
                                                .Where(x => x.Contains(dataExchangePhaseString3))
                                                .ToList();
                                            break;
                                        case GAEB_XML_DataExchangePhase.DP86:
                                            string dataExchangePhaseString4 = " 86 ";
                                            schemasToVerifyAgainst = schemasToVerifyAgainst
                                                .Where(x => x.Contains(dataExchangePhaseString4))
                                                .ToList();
                                            break;
                                        // These phases are searched as unpadded text. For DP31
                                        // that text is "31", which matches wherever those two
                                        // characters occur in the full name, prefix included.
                                        case GAEB_XML_DataExchangePhase.DP31:
                                        case GAEB_XML_DataExchangePhase.DP50_1:
                                        case GAEB_XML_DataExchangePhase.DP50_2:
                                        case GAEB_XML_DataExchangePhase.DP51_1:
                                        case GAEB_XML_DataExchangePhase.DP51_2:
                                        case GAEB_XML_DataExchangePhase.DP52:
                                        case GAEB_XML_DataExchangePhase.DP61:
                                        case GAEB_XML_DataExchangePhase.DP80:
                                        case GAEB_XML_DataExchangePhase.DP81:
                                        case GAEB_XML_DataExchangePhase.DP82:
                                        case GAEB_XML_DataExchangePhase.DP83Z:
                                        case GAEB_XML_DataExchangePhase.DP84P:
                                        case GAEB_XML_DataExchangePhase.DP84Z:
                                        case GAEB_XML_DataExchangePhase.DP85:
                                        case GAEB_XML_DataExchangePhase.DP86ZE:
                                        case GAEB_XML_DataExchangePhase.DP86ZR:
                                        case GAEB_XML_DataExchangePhase.DP87:
                                        case GAEB_XML_DataExchangePhase.DP89:
                                        case GAEB_XML_DataExchangePhase.DP93:
                                        case GAEB_XML_DataExchangePhase.DP94:
                                        case GAEB_XML_DataExchangePhase.DP96:
                                        case GAEB_XML_DataExchangePhase.DP97:
                                        case GAEB_XML_DataExchangePhase.DP98:
                                        case GAEB_XML_DataExchangePhase.DP99:
                                            // Same derivation as in the 3.1 path. DP84P becomes
                                            // "84P" and DP51_2 becomes "51.2".
                                            string dataExchangePhaseString5 = fileInformations.DataExchangePhaseOfFile.ToString().Replace("DP", string.Empty).Replace("_", ".");
                                            schemasToVerifyAgainst = schemasToVerifyAgainst
                                                .Where(x => x.Contains(dataExchangePhaseString5))
                                                .ToList();
                                            break;
                                        // As in the other filters, Unknown gives no search text
                                        // and ends the method with an exception.
                                        case GAEB_XML_DataExchangePhase.Unknown:
                                            throw new Exception("Cannot filter file versions, because data exchange phase of file parameter is missing.");
                                    }
                                }

                                // Leaves the Y2013_10 group. resourceName then holds the folder
                                // 3.2 prefix, or null if no entry matched.
                                break;
                            // The 3.2.3 schemas of 2012-01 have their own folder, so only the
                            // namespace and the folder are matched, with no date test on the file
                            // name.
                            case GAEB_XML_VersionDate.Y2012_01:
                                // Same namespace derivation as for the 2013-10 group, with the
                                // same exception when the regex finds nothing.
                                if (string.IsNullOrEmpty(namespaceName))
                                {
                                    Match match = RegexUtilities.TwoDigitsRegex.Match(fileInformations.DataExchangePhaseOfFile.ToString());
                                    if (match.Success)
                                    {
                                        namespaceName = "http://www.gaeb.de/GAEB_DA_XML/DA" + match.Value + "/3.2";
                                    }
                                    else
                                    {
                                        throw new Exception("Cannot filter file versions, because namespace name parameter is missing.");
                                    }
                                }

                                // The folder name must match exactly, so a differently spelled
                                // folder in the list yields no entries and no schema.
                                List<OriginalXsdNamespace> _3_2_3__2012_01_Version_OriginalSchemas = OriginalXsdNamespaces.OriginalXsdNamespacesList
                                    .Where(x => x.NamespaceName == namespaceName && x.FolderName == "3.2.3 - 2012-01")
                                    .ToList();
                                foreach (var originalXsdSchema in _3_2_3__2012_01_Version_OriginalSchemas)
                                {
                                    resourceName = ResourceNamesResolver(originalXsdSchema.FolderName);
                                    schemasToVerifyAgainst.Add(resourceName + "." + originalXsdSchema.XsdSchemaName);
                                }

                                // If there are more than 1 schema inside 3.2.3 - 2012-01, filter by data exchange phase otherwise the validation will fail.
                                if (schemasToVerifyAgainst.Count > 1)
                                {
                                    // The five main phases are padded with underscores here
                                    // instead of spaces. The text "_50_" matches only where the
                                    // phase sits between underscores in the name.
                                    switch (fileInformations.DataExchangePhaseOfFile)
                                    {
                                        case GAEB_XML_DataExchangePhase.DP50:
                                            // Example: for DP50 a name containing "_50_" survives,
                                            // while one containing "_50.1" or "_51_" is dropped.
                                            string dataExchangePhaseString = "_50_";
                                            schemasToVerifyAgainst = schemasToVerifyAgainst
                                                .Where(x => x.Contains(dataExchangePhaseString))
                                                .ToList();
                                            break;
                                        case GAEB_XML_DataExchangePhase.DP51:
                                            string dataExchangePhaseString1 = "_51_";
                                            schemasToVerifyAgainst = schemasToVerifyAgainst
                                                .Where(x => x.Contains(dataExchangePhaseString1))
                                                .ToList();
                                            break;
                                        case GAEB_XML_DataExchangePhase.DP83:
                                            string dataExchangePhaseString2 = "_83_";
                                            schemasToVerifyAgainst = schemasToVerifyAgainst
                                                .Where(x => x.Contains(dataExchangePhaseString2))
                                                .ToList();
                                            break;
                                        case GAEB_XML_DataExchangePhase.DP84:
                                            string dataExchangePhaseString3 = "_84_";
                                            schemasToVerifyAgainst = schemasToVerifyAgainst
                                                .Where(x => x.Contains(dataExchangePhaseString3))
                                                .ToList();
                                            break;
                                        case GAEB_XML_DataExchangePhase.DP86:
                                            string dataExchangePhaseString4 = "_86_";
                                            schemasToVerifyAgainst = schemasToVerifyAgainst
                                                .Where(x => x.Contains(dataExchangePhaseString4))
                                                .ToList();
                                            break;
                                        case GAEB_XML_DataExchangePhase.DP31:
                                        case GAEB_XML_DataExchangePhase.DP50_1:
                                        case GAEB_XML_DataExchangePhase.DP50_2:
                                        case GAEB_XML_DataExchangePhase.DP51_1:
                                        case GAEB_XML_DataExchangePhase.DP51_2:
                                        case GAEB_XML_DataExchangePhase.DP52:
                                        case GAEB_XML_DataExchangePhase.DP61:
                                        case GAEB_XML_DataExchangePhase.DP80:
                                        case GAEB_XML_DataExchangePhase.DP81:
                                        case GAEB_XML_DataExchangePhase.DP82:
                                        case GAEB_XML_DataExchangePhase.DP83Z:
                                        case GAEB_XML_DataExchangePhase.DP84P:
                                        case GAEB_XML_DataExchangePhase.DP84Z:
                                        case GAEB_XML_DataExchangePhase.DP85:
                                        case GAEB_XML_DataExchangePhase.DP86ZE:
                                        case GAEB_XML_DataExchangePhase.DP86ZR:
                                        case GAEB_XML_DataExchangePhase.DP87:
                                        case GAEB_XML_DataExchangePhase.DP89:
                                        case GAEB_XML_DataExchangePhase.DP93:
                                        case GAEB_XML_DataExchangePhase.DP94:
                                        case GAEB_XML_DataExchangePhase.DP96:
                                        case GAEB_XML_DataExchangePhase.DP97:
                                        case GAEB_XML_DataExchangePhase.DP98:
                                        case GAEB_XML_DataExchangePhase.DP99:
                                            // The rest of the phases use the unpadded text, so
                                            // DP86ZR is searched as "86ZR".
                                            string dataExchangePhaseString5 = fileInformations.DataExchangePhaseOfFile.ToString().Replace("DP", string.Empty).Replace("_", ".");
                                            schemasToVerifyAgainst = schemasToVerifyAgainst
                                                .Where(x => x.Contains(dataExchangePhaseString5))
                                                .ToList();
                                            break;
                                        case GAEB_XML_DataExchangePhase.Unknown:
                                            throw new Exception("Cannot filter file versions, because data exchange phase of file parameter is missing.");
                                    }
                                }

                                // Ends the 2012-01 group. Its prefix comes from the single folder
                                // 3.2.3 - 2012-01.
                                break;
                            // The 2014-03 files share folder 3.2 with the 2013-10 files. The
                            // "2014-03" test on the file name keeps them apart.
                            case GAEB_XML_VersionDate.Y2014_03:
                                // Same namespace derivation as the other 3.2 dates. The query
                                // below again needs an exact namespace match.
                                if (string.IsNullOrEmpty(namespaceName))
                                {
                                    Match match = RegexUtilities.TwoDigitsRegex.Match(fileInformations.DataExchangePhaseOfFile.ToString());
                                    if (match.Success)
                                    {
                                        namespaceName = "http://www.gaeb.de/GAEB_DA_XML/DA" + match.Value + "/3.2";
                                    }
                                    else
                                    {
                                        throw new Exception("Cannot filter file versions, because namespace name parameter is missing.");
                                    }
                                }

                                // Exactly the three-part test of the 2013-10 group, with the date
                                // text swapped to 2014-03.
                                List<OriginalXsdNamespace> _3_2_2014_03_Version_OriginalSchemas = OriginalXsdNamespaces.OriginalXsdNamespacesList
                                    .Where(x => x.NamespaceName == namespaceName && x.XsdSchemaName.Contains("2014-03") && x.FolderName == "3.2")
                                    .ToList();
                                foreach (var originalXsdSchema in _3_2_2014_03_Version_OriginalSchemas)
                                {
                                    resourceName = ResourceNamesResolver(originalXsdSchema.FolderName);
                                    schemasToVerifyAgainst.Add(resourceName + "." + originalXsdSchema.XsdSchemaName);
                                }

                                // If there are more than 1 schema inside 3.2 - 2014-03, filter by data exchange phase otherwise the validation will fail.
                                if (schemasToVerifyAgainst.Count > 1)
                                {
                                    switch (fileInformations.DataExchangePhaseOfFile)
                                    {
                                        case GAEB_XML_DataExchangePhase.DP50:
                                            // Padded with spaces, like the 2013-10 group, rather
                                            // than with the underscores of the 2012-01 group.
                                            string dataExchangePhaseString = " 50 ";
                                            schemasToVerifyAgainst = schemasToVerifyAgainst
                                                .Where(x => x.Contains(dataExchangePhaseString))
                                                .ToList();
                                            break;
                                        case GAEB_XML_DataExchangePhase.DP51:
                                            string dataExchangePhaseString1 = " 51 ";
                                            schemasToVerifyAgainst = schemasToVerifyAgainst
                                                .Where(x => x.Contains(dataExchangePhaseString1))
                                                .ToList();
                                            break;
                                        case GAEB_XML_DataExchangePhase.DP83:
                                            string dataExchangePhaseString2 = " 83 ";
                                            schemasToVerifyAgainst = schemasToVerifyAgainst
                                                .Where(x => x.Contains(dataExchangePhaseString2))
                                                .ToList();
                                            break;
                                        case GAEB_XML_DataExchangePhase.DP84:
                                            string dataExchangePhaseString3 = " 84 ";
                                            schemasToVerifyAgainst = schemasToVerifyAgainst
                                                .Where(x => x.Contains(dataExchangePhaseString3))
                                                .ToList();
                                            break;
                                        case GAEB_XML_DataExchangePhase.DP86:
                                            string dataExchangePhaseString4 = " 86 ";
                                            schemasToVerifyAgainst = schemasToVerifyAgainst
                                                .Where(x => x.Contains(dataExchangePhaseString4))
                                                .ToList();
                                            break;
                                        case GAEB_XML_DataExchangePhase.DP31:
                                        case GAEB_XML_DataExchangePhase.DP50_1:
                                        case GAEB_XML_DataExchangePhase.DP50_2:
                                        case GAEB_XML_DataExchangePhase.DP51_1:
                                        case GAEB_XML_DataExchangePhase.DP51_2:
                                        case GAEB_XML_DataExchangePhase.DP52:
                                        case GAEB_XML_DataExchangePhase.DP61:
                                        case GAEB_XML_DataExchangePhase.DP80:
                                        case GAEB_XML_DataExchangePhase.DP81:
                                        case GAEB_XML_DataExchangePhase.DP82:
                                        case GAEB_XML_DataExchangePhase.DP83Z:
                                        case GAEB_XML_DataExchangePhase.DP84P:
                                        case GAEB_XML_DataExchangePhase.DP84Z:
                                        case GAEB_XML_DataExchangePhase.DP85:
                                        case GAEB_XML_DataExchangePhase.DP86ZE:
                                        case GAEB_XML_DataExchangePhase.DP86ZR:
                                        case GAEB_XML_DataExchangePhase.DP87:
                                        case GAEB_XML_DataExchangePhase.DP89:
                                        case GAEB_XML_DataExchangePhase.DP93:
                                        case GAEB_XML_DataExchangePhase.DP94:
                                        case GAEB_XML_DataExchangePhase.DP96:
                                        case GAEB_XML_DataExchangePhase.DP97:
                                        case GAEB_XML_DataExchangePhase.DP98:
                                        case GAEB_XML_DataExchangePhase.DP99:
                                            // The unpadded search text for the remaining phases,
                                            // derived as in every other filter.
                                            string dataExchangePhaseString5 = fileInformations.DataExchangePhaseOfFile.ToString().Replace("DP", string.Empty).Replace("_", ".");
                                            schemasToVerifyAgainst = schemasToVerifyAgainst
                                                .Where(x => x.Contains(dataExchangePhaseString5))
                                                .ToList();
                                            break;
                                        case GAEB_XML_DataExchangePhase.Unknown:
                                            throw new Exception("Cannot filter file versions, because data exchange phase of file parameter is missing.");
                                    }
                                }

                                break;
                        }
                        // Leaves the 3.2 branch. 3.2 dates without a case here, namely Y2021_05
                        // and Y2023_01, reach this point with nothing collected.
                        break;
                    }
                // Version 3.3 builds the namespace first, ending in /3.3, and then picks a folder
                // by date. Y2021_05 and Y2023_01 have their own folders, and any other date,
                // Unknown included, uses 3.3_2019.
                case GAEB_XML_Version.V3_3:
                    {
                        // The namespace is derived before the date test, so all three 3.3 folders
                        // are queried with the same namespace.
                        if (string.IsNullOrEmpty(namespaceName))
                        {
                            Match match = RegexUtilities.TwoDigitsRegex.Match(fileInformations.DataExchangePhaseOfFile.ToString());
                            if (match.Success)
                            {
                                // Example: a regex match of 86 gives the DA86 namespace ending in
                                // /3.3.
                                namespaceName = "http://www.gaeb.de/GAEB_DA_XML/DA" + match.Value + "/3.3";
                            }
                            else
                            {
                                throw new Exception("Cannot filter file versions, because namespace name parameter is missing.");
                            }
                        }

                        if (fileInformations.VersionDateOfFile == GAEB_XML_VersionDate.Y2021_05)
                        {
                            // Entries are matched by namespace and by the exact folder "3.3_2021".
                            List<OriginalXsdNamespace> _3_3_2021_Version_OriginalSchemas = OriginalXsdNamespaces.OriginalXsdNamespacesList
                                .Where(x => x.NamespaceName == namespaceName && x.FolderName == "3.3_2021")
                                .ToList();
                            foreach (var originalXsdSchema in _3_3_2021_Version_OriginalSchemas)
                            {
                                resourceName = ResourceNamesResolver(originalXsdSchema.FolderName);
                                schemasToVerifyAgainst.Add(resourceName + "." + originalXsdSchema.XsdSchemaName);
                            }

                            // If there are more than 1 schema inside 3.3_2021, filter by data exchange phase otherwise the validation will fail.
                            if (schemasToVerifyAgainst.Count > 1)
                            {
                                // Uses underscore padding for the five main phases, like the
                                // 2012-01 and 2019 filters.
                                switch (fileInformations.DataExchangePhaseOfFile)
                                {
                                    case GAEB_XML_DataExchangePhase.DP50:
                                        string dataExchangePhaseString = "_50_";
                                        schemasToVerifyAgainst = schemasToVerifyAgainst
                                            .Where(x => x.Contains(dataExchangePhaseString))
                                            .ToList();
                                        break;
                                    case GAEB_XML_DataExchangePhase.DP51:
                                        string dataExchangePhaseString1 = "_51_";
                                        schemasToVerifyAgainst = schemasToVerifyAgainst
                                            .Where(x => x.Contains(dataExchangePhaseString1))
                                            .ToList();
                                        break;
                                    case GAEB_XML_DataExchangePhase.DP83:
                                        string dataExchangePhaseString2 = "_83_";
                                        schemasToVerifyAgainst = schemasToVerifyAgainst
                                            .Where(x => x.Contains(dataExchangePhaseString2))
                                            .ToList();
                                        break;
                                    case GAEB_XML_DataExchangePhase.DP84:
                                        string dataExchangePhaseString3 = "_84_";
                                        schemasToVerifyAgainst = schemasToVerifyAgainst
                                            .Where(x => x.Contains(dataExchangePhaseString3))
                                            .ToList();
                                        break;
                                    case GAEB_XML_DataExchangePhase.DP86:
                                        string dataExchangePhaseString4 = "_86_";
                                        schemasToVerifyAgainst = schemasToVerifyAgainst
                                            .Where(x => x.Contains(dataExchangePhaseString4))
                                            .ToList();
                                        break;
                                    case GAEB_XML_DataExchangePhase.DP31:
                                    case GAEB_XML_DataExchangePhase.DP50_1:
                                    case GAEB_XML_DataExchangePhase.DP50_2:
                                    case GAEB_XML_DataExchangePhase.DP51_1:
                                    case GAEB_XML_DataExchangePhase.DP51_2:
                                    case GAEB_XML_DataExchangePhase.DP52:
                                    case GAEB_XML_DataExchangePhase.DP61:
                                    case GAEB_XML_DataExchangePhase.DP80:
                                    case GAEB_XML_DataExchangePhase.DP81:
                                    case GAEB_XML_DataExchangePhase.DP82:
                                    case GAEB_XML_DataExchangePhase.DP83Z:
                                    case GAEB_XML_DataExchangePhase.DP84P:
                                    case GAEB_XML_DataExchangePhase.DP84Z:
                                    case GAEB_XML_DataExchangePhase.DP85:
                                    case GAEB_XML_DataExchangePhase.DP86ZE:
                                    case GAEB_XML_DataExchangePhase.DP86ZR:
                                    case GAEB_XML_DataExchangePhase.DP87:
                                    case GAEB_XML_DataExchangePhase.DP89:
                                    // DP89B has a case only in this 2021 filter and is searched as
                                    // "89B". In the 2019 filter below it has no case, so the list
                                    // stays unfiltered.
                                    case GAEB_XML_DataExchangePhase.DP89B:
                                    case GAEB_XML_DataExchangePhase.DP93:
                                    case GAEB_XML_DataExchangePhase.DP94:
                                    case GAEB_XML_DataExchangePhase.DP96:
                                    case GAEB_XML_DataExchangePhase.DP97:
                                    case GAEB_XML_DataExchangePhase.DP98:
                                    case GAEB_XML_DataExchangePhase.DP99:
                                        // The search text is the enum name without DP, with
                                        // underscores turned into dots.
                                        string dataExchangePhaseString5 = fileInformations.DataExchangePhaseOfFile.ToString().Replace("DP", string.Empty).Replace("_", ".");
                                        schemasToVerifyAgainst = schemasToVerifyAgainst
                                            .Where(x => x.Contains(dataExchangePhaseString5))
                                            .ToList();
                                        break;
                                    case GAEB_XML_DataExchangePhase.Unknown:
                                        throw new Exception("Cannot filter file versions, because data exchange phase of file parameter is missing.");
                                }
                            }
                        } else if (fileInformations.VersionDateOfFile == GAEB_XML_VersionDate.Y2023_01) {
                            // The 2023 folder is queried like the 2021 one, by namespace and exact
                            // folder name.
                            List<OriginalXsdNamespace> _3_3_2023_Version_OriginalSchemas = OriginalXsdNamespaces.OriginalXsdNamespacesList
                                .Where(x => x.NamespaceName == namespaceName && x.FolderName == "3.3_2023")
                                .ToList();
                            foreach (var originalXsdSchema in _3_3_2023_Version_OriginalSchemas)
                            {
                                resourceName = ResourceNamesResolver(originalXsdSchema.FolderName);
                                schemasToVerifyAgainst.Add(resourceName + "." + originalXsdSchema.XsdSchemaName);
                            }

                            // If there are more than 1 schema inside 3.3_2023, filter by data exchange phase otherwise the validation will fail.
                            if (schemasToVerifyAgainst.Count > 1)
                            {
                                // Unlike the other filters, this one has a default, so every named
                                // phase, including DP50_3 and DP89B, is searched as unpadded text.
                                // Even DP50 becomes "50" here, which also matches names that
                                // contain "50.1".
                                switch (fileInformations.DataExchangePhaseOfFile)
                                {
                                    case GAEB_XML_DataExchangePhase.Unknown:
                                        throw new Exception("Cannot filter file versions, because data exchange phase of file parameter is missing.");
                                    // Covers every enum value other than Unknown. New phase values
                                    // need no case of their own on the 2023 path.
                                    default:
                                        string dataExchangePhaseString5 = fileInformations.DataExchangePhaseOfFile.ToString().Replace("DP", string.Empty).Replace("_", ".");
                                        schemasToVerifyAgainst = schemasToVerifyAgainst
                                            .Where(x => x.Contains(dataExchangePhaseString5))
                                            .ToList();
                                        break;
                                }
                            }
                        }
                        else
                        {
                            // The fallback for every 3.3 date other than Y2021_05 and Y2023_01 is
                            // folder 3.3_2019.
                            List<OriginalXsdNamespace> _3_3_2019_Version_OriginalSchemas = OriginalXsdNamespaces.OriginalXsdNamespacesList
                                .Where(x => x.NamespaceName == namespaceName && x.FolderName == "3.3_2019")
                                .ToList();
                            foreach (var originalXsdSchema in _3_3_2019_Version_OriginalSchemas)
                            {
                                resourceName = ResourceNamesResolver(originalXsdSchema.FolderName);
                                schemasToVerifyAgainst.Add(resourceName + "." + originalXsdSchema.XsdSchemaName);
                            }

                            // If there are more than 1 schema inside 3.3_2019, filter by data exchange phase otherwise the validation will fail.
                            if (schemasToVerifyAgainst.Count > 1)
                            {
                                // Underscore padding for the five main phases. The remaining cases
                                // include the _3 variants, which appear only here and in the 2023
                                // default.
                                switch (fileInformations.DataExchangePhaseOfFile)
                                {
                                    case GAEB_XML_DataExchangePhase.DP50:
                                        string dataExchangePhaseString = "_50_";
                                        schemasToVerifyAgainst = schemasToVerifyAgainst
                                            .Where(x => x.Contains(dataExchangePhaseString))
                                            .ToList();
                                        break;
                                    case GAEB_XML_DataExchangePhase.DP51:
                                        string dataExchangePhaseString1 = "_51_";
                                        schemasToVerifyAgainst = schemasToVerifyAgainst
                                            .Where(x => x.Contains(dataExchangePhaseString1))
                                            .ToList();
                                        break;
                                    case GAEB_XML_DataExchangePhase.DP83:
                                        string dataExchangePhaseString2 = "_83_";
                                        schemasToVerifyAgainst = schemasToVerifyAgainst
                                            .Where(x => x.Contains(dataExchangePhaseString2))
                                            .ToList();
                                        break;
                                    case GAEB_XML_DataExchangePhase.DP84:
                                        string dataExchangePhaseString3 = "_84_";
                                        schemasToVerifyAgainst = schemasToVerifyAgainst
                                            .Where(x => x.Contains(dataExchangePhaseString3))
                                            .ToList();
                                        break;
                                    case GAEB_XML_DataExchangePhase.DP86:
                                        string dataExchangePhaseString4 = "_86_";
                                        schemasToVerifyAgainst = schemasToVerifyAgainst
                                            .Where(x => x.Contains(dataExchangePhaseString4))
                                            .ToList();
                                        break;
                                    case GAEB_XML_DataExchangePhase.DP31:
                                    case GAEB_XML_DataExchangePhase.DP50_1:
                                    case GAEB_XML_DataExchangePhase.DP50_2:
                                    // DP50_3 is searched as "50.3", so only names containing that
                                    // exact text survive.
                                    case GAEB_XML_DataExchangePhase.DP50_3:
                                    case GAEB_XML_DataExchangePhase.DP51_1:
                                    case GAEB_XML_DataExchangePhase.DP51_2:
                                    case GAEB_XML_DataExchangePhase.DP51_3:
                                    case GAEB_XML_DataExchangePhase.DP52:
                                    case GAEB_XML_DataExchangePhase.DP52_3:
                                    case GAEB_XML_DataExchangePhase.DP61:
                                    case GAEB_XML_DataExchangePhase.DP80:
                                    case GAEB_XML_DataExchangePhase.DP81:
                                    case GAEB_XML_DataExchangePhase.DP82:
                                    case GAEB_XML_DataExchangePhase.DP83Z:
                                    case GAEB_XML_DataExchangePhase.DP84P:
                                    case GAEB_XML_DataExchangePhase.DP84Z:
                                    case GAEB_XML_DataExchangePhase.DP85:
                                    case GAEB_XML_DataExchangePhase.DP86ZE:
                                    case GAEB_XML_DataExchangePhase.DP86ZR:
                                    case GAEB_XML_DataExchangePhase.DP87:
                                    case GAEB_XML_DataExchangePhase.DP89:
                                    case GAEB_XML_DataExchangePhase.DP93:
                                    case GAEB_XML_DataExchangePhase.DP94:
                                    case GAEB_XML_DataExchangePhase.DP96:
                                    case GAEB_XML_DataExchangePhase.DP97:
                                    case GAEB_XML_DataExchangePhase.DP98:
                                    case GAEB_XML_DataExchangePhase.DP99:
                                        // Unpadded search text for the listed phases. Phases
                                        // without a case, such as DP89B, leave the list as
                                        // collected.
                                        string dataExchangePhaseString5 = fileInformations.DataExchangePhaseOfFile.ToString().Replace("DP", string.Empty).Replace("_", ".");
                                        schemasToVerifyAgainst = schemasToVerifyAgainst
                                            .Where(x => x.Contains(dataExchangePhaseString5))
                                            .ToList();
                                        break;
                                    case GAEB_XML_DataExchangePhase.Unknown:
                                        throw new Exception("Cannot filter file versions, because data exchange phase of file parameter is missing.");
                                }
                            }
                        }

                        // Ends 3.3. resourceName holds the prefix of whichever of the three
                        // folders was used.
                        break;
                    }

                // An Unknown version stops the method with NotImplementedException before any
                // settings are built.
                case GAEB_XML_Version.Unknown:
                    throw new NotImplementedException();
            }

            // Built only after the schema list is final, so every branch above feeds the same
            // configuration.
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            // Schema validation makes a reader created with these settings check content against
            // the schema set as it reads.
            readerSettings.ValidationType = ValidationType.Schema;
            // The flags are OR-ed in, so the default flags, identity constraints and xml
            // attributes, stay set. Inline schemas and xsi:schemaLocation hints in the document
            // are processed in addition to the embedded schemas.
            readerSettings.ValidationFlags |= XmlSchemaValidationFlags.ProcessInlineSchema;
            readerSettings.ValidationFlags |= XmlSchemaValidationFlags.ProcessSchemaLocation;
            // Warnings are raised through the ValidationEventHandler. When no handler is attached,
            // warnings are ignored while errors still throw.
            readerSettings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
            // Assigned before any schema is added, so includes and imports inside the embedded
            // schemas are resolved through it. It receives resourceName as the branches above left
            // it, which is null when nothing was collected.
            readerSettings.Schemas.XmlResolver = new SchemasResolver(resourceName);
            // The schemas are embedded resources of the assembly this code is compiled into. Each
            // name must therefore match that assembly's manifest exactly, case included, and
            // GetManifestResourceStream returns null for a name it does not find.
            var executingAssembly = Assembly.GetExecutingAssembly();
            // One schema is read per surviving name. An empty list adds nothing and returns
            // settings whose schema set is empty.
            foreach (string resource in schemasToVerifyAgainst)
            {
                // With the empty handler, problems found while parsing a schema are reported to it
                // and dropped instead of being thrown.
                XmlSchema schemas = XmlSchema.Read(executingAssembly.GetManifestResourceStream(resource), (s, e) => { });
                // Adding a schema to the set processes its includes and imports through the
                // resolver assigned above. A schema that targets a namespace already present in
                // the set joins the schemas for that namespace.
                readerSettings.Schemas.Add(schemas);
            }

            // The caller gets settings ready for XmlReader.Create. No validation happens until a
            // reader created with them reads the document.
            return readerSettings;
        }

        /// <summary>
        /// Maps a folder name from OriginalXsdNamespacesList to the manifest resource prefix under
        /// which that folder's schema files are embedded. Each prefix follows its folder path: a
        /// dot-separated part that begins with a digit gets a leading underscore, spaces and
        /// hyphens become underscores, and a backslash becomes a dot.
        /// </summary>
        private static string ResourceNamesResolver(string folderName)
        {
            // The match is exact and ordinal. Folder text that differs in spacing or separators
            // falls to the default case.
            switch (folderName)
            {
                case "2.0":
                    return "Dravitia.GAEB.GAEBXML.Schemas.Original._2._0";
                case "2.1":
                    return "Dravitia.GAEB.GAEBXML.Schemas.Original._2._1";
                case "3.0":
                    return "Dravitia.GAEB.GAEBXML.Schemas.Original._3._0";
                case "3.1 - 2009-12":
                    // Example: "3.1 - 2009-12" splits at the dot into "3" and "1 - 2009-12", which
                    // become "_3" and "_1___2009_12".
                    return "Dravitia.GAEB.GAEBXML.Schemas.Original._3._1___2009_12";
                // The 2007 folders contain a subfolder after a backslash, and it becomes a
                // separate segment of the prefix. The Contains("3.1 - 2007") query collects
                // entries from these folders.
                case "3.1 - 2007\\schema_gaeb-da-xml-3.1_81_82_83_85_86_87_88":
                    return "Dravitia.GAEB.GAEBXML.Schemas.Original._3._1___2007.schema_gaeb_da_xml_3._1_81_82_83_85_86_87_88";
                case "3.1 - 2007\\schema_gaeb-da-xml-3.1_84":
                    return "Dravitia.GAEB.GAEBXML.Schemas.Original._3._1___2007.schema_gaeb_da_xml_3._1_84";
                case "3.1 - 2007\\schema_gaeb-da-xml-3.1_93_94_96_97":
                    return "Dravitia.GAEB.GAEBXML.Schemas.Original._3._1___2007.schema_gaeb_da_xml_3._1_93_94_96_97";
                // Example: "3.2.3 - 2012-01" becomes "_3._2._3___2012_01", with each space and
                // hyphen turned into an underscore.
                case "3.2.3 - 2012-01":
                    return "Dravitia.GAEB.GAEBXML.Schemas.Original._3._2._3___2012_01";
                case "3.2":
                    return "Dravitia.GAEB.GAEBXML.Schemas.Original._3._2";
                // The 3.3 folders keep their underscore, so "3.3_2019" becomes "_3._3_2019".
                case "3.3_2019":
                    return "Dravitia.GAEB.GAEBXML.Schemas.Original._3._3_2019";
                case "3.3_2021":
                    return "Dravitia.GAEB.GAEBXML.Schemas.Original._3._3_2021";
                case "3.3_2023":
                    return "Dravitia.GAEB.GAEBXML.Schemas.Original._3._3_2023";
                // A folder name with no mapping throws NotImplementedException. Any folder added
                // to the namespace list needs a matching case here before its schemas can be
                // loaded.
                default:
                    throw new NotImplementedException();
            }
        }
    }
}
