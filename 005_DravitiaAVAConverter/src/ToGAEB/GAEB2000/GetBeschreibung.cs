/*
 * Builds the GAEB 2000 description element for an item from its HTML long text, short text,
 * addition type and standardized-description references. `Get` creates child fields in a fixed
 * sequence and numbers each one with a running counter as it is created, so a field's order value
 * depends on which earlier fields were present. `GetGaeb2000RtfText` is used for both the long and
 * short text: it splits the HTML into segments and rebuilds them as RTF. Its segment list also
 * tells `Get` whether the long text holds buyer or bidder additions.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using Dravitia.AVA.Utilities.HtmlTextAdditions;
using Dravitia.GAEB.GAEB2000;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.Beschreibung;
using Dravitia.TextConverter;
using Dravitia.TextConverter.Html;
using Dravitia.TextConverter.Rtf;
using System;
using System.Collections.Generic;
using System.Linq;
using STLB = Dravitia.GAEB.GAEB2000.GAEB.Elements.STLBBau;

namespace Dravitia.AVA.Converter.ToGAEB.GAEB2000
{
    internal static class GetBeschreibung
    {
        /// <summary>
        /// Returns null for null input, and also when none of the branches below added any content.
        /// `order` is the element's own position; its children are numbered separately, starting at
        /// 0.
        /// </summary>
        public static Beschreibung_Element Get(IDescription input, IRtfImageConverter imageConverter, int order)
        {
            if (input == null)
            {
                return null;
            }
            var elem = new Beschreibung_Element(order);
            // Counts up once per created child field. Example: a long text with
            // `AdditionType.None` gives TA=0, TB=1 and Langtext=2; a following short text then
            // gets Kurztext=3.
            var beschreibungOrder = 0;
            if (!string.IsNullOrWhiteSpace(input.HtmlLongText))
            {
                // The `out` list of HTML segments is used only to work out the TA/TB flags in the
                // `else` branch.
                var gaebLongText = GetGaeb2000RtfText(input.HtmlLongText, imageConverter, out var splitHtmlComponents);
                // An explicit addition type on the input takes precedence over scanning the text.
                // Exactly one of the two flags is true: ByBuyer sets TA and ByBidder sets TB.
                if (input.AdditionType != AdditionType.None)
                {
                    elem.LangtextTA = new LangtextTA_Field(beschreibungOrder++)
                    {
                        Value = input.AdditionType == AdditionType.ByBuyer
                    };
                    elem.LangtextTB = new LangtextTB_Field(beschreibungOrder++)
                    {
                        Value = input.AdditionType == AdditionType.ByBidder
                    };
                }
                else
                {
                    // When no explicit type is set, the flags come from the segments themselves.
                    // Both can be true if the text holds additions of both kinds, and both are
                    // false if it holds none.
                    var containsType1Additions = splitHtmlComponents
                        .OfType<TextAdditionSegment>()
                        .Any(s => s.LongTextAdditionType == LongTextAdditionType.ByBuyer);
                    elem.LangtextTA = new LangtextTA_Field(beschreibungOrder++)
                    {
                        Value = containsType1Additions
                    };

                    var containsType2Additions = splitHtmlComponents
                        .OfType<TextAdditionSegment>()
                        .Any(s => s.LongTextAdditionType == LongTextAdditionType.ByBidder);
                    elem.LangtextTB = new LangtextTB_Field(beschreibungOrder++)
                    {
                        Value = containsType2Additions
                    };

                }
                // Export Langtext
                elem.Langtext = new Langtext_Field(beschreibungOrder++)
                {
                    Value = new GAEB2000LangtextRaw()
                    {
                        RtfText = gaebLongText
                    }
                };
            }

            if (!string.IsNullOrWhiteSpace(input.ShortText))
            {
                // A short-text TA flag is written only for ByBuyer. No TB counterpart is created
                // here, so the flag's value is always true when present.
                if (input.AdditionType == AdditionType.ByBuyer)
                {
                    elem.KurztextTA = new KurztextTA_Field(beschreibungOrder++)
                    {
                        Value = input.AdditionType == AdditionType.ByBuyer
                    };
                }
                // The short-text RTF is produced from `HtmlShortText`, even though the branch is
                // guarded by `ShortText`.
                var gaebShortText = GetGaeb2000RtfText(input.HtmlShortText, imageConverter, out var splitAdditions);
                elem.Kurztext = new Kurztext_Field(beschreibungOrder++)
                {
                    RtfText = gaebShortText,
                };
            }

            // With neither text present, an addition type still yields both TA/TB flags, so the
            // element is not empty. These are the only fields at this point, which puts them at
            // order 0 and 1.
            if (string.IsNullOrWhiteSpace(input.HtmlLongText) &&
                string.IsNullOrWhiteSpace(input.ShortText) &&
                input.AdditionType != AdditionType.None)
            {
                // Export Additions as dummy if there's no other text available
                elem.LangtextTA = new LangtextTA_Field(beschreibungOrder++)
                {
                    Value = input.AdditionType == AdditionType.ByBuyer
                };
                elem.LangtextTB = new LangtextTB_Field(beschreibungOrder++)
                {
                    Value = input.AdditionType == AdditionType.ByBidder
                };
            }

            // Takes its order from the same running counter, so it always comes after any text
            // fields.
            if (!string.IsNullOrWhiteSpace(input.StandardizedDescription?.StandardReference))
            {
                elem.StLNr = new StLNr_Field(beschreibungOrder++);
                elem.StLNr.SetFromString(input.StandardizedDescription.StandardReference);
            }

            // The STLB element uses two counters of its own. `gaeb2000StlbOrder` is shared between
            // the catalogue field and the ident fields, while `catOrder` numbers only the
            // catalogue's optional children.
            if (input.StandardizedDescription?.STLBReference != null)
            {
                var stlbRef = input.StandardizedDescription.STLBReference;
                elem.STLBBau = new STLBBau_Element(beschreibungOrder++);
                var gaeb2000StlbOrder = 0;
                elem.STLBBau.STLBBauKat = new STLB.STLBBauKat_Field(gaeb2000StlbOrder++);
                var stlbCat = elem.STLBBau.STLBBauKat;
                var catOrder = 0;

                if (!string.IsNullOrWhiteSpace(stlbRef.CatalogueName))
                {
                    stlbCat.KatName = new STLB.KatName_Field(catOrder++)
                    {
                        Value = stlbRef.CatalogueName
                    };
                }
                // `{0:MM}` gives a two-digit month, so March becomes "03". The year is stored as a
                // number. Both fields are written only together.
                if (stlbRef.VersionDate.HasValue)
                {
                    stlbCat.VersMonat = new STLB.VersMonat_Field(catOrder++)
                    {
                        // Format 2- = %02 (min 2 digits)
                        Value = string.Format("{0:MM}", stlbRef.VersionDate)
                    };
                    stlbCat.VersJahr = new STLB.VersJahr_Field(catOrder++)
                    {
                        Value = stlbRef.VersionDate.Value.Year
                    };
                }
                if (!string.IsNullOrWhiteSpace(stlbRef.ServiceArea))
                {
                    stlbCat.LBer = new STLB.LBer_Field(catOrder++)
                    {
                        Value = stlbRef.ServiceArea
                    };
                }
                // A group that does not parse as an integer (for example "12a") is silently left
                // out.
                if (!string.IsNullOrWhiteSpace(stlbRef.Group) && int.TryParse(stlbRef.Group, out var stlbGroup))
                {
                    stlbCat.Gruppe = new STLB.Gruppe_Field(catOrder++)
                    {
                        Value = stlbGroup
                    };
                }
                if (!string.IsNullOrWhiteSpace(stlbRef.CostGroup))
                {
                    stlbCat.KostGr = new STLB.KostGr_Field(catOrder++)
                    {
                        Value = stlbRef.CostGroup
                    };
                }

                if (stlbRef.Keys.Any())
                {
                    // `ToList` runs the lambda at once, continuing the shared counter after the
                    // catalogue's 0. Example: two keys give idents at order 1 and 2.
                    elem.STLBBau.STLBBauIdent = stlbRef.Keys.Select(key =>
                    {
                        var stlbIdent = new STLB.STLBBauIdent_Field(gaeb2000StlbOrder++);
                        // Inside each ident the child orders are fixed at 0, 1 and 2, so a missing
                        // optional field leaves a gap instead of shifting the others.
                        stlbIdent.Smeld = new STLB.Smeld_Field(0)
                        {
                            Value = key.ArtIdentifier
                        };
                        if (key.ArtIndex.HasValue)
                        {
                            stlbIdent.SmtSmi = new STLB.SmtSmi_Field(1)
                            {
                                Value = key.ArtIndex.Value
                            };
                        }
                        if (key.KindIdentifier.HasValue)
                        {
                            stlbIdent.Aprld = new STLB.Aprld_Field(2)
                            {
                                Value = key.KindIdentifier.Value
                            };
                        }
                        return stlbIdent;
                    }).ToList();
                }
            }

            // The element should at least contain some content, otherwise return null
            if (elem.ContentsList().Count == 0)
            {
                return null;
            }
            return elem;
        }

        /// <summary>
        /// Returns null and an empty segment list for blank input, so callers can always enumerate
        /// the `out` list. Otherwise it maps each HTML segment to one or more RTF segments, in
        /// order.
        /// </summary>
        public static string GetGaeb2000RtfText(string htmlLongText, IRtfImageConverter imageConverter, out List<LongTextSegment> splitHtmlComponents)
        {
            if (string.IsNullOrWhiteSpace(htmlLongText))
            {
                splitHtmlComponents = new List<LongTextSegment>();
                return null;
            }
            // This segment list is returned to the caller unchanged, as well as being used to
            // build the RTF.
            splitHtmlComponents = HtmlLongTextUtility.FromHtmlLongText(htmlLongText);
            var segmentedRtf = new SegmentedRtf();
            foreach (var component in splitHtmlComponents)
            {
                switch (component)
                {
                    case ImageSegment imageSegment:
                        segmentedRtf.Segments.Add(new RtfImageSegment
                        {
                            Content = imageSegment.ImageData,
                            ImageType = imageSegment.ImageType
                        });
                        break;
                    case TextSegment textSegment:
                        segmentedRtf.Segments.Add(new RtfTextSegment
                        {
                            Text = textSegment.PlainText
                        });
                        break;
                    // HTML-formatted segments are reduced to plain text, so their formatting is
                    // not carried into the RTF.
                    case HtmlTextSegment htmlTextSegment:
                        segmentedRtf.Segments.Add(new RtfTextSegment
                        {
                            Text = HtmlToText.ConvertHtmlToPlaintext(htmlTextSegment.HtmlText, isHeadlessFragment: true)
                        });
                        break;
                    case TextAdditionSegment textAdditionSegment:
                        // Bookmarks need to be unique, combining value and label should be it
                        var textAdditionPrefix = textAdditionSegment.LongTextAdditionType == LongTextAdditionType.ByBuyer ? "TA" : "TB";
                        var textAdditionIdentifier = $"{textAdditionPrefix}{textAdditionSegment.Label}";
                        // The bookmark gets a "Feld" prefix compared to the unique bookmark above
                        var bookmark = $"Feld{textAdditionSegment.Label}";

                        // Produces nested bookmarks. For a ByBuyer addition labelled "1", the
                        // sequence is: start TA1, caption, start Feld1, body, end Feld1, tail, end
                        // TA1. The inner bookmark covers only the body.
                        segmentedRtf.Segments.Add(new RtfBookmarkStartSegment
                        {
                            Identifier = textAdditionIdentifier
                        });

                        if (!string.IsNullOrWhiteSpace(textAdditionSegment.Caption))
                        {
                            segmentedRtf.Segments.Add(new RtfTextSegment
                            {
                                Text = textAdditionSegment.Caption
                            });
                        }

                        segmentedRtf.Segments.Add(new RtfBookmarkStartSegment()
                        {
                            Identifier = bookmark
                        });

                        if (!string.IsNullOrWhiteSpace(textAdditionSegment.Body))
                        {
                            segmentedRtf.Segments.Add(new RtfTextSegment
                            {
                                Text = textAdditionSegment.Body,
                            });
                        }

                        segmentedRtf.Segments.Add(new RtfBookmarkEndSegment
                        {
                            Identifier = bookmark
                        });

                        if (!string.IsNullOrWhiteSpace(textAdditionSegment.Tail))
                        {
                            segmentedRtf.Segments.Add(new RtfTextSegment
                            {
                                Text = textAdditionSegment.Tail
                            });
                        }

                        segmentedRtf.Segments.Add(new RtfBookmarkEndSegment
                        {
                            Identifier = textAdditionIdentifier
                        });

                        break;
                    // Any segment type not handled above stops the whole conversion.
                    default:
                        throw new NotSupportedException();
                }
            }

            // Images are passed to `imageConverter` during RTF generation. Text and bookmark
            // segments come out in the order they were added.
            return TextToRtf.ConvertPlainTextToRtf(segmentedRtf, imageConverter);
        }
    }
}
