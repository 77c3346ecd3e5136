/*
 * Converts a deserialized GAEB XML 3.3 document into the supplied Project, and reads
 * standard-description references from GAEB descriptions. FromGAEBXML_3_3_2019 first checks the
 * exchange phase. It then fills project information and afterwards the service specification, each
 * from the Award part and then from a non-empty Order part. The shared Project, finalizer, HTML
 * reader and options are passed to every step. StandardsReferenceReader is a separate static
 * helper that copies either a standard-text number or an STLB-Bau reference onto an IDescription.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3_2019.ProjectInformation;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3_2019.ServiceSpecification;
using Dravitia.AVA.Converter.Utilities;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3_2019
{
    /// <summary>
    /// Holds one GAEB file and one target project; Create mutates and returns that same Project
    /// instance rather than building a new one.
    /// </summary>
    internal class FromGAEBXML_3_3_2019
    {
        private readonly tgGAEB _gaebXmlFile;
        private readonly Project _project;
        private readonly Finalizer _conversionFinalizer;
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;

        /// <summary>
        /// Every dependency except the options is required. Missing options are replaced by a
        /// default GaebImportConverterOptions, so the field is never null for later steps.
        /// </summary>
        public FromGAEBXML_3_3_2019(
            tgGAEB gaebXmlFile,
            Project project,
            Finalizer conversionFinalizer,
            GAEBHtmlReader gaebHtmlReader,
            GaebImportConverterOptions importOptions = null)
        {
            _gaebXmlFile = gaebXmlFile ?? throw new ArgumentNullException(nameof(gaebXmlFile));
            _project = project ?? throw new ArgumentNullException(nameof(project));
            _conversionFinalizer = conversionFinalizer ?? throw new ArgumentNullException(nameof(conversionFinalizer));
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
            _importOptions = importOptions ?? new GaebImportConverterOptions();
        }

        public Project Create(IConverterPlugin importPlugin = null)
        {
            // The file is rejected before any reader runs, so an unsupported phase leaves the
            // project unchanged.
            if (!GaebxmlExchangePhaseValid())
            {
                throw new NotSupportedException("The GAEB XML Exchange Phase is not supported for import.");
            }

            if (_gaebXmlFile.ShouldSerializeAward())
            {
                // Project information is read before the service specification, and award data
                // before order data. When both parts exist, the order readers run second and write
                // into the same project.
                new GetProjectInformation(_gaebXmlFile, _project, 0, _gaebHtmlReader, _importOptions).Get();
            }

            if (_gaebXmlFile.ShouldSerializeOrder() && _gaebXmlFile.Order.Any())
            {
                new GetProjectInformationFromOrder(_gaebXmlFile, _project, 0, _importOptions, _gaebHtmlReader).Get();
            }

            if (_gaebXmlFile.ShouldSerializeAward())
            {
                // Both Set calls index ServiceSpecifications[0], so the project must already hold
                // at least one service specification here; an empty collection makes the indexer
                // throw.
                new GetServiceSpecification(_gaebXmlFile, _project, _conversionFinalizer, _gaebHtmlReader, _importOptions).Set(_project.ServiceSpecifications[0], importPlugin);
            }

            if (_gaebXmlFile.ShouldSerializeOrder() && _gaebXmlFile.Order.Any())
            {
                new GetServiceSpecificationFromOrder(_gaebXmlFile, _project, _conversionFinalizer, _gaebHtmlReader, _importOptions).Set(_project.ServiceSpecifications[0], importPlugin);
            }

            // The BoQ ID is copied last and only when it holds non-whitespace text; otherwise
            // GaebXmlId keeps whatever value the project already had.
            if (_gaebXmlFile.ShouldSerializeAward() && _gaebXmlFile.Award.ShouldSerializeAwardInfo() && _gaebXmlFile.Award.AwardInfo.ShouldSerializeBoQID() && !string.IsNullOrWhiteSpace(_gaebXmlFile.Award.AwardInfo.BoQID))
            {
                _project.GaebXmlId = _gaebXmlFile.Award.AwardInfo.BoQID;
            }

            return _project;
        }

        /// <summary>
        /// Returns true for an Award with no DP code or with one of the listed codes, and for any
        /// file with a non-empty Order list. An Award whose DP is not listed still passes when a
        /// non-empty Order is present. For example, Award DP Item12 plus one Order entry returns
        /// true, while Item12 alone returns false.
        /// </summary>
        private bool GaebxmlExchangePhaseValid()
        {
            if (_gaebXmlFile.ShouldSerializeAward())
            {
                if (!_gaebXmlFile.Award.ShouldSerializeDP())
                {
                    return true;
                }

                // This list must stay in step with GetExchangePhase.Get(tgDP). Values accepted
                // here that have no case there map to Undefined by default.
                if (_gaebXmlFile.Award.DP == tgDP.Item6
                    || _gaebXmlFile.Award.DP == tgDP.Item7
                    || _gaebXmlFile.Award.DP == tgDP.Item8
                    || _gaebXmlFile.Award.DP == tgDP.Item9
                    || _gaebXmlFile.Award.DP == tgDP.Item11
                    || _gaebXmlFile.Award.DP == tgDP.Item13
                    || _gaebXmlFile.Award.DP == tgDP.Item14
                    || _gaebXmlFile.Award.DP == tgDP.Item17
                    || _gaebXmlFile.Award.DP == tgDP.Item19
                    || _gaebXmlFile.Award.DP == tgDP.Item20
                    || _gaebXmlFile.Award.DP == tgDP.Item21
                    || _gaebXmlFile.Award.DP == tgDP.Item22
                    || _gaebXmlFile.Award.DP == tgDP.Item23
                    )
                {
                    return true;
                }
            }

            if (_gaebXmlFile.ShouldSerializeOrder() && _gaebXmlFile.Order.Any())
            {
                return true;
            }

            return false;
        }
    }

    internal static class StandardsReferenceReader
    {
        /// <summary>
        /// Only two GAEB item kinds are handled: a standard-text number and an STLB-Bau block. Any
        /// other item, or no item at all, leaves the description untouched.
        /// </summary>
        internal static void ReadStandardReferences(
            IDescription avaDescription,
            tgDescription gaebDescription)

        {
            if (!gaebDescription.ShouldSerializeItem())
            {
                return;
            }

            if (gaebDescription.Item is tgStLNo stLNo)
            {
                if (!stLNo.ShouldSerializeValue())
                {
                    return;
                }

                // Once a value is present, a new StandardizedDescription replaces any existing
                // one; without a value nothing is written.
                avaDescription.StandardizedDescription = new StandardizedDescription();
                avaDescription.StandardizedDescription.StandardReference = stLNo.Value;

                if (!stLNo.TypeSpecified)
                {
                    return;
                }

                // StLB and StLK map directly and STLBBauZ becomes Unknown; any other type keeps
                // the new object's default StandardReferenceType.
                switch (stLNo.Type)
                {
                    case tgStLNoType.StLB:
                        avaDescription.StandardizedDescription.StandardReferenceType = StandardReferenceType.StLB;
                        break;
                    case tgStLNoType.StLK:
                        avaDescription.StandardizedDescription.StandardReferenceType = StandardReferenceType.StLK;
                        break;
                    case tgStLNoType.STLBBauZ:
                        avaDescription.StandardizedDescription.StandardReferenceType = StandardReferenceType.Unknown;
                        break;
                    default: break;
                }
            }
            else if (gaebDescription.Item is tgSTLBBau stlbBau)
            {
                // Unlike the standard-text branch, this always creates a fresh description with an
                // empty STLB reference, even when the block carries no catalogue and no IDs.
                avaDescription.StandardizedDescription = new StandardizedDescription
                {
                    STLBReference = new STLBReference()
                };

                var stlbReference = avaDescription.StandardizedDescription.STLBReference;

                if (stlbBau.ShouldSerializeSTLBBauCtlg())
                {
                    var stlbCatalogue = stlbBau.STLBBauCtlg;
                    if (stlbCatalogue.ShouldSerializeCtlgName())
                    {
                        stlbReference.CatalogueName = stlbCatalogue.CtlgName;
                    }

                    if (stlbCatalogue.ShouldSerializeCostGrp())
                    {
                        stlbReference.CostGroup = stlbCatalogue.CostGrp;
                    }

                    if (stlbCatalogue.ShouldSerializeGroup())
                    {
                        stlbReference.Group = stlbCatalogue.Group;
                    }

                    if (stlbCatalogue.ShouldSerializeWCtg())
                    {
                        stlbReference.ServiceArea = stlbCatalogue.WCtg;
                    }

                    // The regex check runs before the substrings, so they only see matching text.
                    // For a value such as 2019-04, the first four characters give year 2019, and
                    // everything from index 5 gives month 4, producing 1 April 2019.
                    if (stlbCatalogue.ShouldSerializeVersDate()
                        && RegexUtilities.GaebXmlVersionDateRegex.IsMatch(stlbCatalogue.VersDate))
                    {
                        // Expected date format:
                        // YYYY-MM
                        var year = Convert.ToInt32(stlbCatalogue.VersDate.Substring(0, 4));
                        var month = Convert.ToInt32(stlbCatalogue.VersDate.Substring(5));

                        // Date with day = 1 since that's required for a datetime
                        if (year > 1000 && year < 5000 && month >= 1 && month <= 12)
                        {
                            stlbReference.VersionDate = new DateTime(year, month, 1);
                        }
                    }
                }

                if (stlbBau.ShouldSerializeSTLBBauID())
                {
                    // Each ID element adds exactly one key, even when none of its three fields
                    // parse. A field that is absent or not an integer keeps the key's default
                    // value, so a value like 0A in ArtChrIdent is skipped.
                    foreach (var key in stlbBau.STLBBauID)
                    {
                        var newKey = new STLBKey();

                        if (key.ShouldSerializeArtChrIdent()
                            && int.TryParse(key.ArtChrIdent, out int artIdentifier))
                        {
                            newKey.ArtIdentifier = artIdentifier;
                        }

                        if (key.ShouldSerializeArtChIdx()
                            && int.TryParse(key.ArtChIdx, out int artIndex))
                        {
                            newKey.ArtIndex = artIndex;
                        }

                        if (key.ShouldSerializeChVIdent()
                            && int.TryParse(key.ChVIdent, out int kindIdentifier))
                        {
                            newKey.KindIdentifier = kindIdentifier;
                        }

                        stlbReference.Keys.Add(newKey);
                    }
                }
            }
        }
    }
}
