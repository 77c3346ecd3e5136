/*
 * Builds a NoteText from a GAEB XML 3.2 tgRemark element. The remark's description is serialized
 * to HTML and read back through the shared GAEBHtmlReader to get its texts and addition type. The
 * ID, description ID, standard references and addendum number are then copied. An optional plugin
 * is called before and after this.
 */
using System;
using Dravitia.AVA.Contents.ServiceSpecificationContents;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2013.ServiceSpecification.Elements
{
    internal class GetNoteText
    {
        private readonly GAEB.GAEBXML.Schemas.V3_2.Y2013.tgRemark _gaebXmlNoteText;
        private readonly GAEBHtmlReader _gaebHtmlReader;
        /// <summary>
        /// Holds the result of the latest Get call; each call replaces it with a new NoteText.
        /// </summary>
        private NoteText _returnNoteText;

        internal GetNoteText(GAEB.GAEBXML.Schemas.V3_2.Y2013.tgRemark givenGaebXmlNoteText, GAEBHtmlReader gaebHtmlReader)
        {
            _gaebXmlNoteText = givenGaebXmlNoteText ?? throw new ArgumentNullException();
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        internal NoteText Get(IConverterPlugin importPlugin)
        {
            // Create an instance to return
            _returnNoteText = new NoteText();

            // The start hook receives the NoteText before any field is set.
            importPlugin?.HandleNoteTextStart(_returnNoteText, _gaebXmlNoteText);

            if (_gaebXmlNoteText.ShouldSerializeID()
               && !string.IsNullOrWhiteSpace(_gaebXmlNoteText.ID))
            {
                _returnNoteText.GaebXmlId = _gaebXmlNoteText.ID;
            }

            // Add description
            var html = _gaebXmlNoteText.Description.Serialize();
            var deserializedDescr = _gaebHtmlReader.DeserializeDescription(html, null);

            _returnNoteText.HtmlLongText = deserializedDescr.HtmlLongText;
            _returnNoteText.HtmlShortText = deserializedDescr.HtmlShortText;
            _returnNoteText.AdditionType = deserializedDescr.AdditionType;

            // There might be standardtextrefs in the description (but only if there is a description)
            if (_gaebXmlNoteText.ShouldSerializeDescription())
            {
                // DescriptionId is set only when the remark has a description and that description
                // has a non-blank ID.
                if (!string.IsNullOrWhiteSpace(_gaebXmlNoteText.Description.ID))
                {
                    _returnNoteText.DescriptionId = _gaebXmlNoteText.Description.ID;
                }
                StandardsReferenceReader.ReadStandardReferences(_returnNoteText, _gaebXmlNoteText.Description);
            }

            // Write CONo to addendum if it's specified
            if (!string.IsNullOrWhiteSpace(_gaebXmlNoteText.CONo))
            {
                _returnNoteText.AddendumNumber = _gaebXmlNoteText.CONo;
            }

            importPlugin?.HandleNoteTextEnd(_returnNoteText, _gaebXmlNoteText);

            // Unlike the execution description, a note text is returned even when all its fields
            // are empty.
            return _returnNoteText;
        }
    }
}
