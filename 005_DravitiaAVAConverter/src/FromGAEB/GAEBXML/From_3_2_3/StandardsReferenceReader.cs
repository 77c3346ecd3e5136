/*
 * Copies standard-reference data from a GAEB description into the program's description. The
 * runtime type of Item picks the branch. A tgStLNo gives a reference string and an optional
 * reference type. A tgSTLBBau gives an STLB reference with catalogue fields, a version date and
 * keys. Any other Item type, or a missing Item, leaves avaDescription untouched. Each branch that
 * writes assigns a new StandardizedDescription, replacing whatever was there before.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.Utilities;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2_3;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_3
{
    internal static class StandardsReferenceReader
    {
        internal static void ReadStandardReferences(IDescription avaDescription, tgDescription gaebDescription)
        {
            if (gaebDescription.ShouldSerializeItem())
            {
                switch (gaebDescription.Item)
                {
                    case tgStLNo stLeistungsnummer:
                        // Without a value this branch writes nothing, so any earlier
                        // StandardizedDescription is kept.
                        if (stLeistungsnummer.ShouldSerializeValue())
                        {
                            avaDescription.StandardizedDescription = new StandardizedDescription();
                            avaDescription.StandardizedDescription.StandardReference = stLeistungsnummer.Value;

                            if (stLeistungsnummer.TypeSpecified)
                            {
                                // A type outside the three handled here leaves
                                // StandardReferenceType at whatever the new object starts with.
                                switch (stLeistungsnummer.Type)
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
                            }
                        }
                        break;

                    case tgSTLBBau stLeistungsbuch:
                        // Unlike the tgStLNo branch, this replaces the description
                        // unconditionally, even when neither a catalogue nor any IDs are present.
                        avaDescription.StandardizedDescription = new StandardizedDescription()
                        {
                            STLBReference = new STLBReference()
                        };
                        var stlBReference = avaDescription.StandardizedDescription.STLBReference;

                        if (stLeistungsbuch.ShouldSerializeSTLBBauCtlg())
                        {
                            var ctlg = stLeistungsbuch.STLBBauCtlg;

                            if (ctlg.ShouldSerializeCtlgName())
                            {
                                stlBReference.CatalogueName = ctlg.CtlgName;
                            }

                            if (ctlg.ShouldSerializeCostGrp())
                            {
                                stlBReference.CostGroup = ctlg.CostGrp;
                            }

                            if (ctlg.ShouldSerializeGroup())
                            {
                                stlBReference.Group = ctlg.Group;
                            }

                            if (ctlg.ShouldSerializeWCtg())
                            {
                                stlBReference.ServiceArea = ctlg.WCtg;
                            }

                            // The year is read from the first four characters and the month from
                            // index 5 onward, so the character at index 4 is skipped as a
                            // separator. For a value such as 2019-04 this gives year 2019 and
                            // month 4.
                            if (ctlg.ShouldSerializeVersDate()
                                && RegexUtilities.GaebXmlVersionDateRegex.IsMatch(ctlg.VersDate))
                            {
                                var year = Convert.ToInt32(ctlg.VersDate.Substring(0, 4));
                                var month = Convert.ToInt32(ctlg.VersDate.Substring(5));

                                // Out-of-range parts never reach the DateTime constructor, which
                                // throws on them; a month of 13 simply leaves VersionDate unset.
                                // The day is always the first of the month.
                                if (year > 1000 && year < 5000 && month >= 1 && month <= 12)
                                {
                                    stlBReference.VersionDate = new DateTime(year, month, 1);
                                }
                            }
                        }

                        if (stLeistungsbuch.ShouldSerializeSTLBBauID())
                        {
                            // Each ID adds exactly one key, even when none of its three fields
                            // parse. A field that is missing or not an integer keeps the key's
                            // default value. ChVIdent is stored in KindIdentifier.
                            foreach (var stlbBauIdItem in stLeistungsbuch.STLBBauID)
                            {
                                var avaStlbKey = new STLBKey();
                                if (stlbBauIdItem.ShouldSerializeArtChrIdent()
                                    && int.TryParse(stlbBauIdItem.ArtChrIdent, out var artIdent))
                                {
                                    avaStlbKey.ArtIdentifier = artIdent;
                                }

                                if (stlbBauIdItem.ShouldSerializeArtChIdx()
                                    && int.TryParse(stlbBauIdItem.ArtChIdx, out var artIndex))
                                {
                                    avaStlbKey.ArtIndex = artIndex;
                                }

                                if (stlbBauIdItem.ShouldSerializeChVIdent()
                                    && int.TryParse(stlbBauIdItem.ChVIdent, out var chapterIndex))
                                {
                                    avaStlbKey.KindIdentifier = chapterIndex;
                                }

                                stlBReference.Keys.Add(avaStlbKey);
                            }
                        }
                        break;
                }
            }
        }
    }
}
