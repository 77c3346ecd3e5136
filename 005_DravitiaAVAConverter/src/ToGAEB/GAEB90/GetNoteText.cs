/*
 * Converts a domain note text into a GAEB90 note text. The long text is built by GetDescription,
 * which also advances the caller's text addition counter, and the short text is placed in front of
 * it as the first long-text entry. Buyer flags and any standard reference are set afterwards,
 * between the two plugin hooks.
 */
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.GAEB90.GAEB;

namespace Dravitia.AVA.Converter.ToGAEB.GAEB90
{
    internal static class GetNoteText
    {
        public static Dravitia.GAEB.GAEB90.GAEB.NoteText Get(Contents.ServiceSpecificationContents.NoteText input, GAEBExportOptions gaebExportOptions, ref int textAdditionMarker, bool isOfferExchangePhase, IConverterPlugin exportPlugin = null)
        {
            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }

            var newNoteText = new Dravitia.GAEB.GAEB90.GAEB.NoteText();

            exportPlugin?.HandleNoteTextStart(input, newNoteText);

            // Set first from the note's own addition type; the ByBidder check below can change it
            // to true.
            newNoteText.IsBuyerText = input.AdditionType == Contents.ServiceSpecificationContents.AdditionType.ByBuyer;
            // The offer flag is passed on so that GetDescription can filter long-text entries for
            // offer exports.
            var longText = new GetDescription(input, gaebExportOptions, isOfferExchangePhase);
            newNoteText.LongTexts = longText.GetLongText(ref textAdditionMarker);
            if (!string.IsNullOrWhiteSpace(input.ShortText))
            {
                if (newNoteText.LongTexts == null)
                {
                    newNoteText.LongTexts = new System.Collections.Generic.List<Dravitia.GAEB.GAEB90.GAEB.LongText>();
                }
                // The short text has its trailing whitespace trimmed and goes in at index 0, ahead
                // of any long-text entries.
                newNoteText.LongTexts.Insert(0, new Dravitia.GAEB.GAEB90.GAEB.LongText()
                {
                    Text = input.ShortText.TrimEnd()
                });


                // Index 1 is now the first entry from the long text; its leading whitespace is
                // trimmed so the two parts join without a blank gap.
                if (newNoteText.LongTexts.Count >= 2)
                {
                    // Cut off the possibly added new-line delimiter from shorttext and longtext.
                    newNoteText.LongTexts[1].Text = newNoteText.LongTexts[1].Text.TrimStart();
                }
            }

            // Any long-text entry marked ByBidder also sets IsBuyerText to true, whatever the
            // note's own addition type.
            if (newNoteText.LongTexts?.Any(l => l.LongTextAdditionType == LongTextAdditionTypes.ByBidder) == true)
            {
                newNoteText.IsBuyerText = true;
            }

            // The reference is cut to 17 characters. Other reference types leave TextSystemType at
            // the value the new object had.
            if (!string.IsNullOrWhiteSpace(input.StandardizedDescription?.StandardReference))
            {
                newNoteText.Stlnr = input.StandardizedDescription.StandardReference.WithMaxLength(17);
                switch (input.StandardizedDescription.StandardReferenceType)
                {
                    case Contents.StandardReferenceType.StLB:
                        newNoteText.TextSystemType = GAEB.GAEB90.GAEB.TextSystemType.StLB;
                        break;
                    case Contents.StandardReferenceType.StLK:
                        newNoteText.TextSystemType = GAEB.GAEB90.GAEB.TextSystemType.STLK;
                        break;
                    default:
                        break;
                }
            }

            // The end hook sees the finished note text and can adjust it before it is returned.
            exportPlugin?.HandleNoteTextEnd(input, newNoteText);

            return newNoteText;
        }
    }
}
