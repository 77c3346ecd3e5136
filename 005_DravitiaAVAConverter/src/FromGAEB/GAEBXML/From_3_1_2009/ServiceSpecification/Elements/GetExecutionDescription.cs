/*
 * Builds an ExecutionDescription from a GAEB XML performance description. It copies the ID, label,
 * number and addendum number, and turns each description entry into a NoteText block through the
 * HTML reader. Blocks without content are left out. The plugin's start and end hooks run around
 * the copying. The whole result is returned as null when it ends up with no label, no identifier
 * and no blocks.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2009.ServiceSpecification.Elements
{
    internal class GetExecutionDescription
    {
        private readonly tgPerfDescr _gaebXmlExecDescr;
        private readonly GAEBHtmlReader _gaebHtmlReader;

        internal GetExecutionDescription(tgPerfDescr givenGaebXmlExecDescr, GAEBHtmlReader gaebHtmlReader)
        {
            _gaebXmlExecDescr = givenGaebXmlExecDescr ?? throw new ArgumentNullException();
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        internal ExecutionDescription Get(IConverterPlugin importPlugin)
        {
            var newExecDescr = new ExecutionDescription();

            // execute importPlugin (manual) code
            importPlugin?.HandleExecutionDescriptionStart(newExecDescr, _gaebXmlExecDescr);

            // The ID is copied only when the schema object reports it as serializable and it is
            // not blank, so GaebXmlId keeps its default otherwise.
            if (_gaebXmlExecDescr.ShouldSerializeID() && !string.IsNullOrWhiteSpace(_gaebXmlExecDescr.ID))
            {
                newExecDescr.GaebXmlId = _gaebXmlExecDescr.ID;
            }

            newExecDescr.Label = _gaebXmlExecDescr.PerfLbl;
            newExecDescr.Identifier = _gaebXmlExecDescr.PerfNo;

            if (_gaebXmlExecDescr.Description != null &&
                _gaebXmlExecDescr.Description.Count > 0)
            {
                for (int i = 0; i < _gaebXmlExecDescr.Description.Count; i++)
                {
                    // GetBlock returns null for empty entries. The block count can therefore be
                    // lower than Description.Count.
                    var currentBlock = GetBlock(i);
                    if (currentBlock != null)
                    {
                        newExecDescr.Blocks.Add(currentBlock);
                    }
                }
            }

            if (!string.IsNullOrWhiteSpace(_gaebXmlExecDescr.CONo))
            {
                newExecDescr.AddendumNumber = _gaebXmlExecDescr.CONo;
            }

            // execute importPlugin (manual) code
            importPlugin?.HandleExecutionDescriptionEnd(newExecDescr, _gaebXmlExecDescr);

            // This check runs after the end hook, so anything the plugin fills in counts toward
            // keeping the description.
            if (string.IsNullOrWhiteSpace(newExecDescr.Label) &&
                string.IsNullOrWhiteSpace(newExecDescr.Identifier) &&
                !newExecDescr.Blocks.Any())
            {
                return null;
            }

            return newExecDescr;
        }

        /// <summary>
        /// Serializes the description entry at the given index and reads it back through the HTML
        /// reader, which supplies long text, short text and addition type. Standard references are
        /// then read from the raw entry.
        /// </summary>
        private NoteText GetBlock(int index)
        {
            var newBlock = new NoteText();

            string serializedDescription = _gaebXmlExecDescr.Description[index].Serialize();
            var deserializedDescription = _gaebHtmlReader.DeserializeDescription(serializedDescription, null);

            newBlock.HtmlLongText = deserializedDescription.HtmlLongText;
            newBlock.HtmlShortText = deserializedDescription.HtmlShortText;
            newBlock.AdditionType = deserializedDescription.AdditionType;

            StandardsReferenceReader.ReadStandardReferences(newBlock, _gaebXmlExecDescr.Description[index]);

            // Standard references are not part of this test. A block whose only content is
            // standard references is dropped.
            if (string.IsNullOrWhiteSpace(newBlock.LongText) &&
                string.IsNullOrWhiteSpace(newBlock.ShortText) &&
                newBlock.AdditionType == AdditionType.None)
            {
                return null;
            }

            return newBlock;
        }
    }
}
