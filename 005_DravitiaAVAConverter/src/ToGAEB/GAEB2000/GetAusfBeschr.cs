/*
 * Converts an execution description into a GAEB 2000 AusfBeschr element, with optional plugin
 * hooks at start and end. It adds a numeric identifier, a label and one description per text
 * block, and returns null when nothing was filled.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.TextConverter;
using System;
using System.Collections.Generic;
using AusfBeschr = Dravitia.GAEB.GAEB2000.GAEB.Elements.AusfBeschr;

namespace Dravitia.AVA.Converter.ToGAEB.GAEB2000
{
    internal static class GetAusfBeschr
    {
        /// <summary>
        /// Null input returns null before any plugin hook runs.
        /// </summary>
        public static AusfBeschr_Element Get(ExecutionDescription input, int order, IConverterPlugin exportPlugin = null, IRtfImageConverter imageConverter = null)
        {
            if (input == null)
            {
                return null;
            }
            var result = new AusfBeschr_Element(order);

            if (exportPlugin != null)
            {
                exportPlugin.HandleExecutionDescriptionStart(input, result);
            }

            int simpleTypesCounter = 0;

            // Apparently numeric-only ausf_nr are required for GAEB 2000, so only numeric identifiers are exported
            if (!string.IsNullOrWhiteSpace(input.Identifier) && decimal.TryParse(input.Identifier, out decimal ausfNr))
            {
                // Identifiers are parsed with decimal.TryParse in the current culture. For
                // example, "12" becomes 12, while "A1" is skipped and the counter does not
                // advance.
                result.AusfNr = new AusfBeschr.AusfNr_Field(simpleTypesCounter++) {Value = ausfNr};
            }

            result.AusfBez = !string.IsNullOrWhiteSpace(input.Label) ? new AusfBeschr.AusfBez_Field(simpleTypesCounter++) { Value = input.Label } : null;

            // Loop through all text blocks the execution description possibly has.
            foreach (var textBlock in input.Blocks)
            {
                // The counter advances for every block, even when GetBeschreibung returns null, so
                // skipped blocks leave gaps in the order numbers.
                var beschreibung = GetBeschreibung.Get(textBlock, imageConverter, simpleTypesCounter++);
                if (beschreibung != null)
                {
                    if (result.Beschreibung == null)
                    {
                        result.Beschreibung = new List<Beschreibung_Element>();
                    }
                    result.Beschreibung.Add(beschreibung);
                }
            }

            if (exportPlugin != null)
            {
                exportPlugin.HandleExecutionDescriptionEnd(input, result);
            }

            // The end hook has already run on the element even when it is discarded here.
            return result.ContentsList().Count != 0 ? result : null;
        }
    }
}
