/*
 * Converts a GAEB XML 3.0 sub-description into the converter's SubDescription: texts through the
 * shared HTML reader, a flag for a quantity entered by the bidder, a quantity formula, the unit,
 * standard references and the identifier. Both constructor arguments must be non-null, and Get
 * builds a fresh object on each call.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using System;
using System.Globalization;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_0.ServiceSpecification.Elements.PositionElements
{
    internal class GetSubDescription
    {
        private readonly Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgSubDescr _gaebXmlSubDescription;
        private readonly GAEBHtmlReader _gaebHtmlReader;

        internal GetSubDescription(Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgSubDescr givenGaebXmlSubDescription, GAEBHtmlReader gaebHtmlReader)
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

            // Texts are read only when the description has content in Item1. A description without
            // it is still scanned for standard references below.
            if (_gaebXmlSubDescription.Description?.Item1 != null)
            {
                var xmlFormattedDescription = _gaebXmlSubDescription.Description.Serialize();
                var deserializedDescription = _gaebHtmlReader.DeserializeDescription(xmlFormattedDescription);
                returnObject.HtmlLongText = deserializedDescription.HtmlLongText;
                returnObject.HtmlShortText = deserializedDescription.HtmlShortText;
                returnObject.AdditionType = deserializedDescription.AdditionType;
            }

            if (_gaebXmlSubDescription.ShouldSerializeItemElementName())
            {
                if (_gaebXmlSubDescription.ItemElementName == Dravitia.GAEB.GAEBXML.Schemas.V3_0.ItemChoiceType3.QtyTBD)
                {
                    returnObject.AmountToBeEnteredByBidder = true;
                }
            }

            if (_gaebXmlSubDescription.ShouldSerializeQty())
            {
                returnObject.QuantityComponents.Add(new Calculation());
                // The quantity becomes a single formula string in invariant culture, so 12.5 stays
                // "12.5" rather than "12,5", at index zero of the new list.
                returnObject.QuantityComponents[0].Formula = _gaebXmlSubDescription.Qty.ToString(CultureInfo.InvariantCulture);
            }

            if (_gaebXmlSubDescription.ShouldSerializeQU())
            {
                returnObject.UnitTag = _gaebXmlSubDescription.QU;
            }

            if (_gaebXmlSubDescription.ShouldSerializeDescription())
            {
                StandardsReferenceReader.ReadStandardReferences(returnObject, _gaebXmlSubDescription.Description);
            }

            // SubDNo is copied unchanged, even when it is unset.
            returnObject.Identifier = _gaebXmlSubDescription.SubDNo;

            return returnObject;
        }
    }
}
