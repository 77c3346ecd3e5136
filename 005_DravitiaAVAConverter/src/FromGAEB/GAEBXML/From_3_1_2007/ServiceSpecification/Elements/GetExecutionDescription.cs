/*
 * Converts a GAEB XML 3.1 performance description into an ExecutionDescription made of label,
 * identifier, addendum number and one NoteText block per description entry. Each block is
 * serialized and passed through the HTML reader, then standards references are read into it.
 * Blocks with no text and no addition type are dropped. The import plugin is called before the
 * fields are filled and again after they are filled. The whole description is discarded when it
 * ends up with no label, no identifier and no blocks.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2007.ServiceSpecification.Elements
{
    internal class GetExecutionDescription
    {
        private readonly tgPerfDescr _gaebXmlExecDescr;
        private readonly GAEBHtmlReader _gaebHtmlReader;

        /// <summary>
        /// Both arguments are required; a null in either throws.
        /// </summary>
        internal GetExecutionDescription(tgPerfDescr givenGaebXmlExecDescr, GAEBHtmlReader gaebHtmlReader)
        {
            _gaebXmlExecDescr = givenGaebXmlExecDescr ?? throw new ArgumentNullException();
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        internal ExecutionDescription Get(IConverterPlugin importPlugin)
        {
            var returnExecutionDescription = new ExecutionDescription();

            importPlugin?.HandleExecutionDescriptionStart(returnExecutionDescription, _gaebXmlExecDescr);

            // The id is copied only when the schema object reports it should be serialized and it
            // is not blank.
            if (_gaebXmlExecDescr.ShouldSerializeID() && !string.IsNullOrWhiteSpace(_gaebXmlExecDescr.ID))
            {
                returnExecutionDescription.GaebXmlId = _gaebXmlExecDescr.ID;
            }

            returnExecutionDescription.Label = _gaebXmlExecDescr.PerfLbl;

            returnExecutionDescription.Identifier = _gaebXmlExecDescr.PerfNo;

            var descriptionCount = _gaebXmlExecDescr.Description?.Count ?? 0;
            if (descriptionCount > 0)
            {
                // Entries are visited in order, so surviving blocks keep their source order; an
                // entry at index 1 that yields null leaves the blocks from indexes 0 and 2 next to
                // each other.
                for (var descriptionIndex = 0; descriptionIndex < descriptionCount; descriptionIndex++)
                {
                    var rtfAdditionDesc = GetBlock(descriptionIndex);
                    if (rtfAdditionDesc == null) continue;
                    returnExecutionDescription.Blocks.Add(rtfAdditionDesc);
                }
            }

            if (!string.IsNullOrWhiteSpace(_gaebXmlExecDescr.CONo))
            {
                returnExecutionDescription.AddendumNumber = _gaebXmlExecDescr.CONo;
            }

            // The end hook runs before the emptiness check, so values the plugin sets on the
            // result count toward keeping it.
            importPlugin?.HandleExecutionDescriptionEnd(returnExecutionDescription, _gaebXmlExecDescr);

            // Returning null here tells GetElement to leave this description out.
            if (string.IsNullOrWhiteSpace(returnExecutionDescription.Label) && string.IsNullOrWhiteSpace(returnExecutionDescription.Identifier)
                && !returnExecutionDescription.Blocks.Any())
            {
                return null;
            }
            return returnExecutionDescription;
        }

        /// <summary>
        /// Converts the description entry at index. The result is null when LongText and ShortText
        /// are blank and AdditionType is None, for example for an entry with empty text and no
        /// addition.
        /// </summary>
        private NoteText GetBlock(int index)
        {
            var returnNoteText = new NoteText();
            
            var content = _gaebXmlExecDescr.Description[index].Serialize();
            var deserializedDescr = _gaebHtmlReader.DeserializeDescription(content);
            returnNoteText.HtmlLongText = deserializedDescr.HtmlLongText;
            returnNoteText.HtmlShortText = deserializedDescr.HtmlShortText;
            returnNoteText.AdditionType = deserializedDescr.AdditionType;

            // Standards references are read before the emptiness check, which itself looks only at
            // the texts and the addition type.
            StandardsReferenceReader.ReadStandardReferences(returnNoteText, _gaebXmlExecDescr.Description[index]);

            if (string.IsNullOrWhiteSpace(returnNoteText.LongText)
                && string.IsNullOrWhiteSpace(returnNoteText.ShortText)
                && returnNoteText.AdditionType == AdditionType.None)
            {
                return null;
            }

            return returnNoteText;
        }
    }
}
