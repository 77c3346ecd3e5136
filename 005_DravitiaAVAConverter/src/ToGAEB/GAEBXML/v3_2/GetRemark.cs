/*
 * Turns a note text into a GAEB XML 3.2 remark element holding one description, its id, addendum
 * number, standard reference and GAEB id. The plugin's start and end hooks run around the mapping,
 * and they also run when the note is null or empty and null is returned.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2
{
    internal static class GetRemark
    {
        public static tgRemark Get(NoteText input, GAEBExportOptions gaebExportOptions = null, IConverterPlugin exportPlugin = null)
        {
            var returnObject = new tgRemark();
            // The start hook fires before the null check, so the plugin can receive a null note.
            exportPlugin?.HandleNoteTextStart(input, returnObject);

            // A note with no short text, no long text and no standardized description produces no
            // remark.
            if (input == null
                || (string.IsNullOrWhiteSpace(input.ShortText)
                && string.IsNullOrWhiteSpace(input.LongText)
                && input.StandardizedDescription == null))
            {
                exportPlugin?.HandleNoteTextEnd(input, returnObject);
                return null;
            }

            returnObject.Description = new tgDescription
            {
                Item1 = GetDescription.Get(input, gaebExportOptions)
            };

            if (!string.IsNullOrWhiteSpace(input.DescriptionId))
            {
                returnObject.Description.ID = input.DescriptionId;
            }

            if (!string.IsNullOrWhiteSpace(input.AddendumNumber))
            {
                returnObject.CONo = input.AddendumNumber;
            }

            var standardReference = GetDescription.GetStandardReference(input);
            if (standardReference != null)
            {
                // The reference is set on the description entry built above, so the text and its
                // reference share one entry.
                returnObject.Description.Item = standardReference;
            }

            returnObject.ID = input.GetGaebXmlId();

            exportPlugin?.HandleNoteTextEnd(input, returnObject);

            return returnObject;
        }
    }
}
