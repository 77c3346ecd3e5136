/*
 * Converts a note text into a GAEB 2000 note element whose description is built by
 * `GetBeschreibung` at order 0. Optional plugin hooks run at the start and end of the conversion.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.TextConverter;

namespace Dravitia.AVA.Converter.ToGAEB.GAEB2000
{
    internal static class GetHinweis
    {
        public static Hinweis_Element Get(NoteText input, int order, IConverterPlugin exportPlugin = null, IRtfImageConverter imageConverter = null)
        {
            if (input == null)
            {
                return null;
            }
            var elem = new Hinweis_Element(order);
            exportPlugin?.HandleNoteTextStart(input, elem);
            // The end hook runs on both return paths, so the plugin always sees a matching
            // start/end pair even when the note is dropped for having no text or standardized
            // description.
            if (string.IsNullOrWhiteSpace(input.ShortText)
                && string.IsNullOrWhiteSpace(input.LongText)
                && input.StandardizedDescription == null)
            {
                exportPlugin?.HandleNoteTextEnd(input, elem);
                return null;
            }
            elem.Beschreibung = GetBeschreibung.Get(input, imageConverter, 0);
            exportPlugin?.HandleNoteTextEnd(input, elem);
            return elem;
        }
    }
}
