/*
 * Turns a note text into a GAEB 3.3 remark. The remark carries the note's description, description
 * id, addendum number, standard reference and GAEB XML id. An optional plugin is notified at the
 * start and at the end; the end hook runs on the null-returning path as well as on the normal
 * path.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3
{
    internal static class GetRemark
    {
        /// <summary>
        /// Returns null if the NoteText is null or empty overall
        /// </summary>
        public static tgRemark Get(NoteText input, GAEBExportOptions gaebExportOptions = null, IConverterPlugin exportPlugin = null)
        {
            var returnObject = new tgRemark();
            // The start hook runs before the emptiness check, so it can receive a null input and a
            // remark that is then thrown away.
            exportPlugin?.HandleNoteTextStart(input, returnObject);
            // A note counts as empty only when its short text and long text are both blank and it
            // has no standardized description.
            if (input == null || string.IsNullOrWhiteSpace(input.ShortText) && string.IsNullOrWhiteSpace(input.LongText) && input.StandardizedDescription == null)
            {
                exportPlugin?.HandleNoteTextEnd(input, returnObject);
                return null;
            }

            returnObject.Description = new tgDescription
            {
                Item1 = GetDescription.Get(input, gaebExportOptions),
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
                // The standard reference goes into Description.Item, alongside the description
                // text in Item1.
                returnObject.Description.Item = standardReference;
            }

            returnObject.ID = input.GetGaebXmlId();

            exportPlugin?.HandleNoteTextEnd(input, returnObject);
            return returnObject;
        }
    }
}
