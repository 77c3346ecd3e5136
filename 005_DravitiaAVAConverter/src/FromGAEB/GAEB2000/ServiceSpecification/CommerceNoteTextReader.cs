/*
 * Places the notes (Hinweis) of a GAEB 2000 order element into a service specification whose
 * positions are already present. Each note keeps its place relative to the BestPosition elements
 * around it. The raw children are walked in document order while counting positions, and that
 * count picks the insert index for each note.
 */
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEB2000.ServiceSpecification
{
    internal class CommerceNoteTextReader
    {
        private readonly GAEB.GAEB2000.GAEB.Elements.Bestellung_Element _bestellung_Element;
        private readonly IConverterPlugin _converterPlugin;
        private readonly TextConverter.IRtfImageConverter _imageConverter;

        public CommerceNoteTextReader(
            GAEB.GAEB2000.GAEB.Elements.Bestellung_Element bestellung_Element,
            IConverterPlugin converterPlugin,
            TextConverter.IRtfImageConverter imageConverter)
        {
            _bestellung_Element = bestellung_Element;
            _converterPlugin = converterPlugin;
            _imageConverter = imageConverter;
        }

        public void ReadNoteTextsFromBestellungElement(Contents.ServiceSpecification servSpec)
        {
            var allChildElements = _bestellung_Element.RawElement?.Objects?
                .OfType<GAEB.GAEB2000.GAEB2000ElementRaw>()
                .ToList();
            // No Child Elements, no notes possible
            if (allChildElements?.Any() != true)
            {
                return;
            }

            // Holds the number of BestPosition children seen so far. This assumes the top-level
            // positions in Elements follow the same order as those children.
            var positionsCount = 0;

            foreach (var element in allChildElements)
            {
                // Names are compared case-insensitively. Children with any other name are ignored.
                if (element.Name?.ToUpperInvariant() == "BestPosition".ToUpperInvariant())
                {
                    positionsCount++;
                }
                else if (element.Name?.ToUpperInvariant() == "Hinweis".ToUpperInvariant())
                {
                    var hinweiseElement = new GAEB.GAEB2000.GAEB.Elements.Hinweis_Element(0);
                    hinweiseElement.SetFromRawObject(element);

                    var avaNoteText = new Elements.GetNoteText(hinweiseElement, _imageConverter).Get(_converterPlugin);

                    // A note before the first BestPosition goes after the leading run of NoteText
                    // elements, so leading notes keep their document order.
                    if (positionsCount == 0)
                    {
                        var positionInsertIndex = servSpec.Elements.TakeWhile(e => e is Contents.ServiceSpecificationContents.NoteText).Count();
                        servSpec.Elements.Insert(positionInsertIndex, avaNoteText);
                    }
                    else
                    {
                        // Otherwise the note goes just before the position with zero-based index
                        // positionsCount, which places it after positionsCount positions. If there
                        // are not that many positions, it is appended. Example: after two
                        // BestPositions with elements [Note, Pos, Pos, Pos], Skip(2) leaves the
                        // Pos at index 3, so the note lands at 3. Inserted notes are not
                        // positions, so later counts stay aligned.
                        var positionInsertIndex = servSpec.Elements.Select((e, i) => new { e, i })
                            .Where(x => x.e is Contents.ServiceSpecificationContents.Position)
                            .Skip(positionsCount)
                            .Select(x => (int?)x.i)
                            .FirstOrDefault() ?? servSpec.Elements.Count;
                        servSpec.Elements.Insert(positionInsertIndex, avaNoteText);
                    }
                }
            }
        }
    }
}
