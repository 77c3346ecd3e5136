/*
 * Builds one AVA execution description from a GAEB performance description. It copies the ID,
 * label, number and addendum number, and turns each description entry into a note text block.
 * Entries whose text and addition type are all empty are dropped. If label, identifier and blocks
 * are all empty, no description is returned, and the caller then adds no element. An optional
 * import plugin is called before any value is set and again after all values are set.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2014.ServiceSpecification.Elements
{
    /// <summary>
    /// Each instance handles a single performance description. Create one with the constructor,
    /// then call Get.
    /// </summary>
    internal class GetExecutionDescription
    {
        private readonly tgPerfDescr _gaebXmlExecDescr;
        private readonly GAEBHtmlReader _gaebHtmlReader;

        /// <summary>
        /// Both arguments are required. A null description or HTML reader throws at once, so Get
        /// can use both without checking.
        /// </summary>
        internal GetExecutionDescription(tgPerfDescr givenGaebXmlExecDescr, GAEBHtmlReader gaebHtmlReader)
        {
            _gaebXmlExecDescr = givenGaebXmlExecDescr ?? throw new ArgumentNullException();
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        /// <summary>
        /// Sets the neccessary vales for an execution description retrieved from xml
        /// </summary>
        /// <returns>Returns the corresponding AVA execution description</returns>
        internal ExecutionDescription Get(IConverterPlugin importPlugin)
        {
            var avaExecDescription = new ExecutionDescription();
            // The start hook sees the new, still empty description together with the source node.
            // A null plugin skips both hooks.
            importPlugin?.HandleExecutionDescriptionStart(avaExecDescription, _gaebXmlExecDescr);

            // If ID is not null, set ID attribute
            if (_gaebXmlExecDescr.ShouldSerializeID() && !string.IsNullOrWhiteSpace(_gaebXmlExecDescr.ID))
            {
                avaExecDescription.GaebXmlId = _gaebXmlExecDescr.ID;
            }

            // Label and identifier are copied even when blank; blank values count toward the
            // emptiness check further down.
            avaExecDescription.Label = _gaebXmlExecDescr.PerfLbl;
            avaExecDescription.Identifier = _gaebXmlExecDescr.PerfNo;
            if (_gaebXmlExecDescr.Description != null && _gaebXmlExecDescr.Description.Count > 0)
            {
                // The loop runs by index because GetBlock reads the entry at that position of the
                // source list. GetBlock returns null for empty entries, and those are not added,
                // so the block count can be lower than the entry count.
                for (int i = 0; i < _gaebXmlExecDescr.Description.Count; i++)
                {
                    var currentBlock = GetBlock(i);
                    if (currentBlock != null)
                    {
                        avaExecDescription.Blocks.Add(currentBlock);
                    }
                }
            }
            // A blank addendum number leaves the target's existing value unchanged.
            if (!string.IsNullOrWhiteSpace(_gaebXmlExecDescr.CONo))
            {
                avaExecDescription.AddendumNumber = _gaebXmlExecDescr.CONo;
            }

            // The end hook runs before the emptiness check, so values the plugin sets there can
            // keep the description from being discarded.
            importPlugin?.HandleExecutionDescriptionEnd(avaExecDescription, _gaebXmlExecDescr);

            if (string.IsNullOrWhiteSpace(avaExecDescription.Label) && string.IsNullOrWhiteSpace(avaExecDescription.Identifier) && !avaExecDescription.Blocks.Any())
            {
                return null;
            }

            return avaExecDescription;
        }

        /// <summary>
        /// Gets the desired description block by index
        /// </summary>
        private NoteText GetBlock(int index)
        {
            var noteText = new NoteText();
            var deserializedDescription = _gaebHtmlReader.DeserializeDescription(_gaebXmlExecDescr.Description[index].Serialize());

            noteText.HtmlLongText = deserializedDescription.HtmlLongText;
            noteText.HtmlShortText = deserializedDescription.HtmlShortText;
            noteText.AdditionType = deserializedDescription.AdditionType;

            // Read standards reference
            StandardsReferenceReader.ReadStandardReferences(noteText, _gaebXmlExecDescr.Description[index]);

            // The check uses the plain-text LongText and ShortText together with the addition
            // type. A block with no text and no addition type is discarded, and the caller skips
            // the null.
            if (string.IsNullOrWhiteSpace(noteText.LongText) && string.IsNullOrWhiteSpace(noteText.ShortText) && noteText.AdditionType == AdditionType.None)
            {
                return null;
            }

            return noteText;
        }
    }
}
