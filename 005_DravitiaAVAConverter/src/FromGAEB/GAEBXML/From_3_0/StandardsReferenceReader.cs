/*
 * Copies the standard description reference of a GAEB XML 3.0 description onto a converter
 * description. A plain string item becomes a standard reference; an STLB-Bau item becomes an STLB
 * reference with its catalogue data and keys; any other item leaves the description untouched.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.Utilities;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_0;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_0
{
    internal static class StandardsReferenceReader
    {
        /// <summary>
        /// Replaces any existing StandardizedDescription whenever the item is a non-blank string or
        /// an STLB-Bau element.
        /// </summary>
        internal static void ReadStandardReferences(IDescription avaDescription, tgDescription gaebDescription)
        {
            if (!gaebDescription.ShouldSerializeItem())
                return;
            // A blank string returns without creating a StandardizedDescription.
            if (gaebDescription.Item is string stdLeistbeschl)
            {
                if (!string.IsNullOrWhiteSpace(stdLeistbeschl))
                {
                    avaDescription.StandardizedDescription = new StandardizedDescription();
                    avaDescription.StandardizedDescription.StandardReference = stdLeistbeschl;
                }
                return;
            }
            if (!(gaebDescription.Item is tgSTLBBau stlBbau))
                return;
            // The STLB reference is created even if neither catalogue data nor keys follow, so an
            // empty STLB element still yields an empty reference.
            avaDescription.StandardizedDescription = new StandardizedDescription()
            {
                STLBReference = new STLBReference()
            };
            var l = avaDescription.StandardizedDescription.STLBReference;
            if (stlBbau.ShouldSerializeSTLBBauCtlg())
            {
                var stlbRef = stlBbau.STLBBauCtlg;
                if (stlbRef.ShouldSerializeCtlgName())
                {
                    l.CatalogueName = stlbRef.CtlgName;
                }
                if (stlbRef.ShouldSerializeCostGrp())
                {
                    l.CostGroup = stlbRef.CostGrp;
                }
                if (stlbRef.ShouldSerializeGroup())
                {
                    l.Group = stlbRef.Group;
                }
                if (stlbRef.ShouldSerializeWCtg())
                {
                    l.ServiceArea = stlbRef.WCtg;
                }
                // The first four characters are read as the year and everything from the sixth
                // character on as the month; the range check below keeps the DateTime constructor
                // from throwing on values such as month 13.
                if (stlbRef.ShouldSerializeVersDate() && RegexUtilities.GaebXmlVersionDateRegex.IsMatch(stlbRef.VersDate))
                {
                    var year = Convert.ToInt32(stlbRef.VersDate.Substring(0, 4));
                    var month = Convert.ToInt32(stlbRef.VersDate.Substring(5));

                    if (year > 1000 && year < 5000 && month >= 1 && month <= 12)
                    {
                        // Only year and month are known, so the version date is pinned to the
                        // first day of that month.
                        l.VersionDate = new DateTime(year, month, 1);
                    }
                }
            }
            if (stlBbau.ShouldSerializeSTLBBauID())
            {
                foreach (var tgStlbBauKey in stlBbau.STLBBauID)
                {
                    var key = new STLBKey();
                    // Each key part is set only if it is present and parses as an integer;
                    // otherwise it keeps its default value.
                    if (tgStlbBauKey.ShouldSerializeArtChrIdent() && int.TryParse(tgStlbBauKey.ArtChrIdent, out int artIdentifier))
                    {
                        key.ArtIdentifier = artIdentifier;
                    }
                    if (tgStlbBauKey.ShouldSerializeArtChIdx() && int.TryParse(tgStlbBauKey.ArtChIdx, out int artIdx))
                    {
                        key.ArtIndex = artIdx;
                    }
                    if (tgStlbBauKey.ShouldSerializeChVIdent() && int.TryParse(tgStlbBauKey.ChVIdent, out int kindIdentifier))
                    {
                        key.KindIdentifier = kindIdentifier;
                    }
                    // The key is added even when none of its parts could be parsed.
                    l.Keys.Add(key);
                }
            }
        }
    }
}
