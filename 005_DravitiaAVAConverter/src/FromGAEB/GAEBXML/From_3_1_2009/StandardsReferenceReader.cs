/*
 * Copies the standard reference of a GAEB XML 3.1 description into the AVA description's
 * StandardizedDescription. The description's Item is checked first as a tgStLNo, which gives a
 * reference string plus an optional type. It is then checked as a tgSTLBBau, which gives catalogue
 * data, a version date and a list of keys. Whichever branch applies replaces any
 * StandardizedDescription already on the AVA description with a new object.
 */
using Dravitia.AVA.Converter.Utilities;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2009
{
    internal static class StandardsReferenceReader
    {
        internal static void ReadStandardReferences(Dravitia.AVA.Interfaces.IDescription avaDescription, GAEB.GAEBXML.Schemas.V3_1_2009.tgDescription gaebDescription)
        {
            // With no Item, the AVA description is left unchanged.
            if (!gaebDescription.ShouldSerializeItem())
            {
                return;
            }

            object gaebStandardsReference = gaebDescription.Item;
            GAEB.GAEBXML.Schemas.V3_1_2009.tgStLNo stlnoItem;
            // A tgStLNo without a serialized Value does not return here. Control falls through to
            // the STLB-Bau type check below.
            if ((stlnoItem = gaebStandardsReference as GAEB.GAEBXML.Schemas.V3_1_2009.tgStLNo) != null)
            {
                if (stlnoItem.ShouldSerializeValue())
                {
                    avaDescription.StandardizedDescription = new Contents.StandardizedDescription();
                    avaDescription.StandardizedDescription.StandardReference = stlnoItem.Value;
                    // If no Type is specified, StandardReferenceType keeps the default of the new
                    // StandardizedDescription.
                    if (stlnoItem.TypeSpecified)
                    {
                        switch (stlnoItem.Type)
                        {
                            case GAEB.GAEBXML.Schemas.V3_1_2009.tgStLNoType.StLB:
                                avaDescription.StandardizedDescription.StandardReferenceType = Contents.StandardReferenceType.StLB;
                                break;
                            case GAEB.GAEBXML.Schemas.V3_1_2009.tgStLNoType.StLK:
                                avaDescription.StandardizedDescription.StandardReferenceType = Contents.StandardReferenceType.StLK;
                                break;
                            // STLBBauZ has no counterpart in the AVA enum and is recorded as
                            // Unknown.
                            case GAEB.GAEBXML.Schemas.V3_1_2009.tgStLNoType.STLBBauZ:
                                avaDescription.StandardizedDescription.StandardReferenceType = Contents.StandardReferenceType.Unknown;
                                break;
                        }
                    }
                    // Returning here stops a handled tgStLNo from also reaching the STLB-Bau
                    // branch.
                    return;
                }
            }
            GAEB.GAEBXML.Schemas.V3_1_2009.tgSTLBBau stlbBauItem;
            if ((stlbBauItem = gaebStandardsReference as GAEB.GAEBXML.Schemas.V3_1_2009.tgSTLBBau) != null)
            {
                // The STLBReference is created even when the catalogue and the IDs are absent,
                // leaving an empty reference.
                avaDescription.StandardizedDescription = new Contents.StandardizedDescription
                {
                    STLBReference = new Contents.STLBReference()
                };

                var stlbReference = avaDescription.StandardizedDescription.STLBReference;
                if (stlbBauItem.ShouldSerializeSTLBBauCtlg())
                {
                    var ctlg = stlbBauItem.STLBBauCtlg;
                    if (ctlg.ShouldSerializeCtlgName())
                    {
                        stlbReference.CatalogueName = ctlg.CtlgName;
                    }
                    if (ctlg.ShouldSerializeCostGrp())
                    {
                        stlbReference.CostGroup = ctlg.CostGrp;
                    }
                    if (ctlg.ShouldSerializeGroup())
                    {
                        stlbReference.Group = ctlg.Group;
                    }
                    if (ctlg.ShouldSerializeWCtg())
                    {
                        stlbReference.ServiceArea = ctlg.WCtg;
                    }
                    /* Versions are mostly formatted as YYYY-MM, but there are other variations. Only read out correct dates */
                    if (ctlg.ShouldSerializeVersDate() && RegexUtilities.GaebXmlVersionDateRegex.IsMatch(ctlg.VersDate))
                    {
                        // Characters 0–3 give the year and everything from index 5 gives the value
                        // passed as the month. For example, "2019-04" gives year 2019 and month 4,
                        // which becomes 2019-04-01.
                        var year = System.Convert.ToInt32(ctlg.VersDate.Substring(0, 4));
                        var quarter = System.Convert.ToInt32(ctlg.VersDate.Substring(5));
                        // These bounds keep the DateTime constructor from throwing. A year outside
                        // 1001–4999 or a month outside 1–12 leaves VersionDate unset.
                        if (year > 1000 && year < 5000
                            && quarter >= 1 && quarter <= 12)
                        {
                            stlbReference.VersionDate = new System.DateTime(year, quarter, 1);
                        }
                    }
                }
                if (stlbBauItem.ShouldSerializeSTLBBauID())
                {
                    // One STLBKey is added per ID, even when none of its fields parse. The number
                    // of keys therefore always equals the number of IDs.
                    foreach (var id in stlbBauItem.STLBBauID)
                    {
                        var stlbKey = new Contents.STLBKey();

                        // A value that is missing or not an integer leaves the matching key field
                        // at its default.
                        if (id.ShouldSerializeArtChrIdent() && int.TryParse(id.ArtChrIdent, out var artChrIdent))
                        {
                            stlbKey.ArtIdentifier = artChrIdent;
                        }
                        if (id.ShouldSerializeArtChIdx() && int.TryParse(id.ArtChIdx, out var artIdx))
                        {
                            stlbKey.ArtIndex = artIdx;
                        }
                        if (id.ShouldSerializeChVIdent() && int.TryParse(id.ChVIdent, out var chaIdent))
                        {
                            stlbKey.KindIdentifier = chaIdent;
                        }
                        stlbReference.Keys.Add(stlbKey);
                    }
                }
                return;
            }
        }
    }
}
