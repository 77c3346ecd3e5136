/*
 * Converts a note text into a GAEB XML 3.3 (2019) remark. The remark wraps the description built
 * by GetDescription together with its id, addendum number, standard reference, GUID and GAEB XML
 * id, and an optional plugin gets a hook before and after.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019
{
    internal static class GetRemark
    {
        public static tgRemark Get(NoteText input, GAEBExportOptions gaebExportOptions = null, IConverterPlugin exportPlugin = null)
        {
            var result = new tgRemark();
            // The start hook runs before any check, so a plugin may receive a null input. The end
            // hook also runs on the empty path, and the result it sees there is then discarded.
            exportPlugin?.HandleNoteTextStart(input, result);
            if (input == null
                || (string.IsNullOrWhiteSpace(input.ShortText) && string.IsNullOrWhiteSpace(input.LongText) && input.StandardizedDescription == null))
            {
                exportPlugin?.HandleNoteTextEnd(input, result);
                return null;
            }
            result.Description = new tgDescription
            {
                Item1 = GetDescription.Get(input, gaebExportOptions)
            };
            if (!string.IsNullOrWhiteSpace(input.DescriptionId))
            {
                result.Description.ID = input.DescriptionId;
            }
            if (!string.IsNullOrWhiteSpace(input.AddendumNumber))
            {
                result.CONo = input.AddendumNumber;
            }
            var standardReference = GetDescription.GetStandardReference(input);
            if (standardReference != null)
            {
                result.Description.Item = standardReference;
            }

            result.GUID = input.Id.ToString();
            result.ID = input.GetGaebXmlId();
            exportPlugin?.HandleNoteTextEnd(input, result);
            return result;
        }
    }
}
