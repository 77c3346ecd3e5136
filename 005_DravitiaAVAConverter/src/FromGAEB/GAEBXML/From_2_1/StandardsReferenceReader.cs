/*
 * Copies the standard reference of a GAEB XML 2.1 description onto a converted description. The
 * source Item holds either a plain reference string or an STLB-Bau structure. A string becomes a
 * StandardReference, while an STLB-Bau structure becomes an STLBReference with catalogue data and
 * one key per STLBBauID entry. Values that are absent, blank or not parseable leave the matching
 * target field unset rather than failing.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.Utilities;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V2_1;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_2_1
{
    internal static class StandardsReferenceReader
    {
        internal static void ReadStandardReferences(IDescription avaDescription, tgDescription gaebDescription)
        {
            if (!gaebDescription.ShouldSerializeItem())
            {
                return;
            }

            // An Item of any other type is ignored. A blank string also leaves
            // StandardizedDescription untouched.
            if (gaebDescription.Item is string)
            {
                var stdRef = (string)gaebDescription.Item;
                if (!string.IsNullOrWhiteSpace(stdRef))
                {
                    avaDescription.StandardizedDescription = new StandardizedDescription
                    {
                        StandardReference = stdRef
                    };
                }
            }
            else if (gaebDescription.Item is tgSTLBBau)
            {
                var tgStlbBau = (tgSTLBBau)gaebDescription.Item;
                // An STLB-Bau item always replaces StandardizedDescription, even when none of its
                // parts are present.
                avaDescription.StandardizedDescription = new StandardizedDescription
                {
                    STLBReference = new STLBReference()
                };
                var avaStlbRef = avaDescription.StandardizedDescription.STLBReference;
                if (tgStlbBau.ShouldSerializeSTLBBauCtlg())
                {
                    var gaebCtlg = tgStlbBau.STLBBauCtlg;
                    if (gaebCtlg.ShouldSerializeCtlgName())
                    {
                        avaStlbRef.CatalogueName = gaebCtlg.CtlgName;
                    }
                    if (gaebCtlg.ShouldSerializeCostGrp())
                    {
                        avaStlbRef.CostGroup = gaebCtlg.CostGrp;
                    }
                    if (gaebCtlg.ShouldSerializeGroup())
                    {
                        avaStlbRef.Group = gaebCtlg.Group;
                    }
                    if (gaebCtlg.ShouldSerializeWCtg())
                    {
                        avaStlbRef.ServiceArea = gaebCtlg.WCtg;
                    }
                    // The regex must match before any conversion. Characters 0 to 3 give the year,
                    // and everything from index 5 on gives the month; the character at index 4 is
                    // skipped. Only years 1001 to 4999 and months 1 to 12 are accepted, which
                    // keeps the DateTime constructor from throwing. The day is always 1.
                    if (gaebCtlg.ShouldSerializeVersDate() && RegexUtilities.GaebXmlVersionDateRegex.IsMatch(gaebCtlg.VersDate))
                    {
                        var year = Convert.ToInt32(gaebCtlg.VersDate.Substring(0, 4));
                        var month = Convert.ToInt32(gaebCtlg.VersDate.Substring(5));
                        if (year > 1000 && year < 5000 && month >= 1 && month <= 12)
                        {
                            avaStlbRef.VersionDate = new DateTime(year, month, 1);
                        }
                    }
                }
                if (tgStlbBau.ShouldSerializeSTLBBauID())
                {
                    foreach (var stlbKey in tgStlbBau.STLBBauID)
                    {
                        // A key is added for every STLBBauID entry, even when none of its three
                        // parts parses as an integer. Unparsed parts keep their default values.
                        var avaKey = new STLBKey();
                        if (stlbKey.ShouldSerializeArtChrIdent() && Int32.TryParse(stlbKey.ArtChrIdent, out int artId))
                        {
                            avaKey.ArtIdentifier = artId;
                        }
                        if (stlbKey.ShouldSerializeArtChIdx() && Int32.TryParse(stlbKey.ArtChIdx, out int artInd))
                        {
                            avaKey.ArtIndex = artInd;
                        }
                        if (stlbKey.ShouldSerializeChVIdent() && Int32.TryParse(stlbKey.ChVIdent, out int kindId))
                        {
                            avaKey.KindIdentifier = kindId;
                        }
                        avaStlbRef.Keys.Add(avaKey);
                    }
                }
            }
        }
    }
}
