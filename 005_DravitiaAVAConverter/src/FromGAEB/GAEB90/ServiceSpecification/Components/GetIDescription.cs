/*
 * Fills a given IDescription from one of four GAEB 90 source shapes: an execution description
 * block, a sub-description, a position or a note text. The constructor that is used decides which
 * source is stored. Get checks the sources in a fixed order and writes short text, HTML short or
 * long text and the addition type onto the target, which it changes in place. GetLongTexts turns
 * the source's long-text lines into plain segments and addition segments, drops blank trailing
 * plain segments and renders the rest to HTML. A separate static helper strips leading blank lines
 * from a string.
 */
using Dravitia.AVA.Converter.Utilities;
using Dravitia.AVA.Interfaces;
using Dravitia.AVA.Utilities.HtmlTextAdditions;
using Dravitia.GAEB.GAEB90.GAEB;
using Dravitia.GAEB.GAEB90.GAEB.ExecDescription;
using Dravitia.GAEB.GAEB90.GAEB.PositionComponents;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEB90.ServiceSpecification.Components
{
    /// <summary>
    /// Encapsules converting any kind of GAEB90 Description to IDescription
    /// </summary>
    internal class GetIDescription
    {
        /// <summary>
        /// Every other constructor chains to this one, so the target description is never null.
        /// When this constructor is used alone, no source is stored and Get only clears a blank
        /// short text.
        /// </summary>
        internal GetIDescription(IDescription givenIDescription)
        {
            this.Description = givenIDescription ?? throw new ArgumentNullException();
        }

        internal GetIDescription(IDescription givenIDescription, ExecDescriptionBlock givenGaeb90ExecDescrBlock) : this(givenIDescription)
        {
            this.Gaeb90ExecDescrBlock = givenGaeb90ExecDescrBlock ?? throw new ArgumentNullException();
        }

        internal GetIDescription(IDescription givenIDescription, SubDescription givenGaeb90SubDescription) : this(givenIDescription)
        {
            this.Gaeb90SubDescription = givenGaeb90SubDescription ?? throw new ArgumentNullException();
        }

        internal GetIDescription(IDescription givenIDescription, Position givenGaeb90Position) : this(givenIDescription)
        {
            this.Gaeb90Position = givenGaeb90Position ?? throw new ArgumentNullException();
        }

        internal GetIDescription(IDescription givenIDescription, NoteText givenGaeb90NoteText) : this(givenIDescription)
        {
            Gaeb90NoteText = givenGaeb90NoteText ?? throw new ArgumentNullException();
        }

        private IDescription Description { get; }
        private ExecDescriptionBlock Gaeb90ExecDescrBlock { get; }
        private SubDescription Gaeb90SubDescription { get; }
        private Position Gaeb90Position { get; }
        private NoteText Gaeb90NoteText { get; }

        /// <summary>
        /// Nothing is returned; all results are written onto Description. Each constructor stores
        /// at most one source, so only one branch runs.
        /// </summary>
        internal void Get()
        {
            if (Gaeb90ExecDescrBlock != null)
            {
                if (Gaeb90ExecDescrBlock.ShortText != null)
                {
                    Description.ShortText = Gaeb90ExecDescrBlock.ShortText.Text.Sanitize();
                }

                // Long texts are read after the short text. GetLongTexts never writes
                // AdditionType, so it cannot undo the assignment below.
                GetLongTexts(Gaeb90ExecDescrBlock.LongTexts);

                // Bidder wins over buyer when both flags are set. With neither flag the type is
                // reset to None, while the sub-description branch leaves it unchanged in that
                // case.
                if (Gaeb90ExecDescrBlock.IsBidderText)
                {
                    Description.AdditionType = Contents.ServiceSpecificationContents.AdditionType.ByBidder;
                }
                else if (Gaeb90ExecDescrBlock.IsBuyerText)
                {
                    Description.AdditionType = Contents.ServiceSpecificationContents.AdditionType.ByBuyer;
                }
                else
                {
                    Description.AdditionType = Contents.ServiceSpecificationContents.AdditionType.None;
                }
            }
            else if (Gaeb90SubDescription != null)
            {
                // Read short text
                if (Gaeb90SubDescription.ShortText != null)
                {
                    Description.ShortText = Gaeb90SubDescription.ShortText.Text.Sanitize();
                }

                if (Gaeb90SubDescription.HasBidderText)
                {
                    Description.AdditionType = Contents.ServiceSpecificationContents.AdditionType.ByBidder;
                }
                else if (Gaeb90SubDescription.HasBuyerText)
                {
                    Description.AdditionType = Contents.ServiceSpecificationContents.AdditionType.ByBuyer;
                }

                // A null or blank long-text list leaves HtmlLongText as the target already had it.
                GetLongTexts(Gaeb90SubDescription.LongTexts);
            }
            else if (Gaeb90Position != null)
            {
                // Read short text, or shortText with additions
                if (Gaeb90Position.ShortTexts?.Count > 0)
                {
                    // A single short text with no identifier becomes plain ShortText. Any other
                    // mix is rendered as HTML short text, where entries with an identifier become
                    // buyer additions labelled with that identifier. For example, ("Wall", no
                    // identifier) and ("10 cm", identifier "A") give one plain segment and one
                    // buyer addition labelled A.
                    if (Gaeb90Position.ShortTexts.Count == 1
                        && string.IsNullOrWhiteSpace(Gaeb90Position.ShortTexts[0].Identifier))
                    {
                        // TrimStart is used on plain entries only; addition bodies keep their
                        // leading whitespace.
                        Description.ShortText = Gaeb90Position.ShortTexts[0].Text.Sanitize().TrimStart();
                    }
                    else
                    {
                        var longTextSegments = Gaeb90Position.ShortTexts.Select(st =>
                        {
                            if (string.IsNullOrWhiteSpace(st.Identifier))
                            {
                                return new TextSegment()
                                {
                                    PlainText = st.Text.Sanitize().TrimStart()
                                } as LongTextSegment;
                            }
                            return new TextAdditionSegment()
                            {
                                Body = st.Text.Sanitize(),
                                Label = st.Identifier,
                                LongTextAdditionType = LongTextAdditionType.ByBuyer
                            } as LongTextSegment;
                        }).ToList();
                        Description.HtmlShortText = HtmlLongTextUtility.ToHtmlLongText(longTextSegments, false, false, null);
                        // Only entries with an identifier mark the position as a buyer addition.
                        // The long-text check below can still override this.
                        if (Gaeb90Position.ShortTexts.Any(curr => !string.IsNullOrWhiteSpace(curr.Identifier)))
                        {
                            Description.AdditionType = Contents.ServiceSpecificationContents.AdditionType.ByBuyer;
                        }
                    }
                }

                if (Gaeb90Position.LongTexts != null)
                {
                    GetLongTexts(Gaeb90Position.LongTexts);

                    // This runs after the short texts, so a bidder or buyer line in the long texts
                    // overwrites the type set from the short texts, and bidder ranks above buyer.
                    // With no addition lines, the earlier value stays.
                    if (Gaeb90Position.LongTexts.Any(curr => curr.LongTextAdditionType == LongTextAdditionTypes.ByBidder))
                    {
                        Description.AdditionType = Contents.ServiceSpecificationContents.AdditionType.ByBidder;
                    }
                    else if (Gaeb90Position.LongTexts.Any(curr => curr.LongTextAdditionType == LongTextAdditionTypes.ByBuyer))
                    {
                        Description.AdditionType = Contents.ServiceSpecificationContents.AdditionType.ByBuyer;
                    }
                }
            }
            else if (Gaeb90NoteText != null)
            {
                // Called even when LongTexts is null, because GetLongTexts returns early on null.
                GetLongTexts(Gaeb90NoteText.LongTexts);
                // IsBuyerText sets buyer first. Any addition line in the long texts then overrides
                // it, with bidder ranking above buyer.
                if (Gaeb90NoteText.IsBuyerText)
                {
                    Description.AdditionType = Contents.ServiceSpecificationContents.AdditionType.ByBuyer;
                }
                if (Gaeb90NoteText.LongTexts != null)
                {
                    if (Gaeb90NoteText.LongTexts.Any(curr => curr.LongTextAdditionType == LongTextAdditionTypes.ByBidder))
                    {
                        Description.AdditionType = Contents.ServiceSpecificationContents.AdditionType.ByBidder;
                    }
                    else if (Gaeb90NoteText.LongTexts.Any(curr => curr.LongTextAdditionType == LongTextAdditionTypes.ByBuyer))
                    {
                        Description.AdditionType = Contents.ServiceSpecificationContents.AdditionType.ByBuyer;
                    }
                }
            }

            // A whitespace-only short text from any branch, including one left blank after
            // sanitizing, is turned into null.
            if (string.IsNullOrWhiteSpace(Description.ShortText))
            {
                Description.ShortText = null;
            }
        }

        /// <summary>
        /// Source lines are converted in order. A list that is null or empty, or that holds only
        /// lines with blank text and a blank identifier, leaves the description's long text
        /// untouched.
        /// </summary>
        private void GetLongTexts(List<LongText> gaeb90LongTexts)
        {
            if (gaeb90LongTexts == null
                || gaeb90LongTexts.Count == 0
                || gaeb90LongTexts.All(curr => string.IsNullOrWhiteSpace(curr.Text) && string.IsNullOrWhiteSpace(curr.Identifier)))
            {
                return;
            }

            // Get long text segments
            var longTextSegments = new List<LongTextSegment>();
            foreach (var gaebLongText in gaeb90LongTexts)
            {
                // A null addition type falls back to the enum's default value before the switch.
                switch (gaebLongText.LongTextAdditionType.GetValueOrDefault())
                {
                    case LongTextAdditionTypes.None:
                        longTextSegments.Add(new TextSegment()
                        {
                            PlainText = gaebLongText.Text
                        });
                        break;
                    case LongTextAdditionTypes.ByBuyer:
                        longTextSegments.Add(new TextAdditionSegment()
                        {
                            Label = gaebLongText.Identifier,
                            Body = gaebLongText.Text,
                            LongTextAdditionType = LongTextAdditionType.ByBuyer
                        });
                        break;
                    case LongTextAdditionTypes.ByBidder:
                        longTextSegments.Add(new TextAdditionSegment()
                        {
                            Label = gaebLongText.Identifier,
                            Body = gaebLongText.Text,
                            LongTextAdditionType = LongTextAdditionType.ByBidder
                        });
                        break;
                    default:
                        // Any enum value other than the three handled ones stops the conversion
                        // with this exception.
                        throw new NotImplementedException("The given GAEB 90 LongTextAdditionType is not supported.");
                }
            }

            // After the loop, remove all trailing text segments that are empty
            while (longTextSegments.Any() && longTextSegments.Last() is TextSegment segmentToCheck && string.IsNullOrWhiteSpace(segmentToCheck.PlainText))
            {
                // Each pass removes the last segment, but only while that segment is plain text
                // and blank. A trailing addition stops the loop even if its body is empty. For
                // example, [text "A", text "", text " "] becomes [text "A"].
                longTextSegments.Remove(longTextSegments.Last());
            }

            // Return new long text for description
            Description.HtmlLongText = HtmlLongTextUtility.ToHtmlLongText(longTextSegments, true, false, null);

            // For GAEB90, set long text to null if no long text entered and no TextAdditions found
            if (string.IsNullOrWhiteSpace(Description.LongText) && !longTextSegments.OfType<TextAdditionSegment>().Any())
            {
                // LongText is cleared only when it reads as blank after HtmlLongText was set and
                // no addition segment exists. An addition keeps an otherwise empty long text.
                Description.LongText = null;
            }
        }

        /// <summary>
        /// Due to the way the GAEB90 Importer is built, the line ending finding mechanism used in
        /// GAEB90 checks if the last characters of a string are empty and adds a line ending instead.
        /// This causes empty lines at the beginning of a long text additional to being added at the end of one.
        /// <para>
        /// This method removes all empty lines at the beginning, which prevents the import from converting
        /// empty lines at the beginning.
        /// </para>
        /// </summary>
        /// <param name="input"><see cref="string"/></param>
        /// <returns><see cref="string"/></returns>
        public static string RemoveAllEmptyLinesAtBeginning(string input)
        {
            // Null, empty or whitespace-only input is returned as it is, not turned into an empty
            // string.
            if (string.IsNullOrWhiteSpace(input))
            {
                return input;
            }
            // The input is split on the shared line-break pattern, leading blank lines are
            // skipped, and the rest is joined again with AppendLine. Blank lines in the middle are
            // kept, and any non-blank input ends with a line ending. For example, "\n\nA\nB"
            // becomes the lines "A" and "B", each followed by a newline.
            var lines = RegexUtilities.LinebreakRegex.Split(input);

            var result = new System.Text.StringBuilder();
            foreach (var line in lines.SkipWhile(string.IsNullOrWhiteSpace))
            {
                result.AppendLine(line);
            }
            return result.ToString();
        }
    }
}
