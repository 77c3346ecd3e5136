/*
 * Converts a GAEB XML 3.0 performance description into an ExecutionDescription. It copies id,
 * label, number and addendum number, and turns each description entry into a NoteText block
 * through the HTML reader. Plugin hooks run before and after the copying. The result is null when
 * no label, identifier or non-empty block remains.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using System;
using System.Linq;
using tgPerfDescr = Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgPerfDescr;
using Dravitia.AVA.Contents;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_0.ServiceSpecification.Elements
{
    class GetExecutionDescription
    {
        private readonly tgPerfDescr _gaebXmlExecDescr;
        private readonly GAEBHtmlReader _gaebHtmlReader;

        internal GetExecutionDescription(tgPerfDescr givenGaebxmlExecDescr, GAEBHtmlReader gaebHtmlReader)
        {
            _gaebXmlExecDescr = givenGaebxmlExecDescr ?? throw new ArgumentNullException();
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        internal ExecutionDescription Get(IConverterPlugin importPlugin)
        {
            var returnExecDescr = new ExecutionDescription();
            // The start hook sees a fresh, empty object because it runs before any field is
            // copied.
            importPlugin?.HandleExecutionDescriptionStart(returnExecDescr, _gaebXmlExecDescr);
            // The id is taken only when the schema flags it for serialization and it isn't blank;
            // otherwise GaebXmlId keeps its default.
            if (_gaebXmlExecDescr.ShouldSerializeID() &&
                !string.IsNullOrWhiteSpace(_gaebXmlExecDescr.ID))
            {
                returnExecDescr.GaebXmlId = _gaebXmlExecDescr.ID;
            }
            returnExecDescr.Label = _gaebXmlExecDescr.PerfLbl;
            returnExecDescr.Identifier = _gaebXmlExecDescr.PerfNo;

            if (_gaebXmlExecDescr.Description != null &&
                _gaebXmlExecDescr.Description.Count > 0)
            {
                // Blocks keep source order and empty ones are skipped, so three entries with one
                // blank entry give two blocks.
                for (int i = 0; i < _gaebXmlExecDescr.Description.Count; i++)
                {
                    var currentBlock = GetBlock(i);
                    if (currentBlock != null)
                    {
                        returnExecDescr.Blocks.Add(currentBlock);
                    }
                }
            }

            if (!string.IsNullOrWhiteSpace(_gaebXmlExecDescr.CONo))
            {
                returnExecDescr.AddendumNumber = _gaebXmlExecDescr.CONo;
            }

            // The end hook runs before the emptiness test, so anything the plugin sets on Label,
            // Identifier or Blocks decides whether null is returned. Both hooks are called even
            // when the result is then discarded.
            importPlugin?.HandleExecutionDescriptionEnd(returnExecDescr, _gaebXmlExecDescr);

            if (string.IsNullOrWhiteSpace(returnExecDescr.Label) &&
                string.IsNullOrWhiteSpace(returnExecDescr.Identifier) &&
                !returnExecDescr.Blocks.Any())
            {
                return null;
            }

            return returnExecDescr;
        }

        /// <summary>
        /// Serializes the schema entry back to text and lets the HTML reader parse it into long
        /// text, short text and addition type. Standards references are then read from the same
        /// schema entry.
        /// </summary>
        private NoteText GetBlock(int index)
        {
            var currentBlock = new NoteText();
            var rawBlockData = _gaebXmlExecDescr.Description[index].Serialize();
            var deserializedDescription = _gaebHtmlReader.DeserializeDescription(rawBlockData);
            currentBlock.HtmlLongText = deserializedDescription.HtmlLongText;
            currentBlock.HtmlShortText = deserializedDescription.HtmlShortText;
            currentBlock.AdditionType = deserializedDescription.AdditionType;
            StandardsReferenceReader.ReadStandardReferences(currentBlock, _gaebXmlExecDescr.Description[index]);
            // The test uses LongText and ShortText, not the Html properties assigned above. A
            // block without text is still kept when its AdditionType is anything but None.
            if (string.IsNullOrWhiteSpace(currentBlock.LongText) &&
                string.IsNullOrWhiteSpace(currentBlock.ShortText) &&
                currentBlock.AdditionType == AdditionType.None)
            {
                return null;
            }
            return currentBlock;
        }
    }
}
