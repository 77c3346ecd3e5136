/*
 * Converts a GAEB XML 2.1 sub-description of a position into a SubDescription. Its texts and
 * addition type go through the HTML reader. It also records whether the bidder must enter the
 * quantity, the quantity as a formula string, the unit, any standards references and the
 * identifier.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V2_1;

using System;
using System.Globalization;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_2_1.ServiceSpecification.Elements.PositionElements
{
    internal class GetSubDescription
    {
        internal GetSubDescription(tgSubDescr givenGaebXmlSubDescription, GAEBHtmlReader gaebHtmlReader)
        {
            // A null sub-description throws an ArgumentNullException with no parameter name.
            _gaebXmlSubDescription = givenGaebXmlSubDescription ?? throw new ArgumentNullException();
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(paramName: nameof(gaebHtmlReader));
        }

        internal SubDescription Get()
        {
            var subDescription = new SubDescription();

            // Texts are read only when the description has content in Item1. Otherwise they stay
            // unset.
            if (_gaebXmlSubDescription.Description?.Item1 != null)
            {
                var serializedDescription = _gaebXmlSubDescription.Description.Serialize();
                var deserializedDescription = _gaebHtmlReader.DeserializeDescription(serializedDescription);
                subDescription.HtmlLongText = deserializedDescription.HtmlLongText;
                subDescription.HtmlShortText = deserializedDescription.HtmlShortText;
                subDescription.AdditionType = deserializedDescription.AdditionType;
            }

            // QtyTBD marks the quantity as one to be entered by the bidder.
            if (_gaebXmlSubDescription.ShouldSerializeItemElementName() && _gaebXmlSubDescription.ItemElementName == ItemChoiceType3.QtyTBD)
            {
                subDescription.AmountToBeEnteredByBidder = true;
            }

            if (_gaebXmlSubDescription.ShouldSerializeQty())
            {
                // The SubDescription is new, so the added calculation is at index 0. A quantity of
                // 12.5 becomes the formula "12.5" in any culture, never "12,5".
                subDescription.QuantityComponents.Add(new Calculation());
                subDescription.QuantityComponents[0].Formula = _gaebXmlSubDescription.Qty.ToString(CultureInfo.InvariantCulture);
            }

            if (_gaebXmlSubDescription.ShouldSerializeQU())
            {
                subDescription.UnitTag = _gaebXmlSubDescription.QU;
            }

            if (_gaebXmlSubDescription.ShouldSerializeDescription())
            {
                // Standards references are read whenever a description is serialized, even when
                // Item1 is null and the texts above were skipped.
                StandardsReferenceReader.ReadStandardReferences(subDescription, _gaebXmlSubDescription.Description);
            }

            // SubDNo is copied as it is, with no trimming or parsing.
            subDescription.Identifier = _gaebXmlSubDescription.SubDNo;

            return subDescription;
        }

        private readonly tgSubDescr _gaebXmlSubDescription;
        private readonly GAEBHtmlReader _gaebHtmlReader;
    }
}
