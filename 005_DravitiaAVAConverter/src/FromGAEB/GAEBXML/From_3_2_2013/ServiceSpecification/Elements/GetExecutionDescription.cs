/*
 * Builds an ExecutionDescription from a GAEB XML 3.2 tgPerfDescr element, copying its ID, label,
 * number and addendum number and turning each description entry into a NoteText block. Each block
 * goes through the shared GAEBHtmlReader and the standards reference reader. An optional plugin is
 * called before and after the copy. Get yields null when the result has no label, no identifier
 * and no blocks.
 */
using System;
using Dravitia.AVA.Contents.ServiceSpecificationContents;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2013.ServiceSpecification.Elements
{
    internal class GetExecutionDescription
    {
        /// <summary>
        /// Source element; the constructor rejects null, so Get can read it without checks.
        /// </summary>
        private readonly GAEB.GAEBXML.Schemas.V3_2.Y2013.tgPerfDescr _gaebXmlExecDescr;
        private readonly GAEBHtmlReader _gaebHtmlReader;

        internal GetExecutionDescription(GAEB.GAEBXML.Schemas.V3_2.Y2013.tgPerfDescr givenGaebXmlExecDescr, GAEBHtmlReader gaebHtmlReader)
        {
            _gaebXmlExecDescr = givenGaebXmlExecDescr ?? throw new ArgumentNullException();
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        internal ExecutionDescription Get(IConverterPlugin importPlugin)
        {
            var returnExecDescr = new ExecutionDescription();

            // Runs before any value is copied, so the plugin sees an empty ExecutionDescription.
            importPlugin?.HandleExecutionDescriptionStart(returnExecDescr, _gaebXmlExecDescr);

            // The ID is copied only when the element reports it should be serialized and it is not
            // blank.
            if (_gaebXmlExecDescr.ShouldSerializeID() && !string.IsNullOrWhiteSpace(_gaebXmlExecDescr.ID))
            {
                returnExecDescr.GaebXmlId = _gaebXmlExecDescr.ID;
            }
            returnExecDescr.Label = _gaebXmlExecDescr.PerfLbl;
            returnExecDescr.Identifier = _gaebXmlExecDescr.PerfNo;
            if (_gaebXmlExecDescr.Description != null
                && _gaebXmlExecDescr.Description.Count > 0)
            {
                for (int i = 0; i < _gaebXmlExecDescr.Description.Count; i++)
                {
                    // Empty blocks come back as null and are skipped, so Blocks keeps the
                    // remaining entries in source order.
                    var parsedDescription = GetBlock(i);
                    if (parsedDescription != null)
                    {
                        returnExecDescr.Blocks.Add(parsedDescription);
                    }
                }
            }

            if (!string.IsNullOrWhiteSpace(_gaebXmlExecDescr.CONo))
            {
                returnExecDescr.AddendumNumber = _gaebXmlExecDescr.CONo;
            }

            importPlugin?.HandleExecutionDescriptionEnd(returnExecDescr, _gaebXmlExecDescr);

            // This check runs after the end hook, so content the plugin adds is counted; an
            // AddendumNumber alone still gives null.
            if (string.IsNullOrWhiteSpace(returnExecDescr.Label)
                && string.IsNullOrWhiteSpace(returnExecDescr.Identifier)
                && returnExecDescr.Blocks.Count == 0)
            {
                return null;
            }

            return returnExecDescr;
        }

        private NoteText GetBlock(int index)
        {
            var block = new NoteText();

            // Each description entry is serialized to HTML and read back through the HTML reader,
            // which supplies the long text, short text and addition type.
            var html = _gaebXmlExecDescr.Description[index].Serialize();
            var deserializedDescr = _gaebHtmlReader.DeserializeDescription(html, null);

            block.HtmlLongText = deserializedDescr.HtmlLongText;
            block.HtmlShortText = deserializedDescr.HtmlShortText;
            block.AdditionType = deserializedDescr.AdditionType;

            StandardsReferenceReader.ReadStandardReferences(block, _gaebXmlExecDescr.Description[index]);

            // Test for others filled parts before deleting block
            if (string.IsNullOrWhiteSpace(block.LongText)
                && string.IsNullOrWhiteSpace(block.ShortText)
                && block.AdditionType == AdditionType.None)
            {
                // A block is dropped when both texts are blank and AdditionType is None, even if
                // standard references were read into it.
                return null;
            }

            return block;
        }

    }
}
