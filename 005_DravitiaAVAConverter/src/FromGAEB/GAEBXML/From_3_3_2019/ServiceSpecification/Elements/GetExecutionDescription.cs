/*
 * Builds an ExecutionDescription from a GAEB performance description. It copies the id, GUID,
 * label, number and addendum number. Each non-empty description entry becomes one note-text block,
 * converted to HTML by the shared reader and given its standards references. The optional plugin
 * is called once before the fields are filled and once after. Its end hook can still change the
 * object before the emptiness check decides whether null is returned.
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using System;
using System.Linq;
using Dravitia.AVA.Contents.ServiceSpecificationContents;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3_2019.ServiceSpecification.Elements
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
            var avaExecDescr = new ExecutionDescription();

            importPlugin?.HandleExecutionDescriptionStart(avaExecDescr, _gaebXmlExecDescr);

            // The ID is copied only when the schema would serialize it and it is not blank.
            if (_gaebXmlExecDescr.ShouldSerializeID() && !string.IsNullOrWhiteSpace(_gaebXmlExecDescr.ID))
            {
                avaExecDescr.GaebXmlId = _gaebXmlExecDescr.ID;
            }

            // A GUID that fails to parse leaves the Id that the new ExecutionDescription already
            // holds.
            if (_gaebXmlExecDescr.ShouldSerializeGUID() && Guid.TryParse(_gaebXmlExecDescr.GUID, out var guid))
            {
                avaExecDescr.Id = guid;
            }

            avaExecDescr.Label = _gaebXmlExecDescr.PerfLbl;
            avaExecDescr.Identifier = _gaebXmlExecDescr.PerfNo;
            if (_gaebXmlExecDescr.Description != null && _gaebXmlExecDescr.Description.Count > 0)
            {
                // Blocks keep the order of the description entries. Empty entries are skipped, so
                // a block's position can differ from its source index.
                for (int i = 0; i < _gaebXmlExecDescr.Description.Count; i++)
                {
                    var block = GetBlock(i);
                    if (block != null)
                    {
                        avaExecDescr.Blocks.Add(block);
                    }
                }
            }

            if (!string.IsNullOrWhiteSpace(_gaebXmlExecDescr.CONo))
            {
                avaExecDescr.AddendumNumber = _gaebXmlExecDescr.CONo;
            }

            importPlugin?.HandleExecutionDescriptionEnd(avaExecDescr, _gaebXmlExecDescr);

            // Returning null lets GetElement leave the description out entirely.
            if (string.IsNullOrWhiteSpace(avaExecDescr.Label)
                && string.IsNullOrWhiteSpace(avaExecDescr.Identifier)
                && !avaExecDescr.Blocks.Any())
            {
                return null;
            }

            return avaExecDescr;
        }

        /// <summary>
        /// Serializes the description entry at index back to XML and passes it to the HTML reader.
        /// It copies the long text, short text and addition type, then attaches standards
        /// references read from the same entry.
        /// </summary>
        private NoteText GetBlock(int index)
        {
            var avaBlock = new NoteText();

            // Convert the texts to html
            string serializedXml = _gaebXmlExecDescr.Description[index].Serialize();
            var desciption = _gaebHtmlReader.DeserializeDescription(serializedXml);

            avaBlock.HtmlLongText = desciption.HtmlLongText;
            avaBlock.HtmlShortText = desciption.HtmlShortText;
            avaBlock.AdditionType = desciption.AdditionType;

            // Get the Standards Reference
            StandardsReferenceReader.ReadStandardReferences(avaBlock, _gaebXmlExecDescr.Description[index]);

            // The check reads LongText and ShortText rather than the HTML properties set above. A
            // block is kept if either text has content or an addition type is present.
            if (string.IsNullOrWhiteSpace(avaBlock.LongText)
                && string.IsNullOrWhiteSpace(avaBlock.ShortText)
                && avaBlock.AdditionType == AdditionType.None)
            {
                return null;
            }

            return avaBlock;
        }
    }
}
