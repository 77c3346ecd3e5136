/*
 * Builds an ExecutionDescription from a GAEB XML performance description by copying its id, label,
 * number and addendum number and converting each description entry into a NoteText block. An
 * optional plugin is called before and after the copy. The result is returned only if something
 * meaningful remains after the plugin's end hook.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3.ServiceSpecification.Elements
{
    internal class GetExecutionDescription
    {
        private readonly tgPerfDescr _gaebXmlExecDescr;
        private readonly GAEBHtmlReader _gaebHtmlReader;

        internal GetExecutionDescription(tgPerfDescr givenGaebXmlExecDescr, GAEBHtmlReader gaebHtmlReader)
        {
            // Both inputs are required; a null description throws without a parameter name.
            _gaebXmlExecDescr = givenGaebXmlExecDescr ?? throw new ArgumentNullException();
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        internal ExecutionDescription? Get(IConverterPlugin? importPlugin)
        {
            var execDescription = new ExecutionDescription();

            // The start hook sees an empty ExecutionDescription, so any value it presets can be
            // overwritten by the copy below.
            if (importPlugin != null)
            {
                importPlugin.HandleExecutionDescriptionStart(execDescription, _gaebXmlExecDescr);
            }

            // The id is taken only when the schema object reports it as set and it is not blank;
            // otherwise GaebXmlId keeps its default.
            if (_gaebXmlExecDescr.ShouldSerializeID() && !string.IsNullOrWhiteSpace(_gaebXmlExecDescr.ID))
            {
                execDescription.GaebXmlId = _gaebXmlExecDescr.ID;
            }

            execDescription.Label = _gaebXmlExecDescr.PerfLbl;
            execDescription.Identifier = _gaebXmlExecDescr.PerfNo;
            if (_gaebXmlExecDescr.Description != null && _gaebXmlExecDescr.Description.Count > 0)
            {
                for (var i = 0; i < _gaebXmlExecDescr.Description.Count; i++)
                {
                    var textBlock = GetBlock(i);
                    if (textBlock != null)
                    {
                        execDescription.Blocks.Add(textBlock);
                    }
                }
            }

            if (!string.IsNullOrWhiteSpace(_gaebXmlExecDescr.CONo))
            {
                execDescription.AddendumNumber = _gaebXmlExecDescr.CONo;
            }

            // The end hook runs before the emptiness check, so anything it adds or clears decides
            // whether a description is returned at all.
            if (importPlugin != null)
            {
                importPlugin.HandleExecutionDescriptionEnd(execDescription, _gaebXmlExecDescr);
            }

            // An addendum number alone does not count, so a description with only CONo set returns
            // null.
            if (!string.IsNullOrWhiteSpace(execDescription.Label)
                || !string.IsNullOrWhiteSpace(execDescription.Identifier)
                || execDescription.Blocks.Any())
            {
                return execDescription;
            }

            return null;
        }

        private NoteText? GetBlock(int index)
        {
            var newTextBlock = new NoteText();
            // Each entry is serialized and read back through the HTML reader to obtain its long
            // text, short text and addition type.
            var serializedBlock = _gaebXmlExecDescr.Description[index].Serialize();
            var deserializedBlock = _gaebHtmlReader.DeserializeDescription(serializedBlock);
            newTextBlock.HtmlLongText = deserializedBlock.HtmlLongText;
            newTextBlock.HtmlShortText = deserializedBlock.HtmlShortText;
            newTextBlock.AdditionType = deserializedBlock.AdditionType;

            StandardsReferenceReader.ReadStandardReferences(newTextBlock, _gaebXmlExecDescr.Description[index]);

            // Blocks with blank texts and no addition type are skipped, so Blocks can end up
            // shorter than the source Description list.
            if (string.IsNullOrWhiteSpace(newTextBlock.LongText) && string.IsNullOrWhiteSpace(newTextBlock.ShortText) && newTextBlock.AdditionType == AdditionType.None)
            {
                return null;
            }

            return newTextBlock;
        }
    }
}
