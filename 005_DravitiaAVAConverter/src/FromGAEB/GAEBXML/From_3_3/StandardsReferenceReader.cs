/*
 * Copies the standard-text reference of a GAEB 3.3 description into an AVA description. The
 * description's Item holds either a plain reference number with an optional type, or a structured
 * STLB-Bau reference with catalogue data, a version date and keys. For each case a new
 * StandardizedDescription replaces whatever the AVA description already had. An Item of any other
 * type, or a missing Item, leaves the AVA description untouched. Missing or unparsable parts are
 * skipped individually, so the result may be only partly filled.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.Utilities;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3
{
    internal static class StandardsReferenceReader
    {
        internal static void ReadStandardReferences(IDescription avaDescription,
            tgDescription gaebDescription)
        {
            if (!gaebDescription.ShouldSerializeItem())
            {
                return;
            }
            // This variable is assigned and used only in the STLB-Bau branch.
            STLBReference stlbReference;
            if (gaebDescription.Item is tgStLNo stLNo)
            {
                // A reference number without a Value sets nothing, even if a Type is present.
                if (!stLNo.ShouldSerializeValue())
                {
                    return;
                }
                avaDescription.StandardizedDescription = new StandardizedDescription
                {
                    StandardReference = stLNo.Value
                };
                // Without a type, the reference string is kept and StandardReferenceType keeps its
                // default.
                if (!stLNo.TypeSpecified)
                {
                    return;
                }
                switch (stLNo.Type)
                {
                    case tgStLNoType.StLB:
                        avaDescription.StandardizedDescription.StandardReferenceType = StandardReferenceType.StLB;
                        return;
                    case tgStLNoType.StLK:
                        avaDescription.StandardizedDescription.StandardReferenceType = StandardReferenceType.StLK;
                        return;
                    case tgStLNoType.STLBBauZ:
                        avaDescription.StandardizedDescription.StandardReferenceType = StandardReferenceType.STLBBauZ;
                        return;
                    // Any other type value also keeps the default type.
                    default:
                        return;
                }
            }
            if (gaebDescription.Item is tgSTLBBau BauStandardReference)
            {
                avaDescription.StandardizedDescription = new StandardizedDescription
                {
                    STLBReference = new STLBReference()
                };
                stlbReference = avaDescription.StandardizedDescription.STLBReference;
                if (BauStandardReference.ShouldSerializeSTLBBauCtlg())
                {
                    var stlbBauReference = BauStandardReference.STLBBauCtlg;
                    if (stlbBauReference.ShouldSerializeCtlgName())
                    {
                        stlbReference.CatalogueName = stlbBauReference.CtlgName;
                    }
                    if (stlbBauReference.ShouldSerializeCostGrp())
                    {
                        stlbReference.CostGroup = stlbBauReference.CostGrp;
                    }
                    if (stlbBauReference.ShouldSerializeGroup())
                    {
                        stlbReference.Group = stlbBauReference.Group;
                    }
                    if (stlbBauReference.ShouldSerializeWCtg())
                    {
                        stlbReference.ServiceArea = stlbBauReference.WCtg;
                    }
                    if (stlbBauReference.ShouldSerializeVersDate())
                    {
                        // The year is taken from the first four characters. Substring(5) skips one
                        // separator character and treats the rest as the month. For example,
                        // "2019-07" gives year 2019 and month 7, which becomes 1 July 2019.
                        if (RegexUtilities.GaebXmlVersionDateRegex.IsMatch(stlbBauReference.VersDate))
                        {
                            var versionYear = Convert.ToInt32(stlbBauReference.VersDate.Substring(0, 4));
                            var versionMonth = Convert.ToInt32(stlbBauReference.VersDate.Substring(5));
                            // Only years 1001 to 4999 and months 1 to 12 are accepted. Any other
                            // value leaves VersionDate unset, which also prevents the DateTime
                            // constructor from throwing. The day is always set to 1.
                            if (versionYear > 1000 && versionYear < 5000 && versionMonth >= 1 && versionMonth <= 12)
                            {
                                stlbReference.VersionDate = new DateTime(versionYear, versionMonth, 1);
                            }
                        }
                    }
                }
                if (BauStandardReference.ShouldSerializeSTLBBauID())
                {
                    // Each STLBBauID adds one key, even if none of its three fields parse. A field
                    // that is missing or not an integer stays at its default value.
                    foreach (var stlbBauReferenceId in BauStandardReference.STLBBauID)
                    {
                        var newSTLBKey = new STLBKey();

                        if (stlbBauReferenceId.ShouldSerializeArtChrIdent() && int.TryParse(stlbBauReferenceId.ArtChrIdent, out var artChrIdentIntValue))
                        {
                            newSTLBKey.ArtIdentifier = artChrIdentIntValue;
                        }
                        if (stlbBauReferenceId.ShouldSerializeArtChIdx() && int.TryParse(stlbBauReferenceId.ArtChIdx, out var artChIdxIntValue))
                        {
                            newSTLBKey.ArtIndex = artChIdxIntValue;
                        }
                        if (stlbBauReferenceId.ShouldSerializeChVIdent() && int.TryParse(stlbBauReferenceId.ChVIdent, out var chVIdentIntValue))
                        {
                            newSTLBKey.KindIdentifier = chVIdentIntValue;
                        }

                        stlbReference.Keys.Add(newSTLBKey);
                    }
                }
            }
        }
    }
}
