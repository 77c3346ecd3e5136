/*
 * Converts a GAEB 2000 Beschreibung into an IDescription. The short and long RTF texts become HTML
 * through GetHtmlLongText, and AdditionType comes from the TB/TA flags or from bookmarks in the
 * short text. When a flag is set but the long text arrived as a single segment, "[T" plain-text
 * markup is parsed as a fallback. The STLB and StLNr references are copied last.
 * GetGroupedsegments turns the flat RTF segment stream into text, image and text-addition
 * segments, treating bookmark start and end segments as nesting markers; ZusTextDeserializer
 * reuses GetHtmlLongText for the same work.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using Dravitia.AVA.Utilities.HtmlTextAdditions;
using Dravitia.GAEB.GAEB2000;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.STLBBau;
using Dravitia.TextConverter;
using Dravitia.TextConverter.Rtf;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEB2000.ReadSpecificGAEB2000Element
{
    internal class GetBeschreibung
    {
        /// <summary>
        /// Expects a <see cref="Beschreibung_Element"/>
        /// </summary>
        public GetBeschreibung(Beschreibung_Element givenGaeb2000Beschreibung, IRtfImageConverter imageConverter = default)
        {
            // A null element throws here, so the later methods can dereference the element
            // directly.
            _gaeb2000Beschreibung = givenGaeb2000Beschreibung
                ?? throw new ArgumentNullException();
            // The converter may stay null; it is only passed on to the RTF and HTML conversions.
            _imageConverter = imageConverter;
        }
        private readonly Beschreibung_Element _gaeb2000Beschreibung;
        private readonly IRtfImageConverter _imageConverter;

        public void GetDescription(IDescription avaDescription)
        {
            // Only the short text's bookmark-derived addition type is kept. The long text's type
            // is discarded with out _.
            var encounteredTextAdditionType = AdditionType.None;

            if (!(string.IsNullOrWhiteSpace(_gaeb2000Beschreibung.Kurztext?.RtfText)))
            {
                avaDescription.HtmlShortText = GetHtmlLongText(
                    _gaeb2000Beschreibung.Kurztext.RtfText,
                    _imageConverter,
                    out _,
                    out encounteredTextAdditionType)?.TrimStart();
            }

            var foundLongTextInLangText = false;
            // The segment count from the long text decides whether the plain-text fallback below
            // runs.
            if (!(string.IsNullOrWhiteSpace(_gaeb2000Beschreibung.Langtext?.Value?.RtfText)))
            {
                avaDescription.HtmlLongText = GetHtmlLongText(
                    _gaeb2000Beschreibung.Langtext.Value.RtfText,
                    _imageConverter,
                    out var totalSegments,
                    out _)?.TrimStart();
                // More than one raw segment means the long text already had structure, such as
                // bookmarks or several runs. A single plain run gives 1, which leaves the fallback
                // enabled.
                foundLongTextInLangText = totalSegments > 1;
            }

            // The TB flag wins over both TA flags, so a description with TB and TA set becomes
            // ByBidder.
            if (_gaeb2000Beschreibung?.LangtextTB?.Value == true)
            {
                avaDescription.AdditionType = AdditionType.ByBidder;
            }
            else if (_gaeb2000Beschreibung?.KurztextTA?.Value == true
                || _gaeb2000Beschreibung?.LangtextTA?.Value == true)
            {
                avaDescription.AdditionType = AdditionType.ByBuyer;
            }

            // The fallback runs only when a flag marked this as an addition and the RTF conversion
            // found no structure to build it from.
            if (avaDescription.AdditionType != AdditionType.None
                && foundLongTextInLangText == false)
            {
                // Only long text containing "[T" is handed to the plain-text addition reader.
                if (avaDescription.LongText?.Contains("[T") == true)
                {
                    // GAEB 2000 uses plain text additions, which is why we try to convert them 
                    // manually.
                    try
                    {
                        // The reader's segments go through the same grouping as RTF output. If
                        // parsing or conversion throws, the empty catch keeps the HtmlLongText
                        // already set from the RTF conversion.
                        var descriptionWithReplacedTextAdditions = Gaeb2000PlainTextAdditionReader.DeserializeGaeb2000PlainTextAdditionsToHtml(avaDescription.LongText).Segments;
                        var htmlLongText = HtmlLongTextUtility.ToHtmlLongText(GetGroupedsegments(descriptionWithReplacedTextAdditions), insertLineBreaksAfterSegments: false, imageConverter: _imageConverter);
                        avaDescription.HtmlLongText = htmlLongText;
                    }
                    catch
                    {
                    }
                }
            }

            // The type found in short-text bookmarks is used only when neither TB nor TA set a
            // type.
            if (avaDescription.AdditionType == AdditionType.None
                && encounteredTextAdditionType != AdditionType.None)
            {
                avaDescription.AdditionType = encounteredTextAdditionType;
            }

            // Reading the standardized references does not depend on the text handling above, so
            // it runs whatever happened there.
            ReadStandardizedDescription(avaDescription);
        }

        /// <summary>
        /// Fills StandardizedDescription from StLNr and from the STLBBau catalogue and item keys.
        /// Container objects are created on demand, so each part can be present without the others.
        /// </summary>
        private void ReadStandardizedDescription(IDescription avaDescription)
        {
            if (_gaeb2000Beschreibung == null)
            {
                return;
            }

            // Process the "StLNr" field
            if (!string.IsNullOrWhiteSpace(_gaeb2000Beschreibung.StLNr?.RawValue))
            {
                // A non-blank StLNr replaces any StandardizedDescription already on the target
                // with a new one that holds only this reference.
                avaDescription.StandardizedDescription = new StandardizedDescription()
                {
                    StandardReference = _gaeb2000Beschreibung.StLNr.RawValue
                };
            }

            if (_gaeb2000Beschreibung.STLBBau != null)
            {
                var stlbCatalogReference = _gaeb2000Beschreibung.STLBBau.STLBBauKat;
                var stlbItemReference = _gaeb2000Beschreibung.STLBBau.STLBBauIdent;

                if (stlbCatalogReference != null)
                {
                    if (avaDescription.StandardizedDescription == null)
                    {
                        avaDescription.StandardizedDescription = new StandardizedDescription();
                    }
                    // A catalogue reference always starts a fresh STLBReference; the item keys
                    // below add to this same object.
                    avaDescription.StandardizedDescription.STLBReference = new STLBReference();

                    if (!string.IsNullOrWhiteSpace(stlbCatalogReference.KatName?.Value))
                    {
                        avaDescription.StandardizedDescription.STLBReference.CatalogueName = stlbCatalogReference.KatName.Value;
                    }
                    if (!string.IsNullOrWhiteSpace(stlbCatalogReference.KostGr?.Value))
                    {
                        avaDescription.StandardizedDescription.STLBReference.CostGroup = stlbCatalogReference.KostGr.Value;
                    }
                    // Group is copied only when it holds a value, and it is turned into text with
                    // ToString.
                    if (stlbCatalogReference.Gruppe?.Value.HasValue == true)
                    {
                        avaDescription.StandardizedDescription.STLBReference.Group = stlbCatalogReference.Gruppe.Value.ToString();
                    }
                    if (!string.IsNullOrWhiteSpace(stlbCatalogReference.LBer?.Value))
                    {
                        avaDescription.StandardizedDescription.STLBReference.ServiceArea = stlbCatalogReference.LBer.Value;
                    }
                    if (stlbCatalogReference.VersJahr != null)
                    {
                        // VersionDate is set only when the year lies between 1001 and 4999 and
                        // VersMonat parses to 1 through 12; the day is always 1. A missing month
                        // parses from the empty string and fails, as do "13" or "ab", so
                        // VersionDate stays unset.
                        if (int.TryParse(stlbCatalogReference.VersMonat?.Value ?? string.Empty, out int monthValue)
                            && stlbCatalogReference.VersJahr > 1000
                            && stlbCatalogReference.VersJahr < 5000
                            && monthValue >= 1
                            && monthValue <= 12)
                        {
                            avaDescription.StandardizedDescription.STLBReference.VersionDate = new DateTime(Convert.ToInt32(stlbCatalogReference.VersJahr.Value), monthValue, 1);
                        }
                    }
                }

                if (stlbItemReference != null)
                {
                    if (avaDescription.StandardizedDescription == null)
                    {
                        avaDescription.StandardizedDescription = new StandardizedDescription();
                    }
                    // The reference is created only when it is absent, so catalogue data set above
                    // is kept.
                    if (avaDescription.StandardizedDescription.STLBReference == null)
                    {
                        avaDescription.StandardizedDescription.STLBReference = new STLBReference();
                    }

                    // One STLBKey is added per item, even when all three fields are null. Each
                    // field that is present is converted with Convert.ToInt32.
                    foreach (var stlbItemKey in stlbItemReference)
                    {
                        var keyToAdd = new STLBKey();
                        if (stlbItemKey.Smeld != null)
                        {
                            keyToAdd.ArtIdentifier = Convert.ToInt32(stlbItemKey.Smeld.Value);
                        }
                        if (stlbItemKey.SmtSmi != null)
                        {
                            keyToAdd.ArtIndex = Convert.ToInt32(stlbItemKey.SmtSmi.Value);
                        }
                        if (stlbItemKey.Aprld != null)
                        {
                            keyToAdd.KindIdentifier = Convert.ToInt32(stlbItemKey.Aprld.Value);
                        }
                        avaDescription.StandardizedDescription.STLBReference.Keys.Add(keyToAdd);
                    }
                }
            }
        }

        /// <summary>
        /// Converts RTF to segmented text, groups the segments, and renders HTML without extra line
        /// breaks. The first out value is the raw segment count taken before grouping. The second
        /// is the type of the first text addition: ByBidder maps to ByBidder and anything else maps
        /// to ByBuyer. When no addition exists, DefaultIfEmpty returns the enum's default value.
        /// </summary>
        public static string GetHtmlLongText(string gaeb2000RtfLongText,
            IRtfImageConverter imageConverter,
            out int encounteredTotalSegments,
            out AdditionType encounteredTextAdditionType)
        {
            var rtfText = RtfToText.ConvertRtfToSegmentedText(gaeb2000RtfLongText, imageConverter);
            // The count is taken before grouping, so bookmark markers and text inside additions
            // are counted too.
            encounteredTotalSegments = rtfText.Segments.Count;
            var groupedSegments = GetGroupedsegments(rtfText.Segments);

            encounteredTextAdditionType = groupedSegments
                .OfType<TextAdditionSegment>()
                .Select(t => t.LongTextAdditionType == LongTextAdditionType.ByBidder
                    ? AdditionType.ByBidder
                    : AdditionType.ByBuyer)
                .DefaultIfEmpty()
                .FirstOrDefault();

            var htmlLongText = HtmlLongTextUtility
                .ToHtmlLongText(groupedSegments, insertLineBreaksAfterSegments: false, imageConverter: imageConverter);
            return htmlLongText;
        }

        /// <summary>
        /// Walks RTF segments with a nesting depth capped at 2. At depth 0, text becomes a
        /// TextSegment and images become ImageSegments. At depth 1, text before any inner bookmark
        /// is the caption and text after an inner bookmark closes is the tail; all text at depth 2
        /// is the body. Example: Start("TA1"), "Cap", Start, "Body", End, "Tail", End yields one
        /// ByBuyer addition with label "1", caption "Cap", body "Body" and tail "Tail".
        /// </summary>
        private static List<LongTextSegment> GetGroupedsegments(List<RtfSegment> rtfSegments)
        {
            var segments = new List<LongTextSegment>();
            // 0 => normal text
            // 1 => in text addition
            // 2 => further nested text addition
            var nestedInTextAddition = 0;
            var inTextAddition = false;
            // Alternative
            var encounteredAdditionType = true;
            var encounteredAdditionLabel = string.Empty;
            var captionSegments = new List<RtfTextSegment>();
            var bodySegments = new List<RtfTextSegment>();
            var tailSegments = new List<RtfTextSegment>();
            foreach (var segment in rtfSegments)
            {
                if (segment is RtfTextSegment rtfTextSegment)
                {
                    if (nestedInTextAddition == 0)
                    {
                        segments.Add(new TextSegment
                        {
                            PlainText = rtfTextSegment.Text
                        });
                        continue;
                    }
                    if (nestedInTextAddition == 2)
                    {
                        bodySegments.Add(rtfTextSegment);
                        continue;
                    }

                    if (inTextAddition)
                    {
                        captionSegments.Add(rtfTextSegment);
                        continue;
                    }

                    tailSegments.Add(rtfTextSegment);
                    continue;
                }

                if (segment is RtfBookmarkStartSegment rtfBookmarkStartSegment)
                {
                    // Let's see whether we can recognize a text addition here
                    nestedInTextAddition++;
                    // Deeper bookmarks are folded into depth 2, so their text joins the body.
                    if (nestedInTextAddition > 2)
                    {
                        nestedInTextAddition = 2;
                    }
                    // Any new bookmark ends caption collection. Only an outermost bookmark turns
                    // it back on.
                    inTextAddition = false;
                    if (nestedInTextAddition == 1)
                    {
                        inTextAddition = true;
                        encounteredAdditionType = rtfBookmarkStartSegment.Identifier?.StartsWith("TA", System.StringComparison.OrdinalIgnoreCase) == true;
                        // The label is the identifier after its first two characters, so "TB12"
                        // gives "12". An identifier of length two or less keeps the current label.
                        if (rtfBookmarkStartSegment.Identifier?.Length > 2)
                        {
                            encounteredAdditionLabel = rtfBookmarkStartSegment.Identifier.Substring(2);
                        }
                    }
                    continue;
                }

                if (segment is RtfBookmarkEndSegment)
                {
                    nestedInTextAddition--;
                    if (nestedInTextAddition == 0)
                    {
                        var textAdditionSegment = new TextAdditionSegment()
                        {
                            Label = encounteredAdditionLabel,
                            LongTextAdditionType = encounteredAdditionType
                                ? LongTextAdditionType.ByBuyer
                                : LongTextAdditionType.ByBidder
                        };
                        // The segment is added before its text parts are assigned; the parts are
                        // filled in on the same object.
                        segments.Add(textAdditionSegment);

                        if (captionSegments.Any())
                        {
                            textAdditionSegment.Caption = captionSegments
                                .Select(s => s.Text)
                                .Aggregate((c, n) => c + n);
                        }

                        if (bodySegments.Any())
                        {
                            textAdditionSegment.Body = bodySegments
                                .Select(s => s.Text)
                                .Aggregate((c, n) => c + n);
                        }

                        if (tailSegments.Any())
                        {
                            textAdditionSegment.Tail = tailSegments
                                .Select(s => s.Text)
                                .Aggregate((c, n) => c + n);
                        }

                        // All per-addition state is reset so the next outermost bookmark starts
                        // clean.
                        encounteredAdditionType = false;
                        inTextAddition = false;
                        captionSegments = new List<RtfTextSegment>();
                        bodySegments = new List<RtfTextSegment>();
                        tailSegments = new List<RtfTextSegment>();
                        encounteredAdditionLabel = string.Empty;
                    }
                    else if (nestedInTextAddition == 1)
                    {
                        inTextAddition = false;
                    }
                    // A stray end bookmark at depth 0 would make the depth -1; clamping it back to
                    // 0 keeps later text treated as normal text.
                    if (nestedInTextAddition < 0)
                    {
                        nestedInTextAddition = 0;
                    }
                    continue;
                }

                if (segment is RtfImageSegment rtfImageSegment)
                {
                    // Images inside an addition are dropped, not attached to it.
                    if (nestedInTextAddition == 0)
                    {
                        segments.Add(new ImageSegment
                        {
                            ImageData = rtfImageSegment.Content,
                            ImageType = rtfImageSegment.ImageType
                        });
                    }
                    continue;
                }

                // Any other segment type throws, so new RTF segment kinds must be handled here.
                throw new NotImplementedException();
            }

            // Apparently we didn't close an addition
            if (nestedInTextAddition > 0)
            {
                var textAdditionSegment = new TextAdditionSegment()
                {
                    Label = encounteredAdditionLabel,
                    LongTextAdditionType = encounteredAdditionType
                        ? LongTextAdditionType.ByBuyer
                        : LongTextAdditionType.ByBidder
                };
                segments.Add(textAdditionSegment);

                if (captionSegments.Any())
                {
                    textAdditionSegment.Caption = captionSegments
                        .Select(s => s.Text)
                        .Aggregate((c, n) => c + n);
                }

                if (bodySegments.Any())
                {
                    textAdditionSegment.Body = bodySegments
                        .Select(s => s.Text)
                        .Aggregate((c, n) => c + n);
                }

                if (tailSegments.Any())
                {
                    textAdditionSegment.Tail = tailSegments
                        .Select(s => s.Text)
                        .Aggregate((c, n) => c + n);
                }
            }

            // Clean up trailing space
            if (segments.Any())
            {
                var lastSegment = segments.Last() as TextSegment;
                while (lastSegment != null && string.IsNullOrWhiteSpace(lastSegment.PlainText))
                {
                    segments.Remove(lastSegment);
                    lastSegment = segments.Any() ? segments.Last() as TextSegment : null;
                }
                if (lastSegment?.PlainText != null)
                {
                    lastSegment.PlainText = lastSegment.PlainText.TrimEnd();
                }
            }

            return segments;
        }
    }
}
