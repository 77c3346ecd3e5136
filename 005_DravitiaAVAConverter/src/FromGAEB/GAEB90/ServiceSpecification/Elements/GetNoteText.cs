/*
 * Converts a GAEB90 note text into a target note text. GetIDescription fills the texts and
 * addition type, and the source Stlnr supplies a standardized description. The result is null when
 * the converted note has no addition type, no long or short text and no standardized description,
 * so callers must allow for nothing being returned.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.GAEB90.ServiceSpecification.Components;
using Dravitia.GAEB.GAEB90.GAEB;
using System;
using NoteText = Dravitia.AVA.Contents.ServiceSpecificationContents.NoteText;

namespace Dravitia.AVA.Converter.FromGAEB.GAEB90.ServiceSpecification.Elements
{
    internal class GetNoteText
    {
        internal GetNoteText(Dravitia.GAEB.GAEB90.GAEB.NoteText givenGaeb90NoteText)
        {
            Gaeb90NoteText = givenGaeb90NoteText ?? throw new ArgumentNullException();
        }
        private Dravitia.GAEB.GAEB90.GAEB.NoteText Gaeb90NoteText { get; }

        public NoteText Get(IConverterPlugin importPlugin)
        {
            var returnServiceSpecificationElement = new NoteText();
            importPlugin?.HandleNoteTextStart(returnServiceSpecificationElement, Gaeb90NoteText);

            var descriptionConverter = new GetIDescription(returnServiceSpecificationElement, Gaeb90NoteText);
            descriptionConverter.Get();

            ReadStandardizedDescription(returnServiceSpecificationElement);

            // The end hook runs before the emptiness check, so a plugin can add content that keeps
            // the note, or can see a note that is then discarded.
            importPlugin?.HandleNoteTextEnd(returnServiceSpecificationElement, Gaeb90NoteText);

            if (returnServiceSpecificationElement.AdditionType == AdditionType.None
                && string.IsNullOrWhiteSpace(returnServiceSpecificationElement.LongText)
                && string.IsNullOrWhiteSpace(returnServiceSpecificationElement.ShortText)
                && returnServiceSpecificationElement.StandardizedDescription == null)
            {
                // Returning null lets GetElement and its callers skip empty notes without adding
                // them.
                return null;
            }
            return returnServiceSpecificationElement;
        }

        /// <summary>
        /// A non-blank Stlnr becomes the standard reference. Only StLB and STLK set a reference
        /// type; other text systems leave the type at its default.
        /// </summary>
        private void ReadStandardizedDescription(NoteText tempNoteText)
        {
            if (!string.IsNullOrWhiteSpace(Gaeb90NoteText.Stlnr))
            {
                tempNoteText.StandardizedDescription = new Contents.StandardizedDescription
                {
                    StandardReference = Gaeb90NoteText.Stlnr
                };
                switch (Gaeb90NoteText.TextSystemType)
                {
                    case TextSystemType.StLB:
                        {
                            tempNoteText.StandardizedDescription.StandardReferenceType = Contents.StandardReferenceType.StLB;
                            break;
                        }
                    case TextSystemType.STLK:
                        {
                            tempNoteText.StandardizedDescription.StandardReferenceType = Contents.StandardReferenceType.StLK;
                            break;
                        }
                }
            }
        }
    }
}
