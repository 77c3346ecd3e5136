/*
 * Builds an ExecutionDescription from a GAEB performance description node. It copies the node's
 * ID, label, number and addendum number, and turns each description entry into a NoteText block
 * through the HTML reader. An import plugin, when given, is called before and after the fields are
 * filled, so it can alter the result at both points. A description left with no label, no
 * identifier and no blocks is returned as null, which the caller treats as absent.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2_3;
using HtmlAgilityPack;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_3.ServiceSpecification.Elements
{
    /// <summary>
    /// Interprets an execution description xml object and returns an executiondescription
    /// </summary>
    internal class GetExecutionDescription
    {
        private readonly tgPerfDescr _gaebXmlExecDescr;
        private readonly GAEBHtmlReader _gaebHtmlReader;
        
        /// <summary>
        /// Interprets an execution description xml object and returns an executiondescription
        /// </summary>
        /// <param name="givenGaebXmlExecDescr"></param>
        /// <param name="gaebHtmlReader"></param>
        internal GetExecutionDescription(tgPerfDescr givenGaebXmlExecDescr, GAEBHtmlReader gaebHtmlReader)
        {
            // Both arguments are required; the exception for the node carries no parameter name.
            _gaebXmlExecDescr = givenGaebXmlExecDescr ?? throw new ArgumentNullException();
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        internal ExecutionDescription Get(IConverterPlugin importPlugin)
        {
            var retExecDescr = new ExecutionDescription();

            if (importPlugin != null)
            {
                importPlugin.HandleExecutionDescriptionStart(retExecDescr, _gaebXmlExecDescr);
            }

            // The ID is copied only when the serializer would write it and it holds visible text.
            if (_gaebXmlExecDescr.ShouldSerializeID() && !string.IsNullOrWhiteSpace(_gaebXmlExecDescr.ID))
            {
                retExecDescr.GaebXmlId = _gaebXmlExecDescr.ID;
            }

            retExecDescr.Label = _gaebXmlExecDescr.PerfLbl;
            retExecDescr.Identifier = _gaebXmlExecDescr.PerfNo;

            if (_gaebXmlExecDescr.Description != null && _gaebXmlExecDescr.Description.Count > 0)
            {
                // Blocks are added in source order, and entries that GetBlock rejects leave no
                // gap.
                for (var i = 0; i < _gaebXmlExecDescr.Description.Count; i++)
                {
                    NoteText currBlock = GetBlock(i);
                    if (currBlock != null)
                    {
                        retExecDescr.Blocks.Add(currBlock);
                    }
                }
            }
            if (!string.IsNullOrWhiteSpace(_gaebXmlExecDescr.CONo))
            {
                retExecDescr.AddendumNumber = _gaebXmlExecDescr.CONo;
            }

            if (importPlugin != null)
            {
                importPlugin.HandleExecutionDescriptionEnd(retExecDescr, _gaebXmlExecDescr);
            }

            // This check runs after the end hook, so a plugin that sets a label keeps an otherwise
            // empty description. An addendum number or GAEB ID alone does not keep it.
            if (string.IsNullOrWhiteSpace(retExecDescr.Label) && string.IsNullOrWhiteSpace(retExecDescr.Identifier) && !retExecDescr.Blocks.Any())
            { return null; }
            else { return retExecDescr; }
        }


        /// <summary>
        /// Serializes the indexed description back to XML, lets the HTML reader split it into long
        /// text, short text and addition type, then attaches standards references. A block with
        /// blank LongText and ShortText and AdditionType.None yields null. The check ignores any
        /// standards references read just before it.
        /// </summary>
        private NoteText GetBlock(int index)
        {
            var retBlock = new NoteText();
            var rawDescription = _gaebXmlExecDescr.Description[index].Serialize();
            DeserializedDescription deserializedDescription = _gaebHtmlReader.DeserializeDescription(rawDescription, null);
            retBlock.HtmlLongText = deserializedDescription.HtmlLongText;
            retBlock.HtmlShortText = deserializedDescription.HtmlShortText;
            retBlock.AdditionType = deserializedDescription.AdditionType;

            StandardsReferenceReader.ReadStandardReferences(retBlock, _gaebXmlExecDescr.Description[index]);

            if (string.IsNullOrWhiteSpace(retBlock.LongText) && string.IsNullOrWhiteSpace(retBlock.ShortText) && retBlock.AdditionType == AdditionType.None)
            {
                return null;
            }

            return retBlock;
        }
    }
}
