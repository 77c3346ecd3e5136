/*
 * Converts a GAEB 2000 note into a NoteText, filling its content from the single Beschreibung
 * through GetBeschreibung with the image converter passed along. Plugin hooks surround the
 * conversion.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.GAEB2000.ReadSpecificGAEB2000Element;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.TextConverter;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEB2000.ServiceSpecification.Elements
{
    internal class GetNoteText
    {
        private readonly Hinweis_Element _gaeb2000NoteText;
        private readonly IRtfImageConverter _imageConverter;
        private NoteText _returnNoteText;
        internal GetNoteText(Hinweis_Element givenGaeb2000NoteText, IRtfImageConverter imageConverter = null)
        {
            // A null element throws immediately, before any plugin hook runs.
            _gaeb2000NoteText = givenGaeb2000NoteText ?? throw new ArgumentNullException();
            _imageConverter = imageConverter;
        }

        internal NoteText Get(IConverterPlugin importPlugin)
        {
            _returnNoteText = new NoteText();

            importPlugin?.HandleNoteTextStart(_returnNoteText, _gaeb2000NoteText);

            // Without a Beschreibung the note is still returned, empty, after the end hook has
            // run.
            if (_gaeb2000NoteText.Beschreibung != null)
            {
                new GetBeschreibung(_gaeb2000NoteText.Beschreibung, _imageConverter).GetDescription(_returnNoteText);
            }

            importPlugin?.HandleNoteTextEnd(_returnNoteText, _gaeb2000NoteText);

            return _returnNoteText;
        }
    }
}
