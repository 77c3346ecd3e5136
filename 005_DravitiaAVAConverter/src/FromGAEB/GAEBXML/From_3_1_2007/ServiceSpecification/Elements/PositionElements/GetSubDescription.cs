/*
 * Converts a GAEB XML sub-description into an AVA SubDescription by reading its text, quantity,
 * unit, standard references and identifier. The constructor rejects a null sub-description or HTML
 * reader. Get builds and returns a new object on each call without changing the source.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2007.ProjectInformation;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007;
using System;
using System.Globalization;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2007.ServiceSpecification.Elements.PositionElements
{
    internal class GetSubDescription
    {
        private readonly tgSubDescr _gaebXmlSubDescription;
        private readonly GAEBHtmlReader _gaebHtmlReader;

        internal GetSubDescription(tgSubDescr givenGaebXmlSubDescription, GAEBHtmlReader gaebHtmlReader)
        {
            if (givenGaebXmlSubDescription == null)
            {
                throw new ArgumentNullException();
            }

            _gaebXmlSubDescription = givenGaebXmlSubDescription;
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        internal SubDescription Get()
        {
            var returnObject = new SubDescription();

            // Text is deserialized only when the description holds content in Item1; a description
            // without it yields no texts and no addition type.
            if (_gaebXmlSubDescription.Description?.Item1 != null)
            {
                var serializedText = _gaebXmlSubDescription.Description.Serialize();
                var deserializedText = _gaebHtmlReader.DeserializeDescription(serializedText);
                returnObject.HtmlLongText = deserializedText.HtmlLongText;
                returnObject.HtmlShortText = deserializedText.HtmlShortText;
                returnObject.AdditionType = deserializedText.AdditionType;
            }

            // The quantity is to be entered by the bidder
            if (_gaebXmlSubDescription.ShouldSerializeItemElementName() &&
                _gaebXmlSubDescription.ItemElementName == ItemChoiceType2.QtyTBD)
            {
                // This flag and a given quantity are set independently, so both can appear on the
                // same result.
                returnObject.AmountToBeEnteredByBidder = true;
            }

            if (_gaebXmlSubDescription.ShouldSerializeQty())
            {
                // The quantity becomes a single calculation whose formula is its invariant-culture
                // string, so 12.5 gives "12.5" regardless of the machine's locale.
                returnObject.QuantityComponents.Add(new Calculation());
                returnObject.QuantityComponents[0].Formula = _gaebXmlSubDescription.Qty.ToString(CultureInfo.InvariantCulture);
            }

            if (_gaebXmlSubDescription.ShouldSerializeQU())
            {
                returnObject.UnitTag = _gaebXmlSubDescription.QU;
            }

            // There may be other types of references in here as well, not only standards, but this seems to be the most major one
            if (_gaebXmlSubDescription.ShouldSerializeDescription())
            {
                // Standard references are read whenever the description element is present, even
                // if the Item1 check above skipped the text.
                StandardsReferenceReader.ReadStandardReferences(returnObject, _gaebXmlSubDescription.Description);
            }

            // SubDNo is copied as it is, even when it is absent.
            returnObject.Identifier = _gaebXmlSubDescription.SubDNo;

            return returnObject;
        }
    }
}
