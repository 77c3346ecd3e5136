/*
 * Builds a NoteText from a GAEB remark node. It copies the ID and addendum number, converts the
 * serialized description through the HTML reader into long text, short text and addition type, and
 * reads the description ID and standards references. An optional import plugin is called once
 * before and once after the fields are filled. Unlike execution descriptions, an empty remark is
 * still returned as a note text.
 */
using Dravitia.AVA.Abstracts;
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
    /// Reads a note text from xml
    /// </summary>
    internal class GetNoteText
    {
        private readonly tgRemark _gaebXmlNoteText;
        private readonly GAEBHtmlReader _gaebHtmlReader;
        /// <summary>
        /// Holds the note text being built; each call to Get replaces it, so the instance keeps
        /// only the latest result.
        /// </summary>
        private NoteText _returnNoteText;

        /// <summary>
        /// Reads a note text from xml
        /// </summary>
        /// <param name="givenGaebXmlNoteText"></param>
        /// <param name="gaebHtmlReader"></param>
        internal GetNoteText(tgRemark givenGaebXmlNoteText, GAEBHtmlReader gaebHtmlReader)
        {
            _gaebXmlNoteText = givenGaebXmlNoteText ?? throw new ArgumentNullException();
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        internal NoteText Get(IConverterPlugin importPlugin)
        {
            _returnNoteText = new NoteText();

            if (importPlugin != null)
            {
                importPlugin.HandleNoteTextStart(_returnNoteText, _gaebXmlNoteText);
            }

            // The ID is taken only when the serializer would emit it and it is not blank.
            if (_gaebXmlNoteText.ShouldSerializeID() && !string.IsNullOrWhiteSpace(_gaebXmlNoteText.ID))
            {
                var currGaebIdGuid = _gaebXmlNoteText.ID;
                _returnNoteText.GaebXmlId = currGaebIdGuid;
            }

            var rawDescription = _gaebXmlNoteText.Description.Serialize();
            DeserializedDescription deserializedDescription = _gaebHtmlReader.DeserializeDescription(rawDescription, null);
            _returnNoteText.HtmlLongText = deserializedDescription.HtmlLongText;
            _returnNoteText.HtmlShortText = deserializedDescription.HtmlShortText;
            _returnNoteText.AdditionType = deserializedDescription.AdditionType;

            // The description ID and standards references are read only when the description would
            // be serialized, while the texts above are converted regardless.
            if (_gaebXmlNoteText.ShouldSerializeDescription())
            {
                if (!string.IsNullOrWhiteSpace(_gaebXmlNoteText.Description.ID))
                {
                    _returnNoteText.DescriptionId = _gaebXmlNoteText.Description.ID;
                }

                // Check for standards
                StandardsReferenceReader.ReadStandardReferences(_returnNoteText, _gaebXmlNoteText.Description);
            }

            if (!string.IsNullOrWhiteSpace(_gaebXmlNoteText.CONo))
            {
                _returnNoteText.AddendumNumber = _gaebXmlNoteText.CONo;
            }

            // The end hook sees the fully filled note text and may still change it before it is
            // returned.
            if (importPlugin != null)
            {
                importPlugin.HandleNoteTextEnd(_returnNoteText, _gaebXmlNoteText);
            }

            return _returnNoteText;
        }
    }
}
