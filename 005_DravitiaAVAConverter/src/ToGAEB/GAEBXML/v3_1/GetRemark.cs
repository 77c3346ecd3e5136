/*
 * Builds a GAEB XML 3.1 remark from a note text, between the plugin's note-text start and end
 * hooks. The result is null when the note is null or has no short text, long text or standardized
 * description. Otherwise it carries the description, the addendum number, a standard text
 * reference and the note's GAEB XML id.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;
using System;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_1
{
    internal static class GetRemark
    {
        public static tgRemark Get(NoteText input, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null)
        {
            var returnObject = new tgRemark();

            // The start hook runs before the null check, so it can receive a null note.
            if (exportPlugin != null)
            {
                exportPlugin.HandleNoteTextStart(input, returnObject);
            }

            // The end hook also runs on this early exit, which keeps start and end calls paired
            // even though the caller gets null.
            if(input == null || string.IsNullOrWhiteSpace(input.ShortText) && string.IsNullOrWhiteSpace(input.LongText) && input.StandardizedDescription == null)
            {
                if (exportPlugin != null)
                {
                    exportPlugin.HandleNoteTextEnd(input, returnObject);
                }
                return null;
            }

            returnObject.Description = new tgDescription
            {
                Item1 = GetDescription.Get(input, gaebExportOptions)
            };

            if (!string.IsNullOrWhiteSpace(input.AddendumNumber))
            {
                returnObject.CONo = input.AddendumNumber;
            }
            // A standard text reference is placed in Description.Item, next to the text in Item1.
            var standardTextReference = GetDescription.GetStandardReference(input);
            if(standardTextReference != null)
            {
                returnObject.Description.Item = standardTextReference;
            }
            returnObject.ID = input.GetGaebXmlId();

            if (exportPlugin != null)
            {
                exportPlugin.HandleNoteTextEnd(input, returnObject);
            }

            return returnObject;
        }
    }
}
