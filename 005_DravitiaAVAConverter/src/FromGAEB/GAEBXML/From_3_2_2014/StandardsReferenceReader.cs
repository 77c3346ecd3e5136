/*
 * Copies the standard reference of a GAEB description into the StandardizedDescription of the
 * model description. The GAEB Item is a choice of two kinds. A tgStLNo gives a plain reference
 * string with an optional type. A tgSTLBBau gives a structured reference made of catalogue fields
 * and a list of numeric keys. Any other kind of item, or no item at all, leaves avaDescription
 * unchanged. Both branches replace a StandardizedDescription that was already set instead of
 * merging into it.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.Utilities;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2014
{
    internal static class StandardsReferenceReader
    {
        internal static void ReadStandardReferences(IDescription avaDescription, tgDescription gaebDescription)
        {
            // An absent Item returns early and keeps whatever StandardizedDescription
            // avaDescription already holds.
            if (!gaebDescription.ShouldSerializeItem())
            {
                return;
            }
            switch (gaebDescription.Item)
            {
                case tgStLNo stlb:
                    // If the value is absent, nothing is created, so a tgStLNo that carries only a
                    // type is ignored.
                    if (stlb.ShouldSerializeValue())
                    {
                        avaDescription.StandardizedDescription = new Contents.StandardizedDescription();
                        avaDescription.StandardizedDescription.StandardReference = stlb.Value;
                        // If the type is unspecified, or is a value without a case,
                        // StandardReferenceType keeps its default.
                        if (stlb.TypeSpecified)
                        {
                            switch (stlb.Type)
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
                                default:
                                    break;
                            }
                        }
                    }
                    break;
                case tgSTLBBau stlbBau:
                    // This branch always attaches a new STLBReference, even when neither catalogue
                    // data nor IDs are present, so the reference can end up empty.
                    avaDescription.StandardizedDescription = new StandardizedDescription
                    {
                        STLBReference = new STLBReference()
                    };
                    var stlbRef = avaDescription.StandardizedDescription.STLBReference;
                    if (stlbBau.ShouldSerializeSTLBBauCtlg())
                    {
                        var ctlg = stlbBau.STLBBauCtlg;
                        if (ctlg.ShouldSerializeCtlgName())
                        {
                            stlbRef.CatalogueName = ctlg.CtlgName;
                        }
                        if (ctlg.ShouldSerializeCostGrp())
                        {
                            stlbRef.CostGroup = ctlg.CostGrp;
                        }
                        if (ctlg.ShouldSerializeGroup())
                        {
                            stlbRef.Group = ctlg.Group;
                        }
                        if (ctlg.ShouldSerializeWCtg())
                        {
                            stlbRef.ServiceArea = ctlg.WCtg;
                        }
                        // The year is read from the first four characters and the month from
                        // everything after index 4, so the character at index 4 is skipped and the
                        // day is always 1. A year outside 1001 to 4999 or a month outside 1 to 12
                        // leaves VersionDate unset, so the DateTime constructor never throws.
                        if (ctlg.ShouldSerializeVersDate() && RegexUtilities.GaebXmlVersionDateRegex.IsMatch(ctlg.VersDate))
                        {
                            var year = Convert.ToInt32(ctlg.VersDate.Substring(0, 4));
                            var month = Convert.ToInt32(ctlg.VersDate.Substring(5));
                            if (year > 1000 && year < 5000 && month >= 1 && month <= 12)
                            {
                                stlbRef.VersionDate = new DateTime(year, month, 1);
                            }
                        }
                    }
                    if (stlbBau.ShouldSerializeSTLBBauID())
                    {
                        // Each STLBBauID adds exactly one key, even if none of its three fields
                        // parses. TryParse skips absent or non-numeric fields, which then keep the
                        // key's default values.
                        foreach (var stlbid in stlbBau.STLBBauID)
                        {
                            var key = new STLBKey();
                            if (stlbid.ShouldSerializeArtChrIdent() && int.TryParse(stlbid.ArtChrIdent, out int artIdentifier))
                            {
                                key.ArtIdentifier = artIdentifier;
                            }
                            if (stlbid.ShouldSerializeArtChIdx() && int.TryParse(stlbid.ArtChIdx, out int artIndex))
                            {
                                key.ArtIndex = artIndex;
                            }
                            if (stlbid.ShouldSerializeChVIdent() && int.TryParse(stlbid.ChVIdent, out int kindIdentifier))
                            {
                                key.KindIdentifier = kindIdentifier;
                            }
                            stlbRef.Keys.Add(key);
                        }
                    }
                    break;
            }
        }
    }
}
