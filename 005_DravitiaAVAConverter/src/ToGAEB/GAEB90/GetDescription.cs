/*
 * Turns one description's HTML short text and long text into lists of GAEB90 ShortText and
 * LongText records. Each text is split into segments by HtmlLongTextUtility, and each segment is
 * mapped by its type: plain text, HTML converted to plain text, or a text addition that gets a
 * GAEB identifier of at most two characters. Unlabeled long-text additions are numbered from a
 * counter that the caller owns and passes by ref, so numbering carries on across elements. Both
 * methods return null when the description is excluded by the options or has no usable text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.AVA.Converter.Utilities;
using Dravitia.AVA.Utilities.HtmlTextAdditions;
using Dravitia.GAEB.GAEB90.GAEB;
using Dravitia.TextConverter.Html;

namespace Dravitia.AVA.Converter.ToGAEB.GAEB90
{
    internal class GetDescription
    {
        private readonly Interfaces.IDescription _description;
        private readonly GAEBExportOptions _gaebExportOptions;
        private readonly bool _isOfferExchangePhase;

        /// <summary>
        /// A null description throws ArgumentNullException, while null options fall back to a
        /// default GAEBExportOptions, so the methods below never have to check either value.
        /// </summary>
        public GetDescription(Interfaces.IDescription description, GAEBExportOptions gaebExportOptions,
            bool isOfferExchangePhase = false)
        {
            _description = description ?? throw new ArgumentNullException(nameof(description));
            _gaebExportOptions = gaebExportOptions ?? new GAEBExportOptions();
            _isOfferExchangePhase = isOfferExchangePhase;
        }

        /// <summary>
        /// Runs only when the options include descriptions or the description is itself a text
        /// addition; otherwise it returns null. The caller's textAdditionMarker is advanced once
        /// for each unlabeled addition segment and written back at the end.
        /// </summary>
        public List<LongText> GetLongText(ref int textAdditionMarker)
        {
            if (_gaebExportOptions.IncludeDescription || _description.AdditionType != Contents.ServiceSpecificationContents.AdditionType.None)
            {
                // A text addition goes on even when its HTML is blank, so it can still come out as
                // a (possibly empty) list rather than null.
                if (!string.IsNullOrWhiteSpace(_description.HtmlLongText) || _description.AdditionType != Contents.ServiceSpecificationContents.AdditionType.None)
                {
                    var parts = HtmlLongTextUtility.FromHtmlLongText(_description.HtmlLongText);

                    // Copy value type so it doesn't get overwritten by recursive child calls
                    var localTextAdditionMarker = textAdditionMarker;
                    // Image segments map to null here and are removed by the Where below, so the
                    // result holds only text entries.
                    var longtexts = parts.Select((s, index) =>
                    {
                        switch (s)
                        {
                            case TextSegment ts:
                                return new LongText()
                                {
                                    Text = ts.PlainText.TrimEnd('\r', '\n')
                                };
                            case HtmlTextSegment hts:
                                return new LongText()
                                {
                                    Text = HtmlToText.ConvertHtmlToPlaintext(hts.HtmlText, true)
                                };
                            case TextAdditionSegment tas:
                                {
                                    var longtext = new LongText()
                                    {
                                        // Remove tailing linebreaks
                                        Text = (tas.Caption + tas.Body + tas.Tail)?.TrimEnd('\r', '\n')
                                    };

                                    // A label wins over auto numbering: "ABC" becomes "AB", and
                                    // "A" stays "A".
                                    if (!string.IsNullOrWhiteSpace(tas.Label))
                                    {
                                        if (tas.Label.Length > 2)
                                        {
                                            // GAEB maximum length is 2
                                            longtext.Identifier = tas.Label.Substring(0, 2);
                                        }
                                        else
                                        {
                                            longtext.Identifier = tas.Label;
                                        }
                                    }
                                    else
                                    {
                                        // With the marker at 5, the first unlabeled addition gets
                                        // "06" and the next gets "07". The value is capped at 99,
                                        // so every further one repeats "99".
                                        localTextAdditionMarker = localTextAdditionMarker >= 99 ? 99 : localTextAdditionMarker + 1;
                                        longtext.Identifier = localTextAdditionMarker.ToString("00");
                                    }

                                    // Any other addition type leaves LongTextAdditionType null,
                                    // and the offer filter below relies on that.
                                    if (tas.LongTextAdditionType == LongTextAdditionType.ByBidder)
                                    {
                                        longtext.LongTextAdditionType = LongTextAdditionTypes.ByBidder;
                                    }
                                    else if (tas.LongTextAdditionType == LongTextAdditionType.ByBuyer)
                                    {
                                        longtext.LongTextAdditionType = LongTextAdditionTypes.ByBuyer;
                                    }
                                    return longtext;
                                }
                            case ImageSegment _:
                                // GAEB can't convert images
                                return default;
                            default:
                                // A segment type not handled above stops the export with
                                // NotImplementedException.
                                throw new NotImplementedException();
                        }
                    }).Where(t => t != default).ToList();

                    // Trim leading linebreaks on paragraphs that are not the first ones
                    if (longtexts.Count > 1)
                    {
                        // Only entries after the first lose their leading line breaks, so a break
                        // that opens the whole text is kept.
                        foreach (var longtext in longtexts.Skip(1))
                        {
                            longtext.Text = RegexUtilities.BeginningLinebreakRegex.Replace(longtext.Text, string.Empty);

                        }
                    }

                    // ToList above has already run the Select, so the local counter holds every
                    // increment before it is written back to the caller.
                    textAdditionMarker = localTextAdditionMarker;

                    // The filter applies when the target phase is OfferRequest, or when the
                    // element is in an offer phase and the target is Base, and only if the V3.2
                    // option asks for it.
                    if (_gaebExportOptions.TargetExchangePhase == Contents.ServiceSpecificationContents.ExchangePhase.OfferRequest
                        || (_isOfferExchangePhase
                        && _gaebExportOptions.TargetExchangePhase == Contents.ServiceSpecificationContents.ExchangePhase.Base))
                    {
                        if (_gaebExportOptions.GaebxmlV32Options.TransformLongTextsToOfferRepresentation)
                        {
                            // The filter keeps only entries with a set addition type that is not
                            // ByBuyer. Plain text and HTML segments have a null type, so they are
                            // removed as well.
                            longtexts = longtexts.Where(lt => lt.LongTextAdditionType.HasValue && lt.LongTextAdditionType != LongTextAdditionTypes.ByBuyer).ToList();
                        }
                    }

                    return longtexts;
                }
            }
            // Reached when descriptions are excluded, or when the long text is blank and the
            // description is not an addition.
            return default;
        }

        /// <summary>
        /// Follows the same inclusion rule as GetLongText but never touches the addition counter.
        /// It returns null when the short text is blank or when no segment produces an entry.
        /// </summary>
        public List<ShortText> GetShortTexts()
        {
            if (_gaebExportOptions.IncludeDescription || _description.AdditionType != Contents.ServiceSpecificationContents.AdditionType.None)
            {
                if (!string.IsNullOrWhiteSpace(_description.HtmlShortText))
                {
                    var shorttexts = new List<ShortText>();
                    var parts = HtmlLongTextUtility.FromHtmlLongText(_description.HtmlShortText);

                    // If the HTML output is just one single piece of text,
                    // we want to keep the original string available in the plugins
                    if (parts.Count == 1 && parts[0] is TextSegment)
                    {
                        shorttexts.Add(new ShortText()
                        {
                            Text = _description.ShortText
                        });
                    }
                    else
                    {
                        foreach (var part in parts)
                        {
                            switch (part)
                            {
                                case TextSegment ts:
                                    // Remove tailing linebreaks
                                    shorttexts.Add(new ShortText()
                                    {
                                        Text = ts.PlainText.TrimEnd('\r', '\n')
                                    });
                                    break;
                                case HtmlTextSegment hts:
                                    shorttexts.Add(new ShortText()
                                    {
                                        Text = HtmlToText.ConvertHtmlToPlaintext(hts.HtmlText, true)
                                    });
                                    break;
                                case TextAdditionSegment tas:
                                    // A label longer than two characters becomes "99" rather than
                                    // being cut, so "ABC" gives "99" and "A" gives "A". A missing
                                    // label leaves the Identifier null.
                                    shorttexts.Add(new ShortText()
                                    {
                                        Text = (tas.Caption + tas.Body + tas.Tail)?.TrimEnd('\r', '\n'),
                                        // Limited to 2 symbols according to Appendix E
                                        Identifier = tas.Label?.Length > 2 ? "99" : tas.Label
                                    });
                                    break;
                                case ImageSegment _:
                                    // Here continue moves on to the next part of the foreach, so
                                    // images are skipped without adding an entry.
                                    continue;
                                default:
                                    throw new NotImplementedException();
                            }
                        }
                    }

                    // An input made only of images gives an empty list, which is turned into null
                    // to match the other empty cases.
                    return shorttexts.Any() ? shorttexts : default;
                }
            }
            return default;
        }
    }
}
