/*
 * Builds an ExecutionDescription from a GAEB XML 2.1 performance description. It copies the id,
 * label, number and addendum number, and turns each description entry into a NoteText block
 * through the HTML reader. The optional plugin is notified before any field is filled and again
 * after all of them are. The emptiness check runs only after that second notification, so the
 * plugin's changes decide whether the result is kept. Empty blocks are dropped, and an empty
 * description is discarded by returning null.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V2_1;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_2_1.ServiceSpecification.Elements
{
    internal class GetExecutionDescription
    {
        private readonly tgPerfDescr _gaebXmlExecDescr;
        private readonly GAEBHtmlReader _gaebHtmlReader;

        internal GetExecutionDescription(tgPerfDescr givenGaebxmlExecDescr,
            GAEBHtmlReader gaebHtmlReader)
        {
            // Both dependencies are required at construction, so Get and GetBlock never check
            // them.
            _gaebXmlExecDescr = givenGaebxmlExecDescr ?? throw new ArgumentNullException();
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        internal ExecutionDescription Get(IConverterPlugin importPlugin)
        {
            var executionDescription = new ExecutionDescription();

            importPlugin?.HandleExecutionDescriptionStart(executionDescription, _gaebXmlExecDescr);

            // The id is copied only when the schema object reports it as set and it is not blank;
            // otherwise GaebXmlId keeps its default.
            if (_gaebXmlExecDescr.ShouldSerializeID() && !String.IsNullOrWhiteSpace(_gaebXmlExecDescr.ID))
            {
                executionDescription.GaebXmlId = _gaebXmlExecDescr.ID;
            }

            executionDescription.Label = _gaebXmlExecDescr.PerfLbl;
            executionDescription.Identifier = _gaebXmlExecDescr.PerfNo;
            if (_gaebXmlExecDescr.Description != null && _gaebXmlExecDescr.Description.Count > 0)
            {
                for (int i = 0; i < _gaebXmlExecDescr.Description.Count; i++)
                {
                    // Blocks keep their source order. Entries that GetBlock rejects are skipped,
                    // so there can be fewer blocks than entries.
                    var block = GetBlock(index: i);

                    if (block != null)
                    {
                        executionDescription.Blocks.Add(block);
                    }
                }
            }

            if (!String.IsNullOrWhiteSpace(_gaebXmlExecDescr.CONo))
            {
                executionDescription.AddendumNumber = _gaebXmlExecDescr.CONo;
            }

            importPlugin?.HandleExecutionDescriptionEnd(executionDescription, _gaebXmlExecDescr);

            // AddendumNumber is not part of this check, so a description carrying only an addendum
            // number still returns null.
            if (String.IsNullOrWhiteSpace(executionDescription.Label)
                && String.IsNullOrWhiteSpace(executionDescription.Identifier)
                && !executionDescription.Blocks.Any())
            {
                return null;
            }
            return executionDescription;
        }

        /// <summary>
        /// Serializes the entry at index and passes the result to the HTML reader, which supplies
        /// the long text, short text and addition type. Standard references are then read from the
        /// original entry.
        /// </summary>
        private NoteText GetBlock(int index)
        {
            var newBlock = new NoteText();

            string serializedDescription = _gaebXmlExecDescr.Description[index].Serialize();
            var deserializedDescription = _gaebHtmlReader.DeserializeDescription(serializedDescription);

            newBlock.HtmlLongText = deserializedDescription.HtmlLongText;
            newBlock.HtmlShortText = deserializedDescription.HtmlShortText;
            newBlock.AdditionType = deserializedDescription.AdditionType;
            StandardsReferenceReader.ReadStandardReferences(newBlock, _gaebXmlExecDescr.Description[index]);

            // The block is dropped only when both texts are blank and AdditionType is None, so an
            // addition marker alone keeps an otherwise empty block.
            bool notDescribable = String.IsNullOrWhiteSpace(newBlock.LongText) && String.IsNullOrWhiteSpace(newBlock.ShortText) && newBlock.AdditionType == AdditionType.None;
            if (notDescribable)
            {
                return null;
            }
            return newBlock;
        }
    }
}
