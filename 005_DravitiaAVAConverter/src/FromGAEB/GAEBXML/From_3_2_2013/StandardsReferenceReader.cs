/*
 * Copies standard-text references from a GAEB XML 3.2 description into an AVA description.
 * ReadStandardReferences takes one of two exclusive paths depending on the description's Item: a
 * tgStLNo gives a plain StandardReference string plus an optional type, and a tgSTLBBau gives an
 * STLBReference filled from its catalogue and its list of keys. Any other Item leaves the AVA
 * description untouched. Each GAEB field is copied only when its ShouldSerialize check passes, so
 * absent values leave the AVA properties at their defaults.
 */
using System;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.Utilities;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2013
{
    internal static class StandardsReferenceReader
    {
        internal static void ReadStandardReferences(IDescription avaDescription, tgDescription gaebDescription)
        {
            // Without an Item there is nothing to read, and any existing StandardizedDescription
            // stays as it is.
            if (!gaebDescription.ShouldSerializeItem())
            {
                return;
            }

            // The description already holds a reference to a standard text, no need to
            // look for tgOutlineTextStandard, tgVARStandard or similar
            if (gaebDescription.Item is tgStLNo stlnoDescription)
            {
                // A tgStLNo whose value check fails leaves StandardizedDescription unchanged
                // instead of creating an empty one.
                if (!stlnoDescription.ShouldSerializeValue())
                {
                    return;
                }
                avaDescription.StandardizedDescription = new StandardizedDescription();
                avaDescription.StandardizedDescription.StandardReference = stlnoDescription.Value;
                if (!stlnoDescription.TypeSpecified)
                {
                    return;
                }
                // A type outside these three cases sets no StandardReferenceType, so it keeps its
                // default.
                switch (stlnoDescription.Type)
                {
                    case tgStLNoType.StLB:
                        avaDescription.StandardizedDescription.StandardReferenceType = StandardReferenceType.StLB;
                        break;
                    case tgStLNoType.StLK:
                        avaDescription.StandardizedDescription.StandardReferenceType = StandardReferenceType.StLK;
                        break;
                    case tgStLNoType.STLBBauZ:
                        avaDescription.StandardizedDescription.StandardReferenceType = StandardReferenceType.STLBBauZ;
                        break;
                }
                return;
            }

            // Get reference to standard text via tgSTLBBau
            if (!(gaebDescription.Item is tgSTLBBau gaebSTLB))
            {
                return;
            }

            // This replaces any StandardizedDescription already on the AVA description;
            // stlbReference below points at the new STLBReference, so the later assignments fill
            // it in place.
            avaDescription.StandardizedDescription = new StandardizedDescription()
            {
                STLBReference = new STLBReference()
            };
            var stlbReference = avaDescription.StandardizedDescription.STLBReference;
            
            // Reference Catalog
            if (gaebSTLB.ShouldSerializeSTLBBauCtlg())
            {
                var gaebStlbReferenceCatalog = gaebSTLB.STLBBauCtlg;

                if (gaebStlbReferenceCatalog.ShouldSerializeCtlgName())
                {
                    stlbReference.CatalogueName = gaebStlbReferenceCatalog.CtlgName;
                }

                if (gaebStlbReferenceCatalog.ShouldSerializeCostGrp())
                {
                    stlbReference.CostGroup = gaebStlbReferenceCatalog.CostGrp;
                }

                if (gaebStlbReferenceCatalog.ShouldSerializeGroup())
                {
                    stlbReference.Group = gaebStlbReferenceCatalog.Group;
                }

                if (gaebStlbReferenceCatalog.ShouldSerializeWCtg())
                {
                    stlbReference.ServiceArea = gaebStlbReferenceCatalog.WCtg;
                }

                if (gaebStlbReferenceCatalog.ShouldSerializeVersDate())
                {
                    // The year comes from the first four characters and the month from the sixth
                    // character on, so character five is skipped; for example "2012-05" gives year
                    // 2012 and month 5, and the date becomes 1 May 2012.
                    if (RegexUtilities.GaebXmlVersionDateRegex.IsMatch(gaebStlbReferenceCatalog.VersDate))
                    {
                        // Convert the GAEB Date to a DateTime
                        var gaebVersionYear = Convert.ToInt32(gaebStlbReferenceCatalog.VersDate.Substring(0, 4));
                        var gaebVersionMonth = Convert.ToInt32(gaebStlbReferenceCatalog.VersDate.Substring(5));
                        // Out-of-range values drop the version date without an error, instead of
                        // letting the DateTime constructor throw; the day is always set to 1.
                        if (gaebVersionYear > 1000 && gaebVersionYear < 5000 && gaebVersionMonth >= 1 && gaebVersionMonth <= 12)
                        {
                            stlbReference.VersionDate = new DateTime(gaebVersionYear, gaebVersionMonth, 1);
                        }
                    }
                }
            }

            // Reference Keys
            if (gaebSTLB.ShouldSerializeSTLBBauID())
            {
                foreach (var gaebStlbKey in gaebSTLB.STLBBauID)
                {
                    var avaStlbKey = new STLBKey();
                    // Absent or non-integer fields leave that key property at its default, but the
                    // key is still added, so Keys gets one entry per STLBBauID element, in
                    // document order.
                    if (gaebStlbKey.ShouldSerializeArtChrIdent() && int.TryParse(gaebStlbKey.ArtChrIdent, out var artChrIdent))
                    {
                        avaStlbKey.ArtIdentifier = artChrIdent;
                    }

                    if (gaebStlbKey.ShouldSerializeArtChIdx() && int.TryParse(gaebStlbKey.ArtChIdx, out var artChIdx))
                    {
                        avaStlbKey.ArtIndex = artChIdx;
                    }

                    if (gaebStlbKey.ShouldSerializeChVIdent() && int.TryParse(gaebStlbKey.ChVIdent, out var chVIdent))
                    {
                        avaStlbKey.KindIdentifier = chVIdent;
                    }
                    stlbReference.Keys.Add(avaStlbKey);
                }
            }
        }
    }
}
