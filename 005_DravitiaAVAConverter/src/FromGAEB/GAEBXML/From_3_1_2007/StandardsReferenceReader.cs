/*
 * Copies the standardized-text reference of one GAEB XML 3.1 description onto a converter
 * description. The GAEB item holds one of two kinds. A plain standard number gets a reference
 * string and a mapped type. A building-standard catalogue reference gets its catalogue name, cost
 * group, group, work category and version month, plus a list of keys. Any other item kind, or no
 * item at all, leaves the target description unchanged. Each matching branch replaces
 * StandardizedDescription with a new object, so earlier values on it are discarded.
 */
using Dravitia.AVA.Converter.Utilities;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2007
{
    internal static class StandardsReferenceReader
    {
        internal static void ReadStandardReferences(IDescription avaDescription, tgDescription gaebDescription)
        {
            // If the description has no item, there is nothing to read and the target keeps its
            // current StandardizedDescription.
            if (!gaebDescription.ShouldSerializeItem())
            {
                return;
            }

            switch (gaebDescription.Item)
            {
                case tgStLNo standardReference:
                    {
                        // A standard number without a value is ignored completely, and no
                        // StandardizedDescription is created for it.
                        if (standardReference.ShouldSerializeValue())
                        {
                            avaDescription.StandardizedDescription = new Contents.StandardizedDescription();
                            avaDescription.StandardizedDescription.StandardReference = standardReference.Value;
                            if (standardReference.TypeSpecified)
                            {
                                // StLB and StLK map directly, and STLBBauZ maps to Unknown. Any
                                // other type, or no type at all, leaves StandardReferenceType at
                                // the new object's default.
                                switch (standardReference.Type)
                                {
                                    case tgStLNoType.StLB:
                                        avaDescription.StandardizedDescription.StandardReferenceType = Contents.StandardReferenceType.StLB;
                                        break;
                                    case tgStLNoType.StLK:
                                        avaDescription.StandardizedDescription.StandardReferenceType = Contents.StandardReferenceType.StLK;
                                        break;
                                    case tgStLNoType.STLBBauZ:
                                        avaDescription.StandardizedDescription.StandardReferenceType = Contents.StandardReferenceType.Unknown;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }

                        break;
                    }

                case tgSTLBBau stlbReferences:
                    {
                        // Created whenever this item kind is present, even if no catalogue or key
                        // data follows, so the result can be an empty STLBReference.
                        avaDescription.StandardizedDescription = new Contents.StandardizedDescription();
                        avaDescription.StandardizedDescription.STLBReference = new Contents.STLBReference();
                        var stlbReference = avaDescription.StandardizedDescription.STLBReference;
                        if (stlbReferences.ShouldSerializeSTLBBauCtlg())
                        {
                            var stlbBauCtlg = stlbReferences.STLBBauCtlg;
                            if (stlbBauCtlg.ShouldSerializeCtlgName())
                            {
                                stlbReference.CatalogueName = stlbBauCtlg.CtlgName;
                            }

                            if (stlbBauCtlg.ShouldSerializeCostGrp())
                            {
                                stlbReference.CostGroup = stlbBauCtlg.CostGrp;
                            }

                            if (stlbBauCtlg.ShouldSerializeGroup())
                            {
                                stlbReference.Group = stlbBauCtlg.Group;
                            }

                            if (stlbBauCtlg.ShouldSerializeWCtg())
                            {
                                stlbReference.ServiceArea = stlbBauCtlg.WCtg;
                            }

                            // The regex check comes first because Convert.ToInt32 below would
                            // throw on text that is not numeric. The first four characters are
                            // read as the year, and everything from index 5 onward as the month.
                            if (stlbBauCtlg.ShouldSerializeVersDate()
                                && RegexUtilities.GaebXmlVersionDateRegex.IsMatch(stlbBauCtlg.VersDate))
                            {
                                var year = Convert.ToInt32(stlbBauCtlg.VersDate.Substring(0, 4));
                                var month = Convert.ToInt32(stlbBauCtlg.VersDate.Substring(5));
                                // Years outside 1001 to 4999 and months outside 1 to 12 are
                                // dropped instead of failing. The version date always falls on day
                                // 1 of its month.
                                if (year > 1000 && year < 5000 && month >= 1 && month <= 12)
                                {
                                    stlbReference.VersionDate = new DateTime(year, month, 1);
                                }
                            }
                        }

                        if (stlbReferences.ShouldSerializeSTLBBauID())
                        {
                            // Every GAEB key adds one STLBKey, in file order. A field that is
                            // missing or does not parse as an integer stays unset, but the key is
                            // still added.
                            foreach (var key in stlbReferences.STLBBauID)
                            {
                                var stlbKey = new Contents.STLBKey();
                                if (key.ShouldSerializeArtChrIdent() && int.TryParse(key.ArtChrIdent, out var artIdentifier))
                                {
                                    stlbKey.ArtIdentifier = artIdentifier;
                                }

                                if (key.ShouldSerializeArtChIdx() && int.TryParse(key.ArtChIdx, out var artIndex))
                                {
                                    stlbKey.ArtIndex = artIndex;
                                }

                                if (key.ShouldSerializeChVIdent() && int.TryParse(key.ChVIdent, out var kindIdentifier))
                                {
                                    stlbKey.KindIdentifier = kindIdentifier;
                                }

                                stlbReference.Keys.Add(stlbKey);
                            }
                        }

                        break;
                    }

                default:
                    {
                        break;
                    }
            }
        }
    }
}
