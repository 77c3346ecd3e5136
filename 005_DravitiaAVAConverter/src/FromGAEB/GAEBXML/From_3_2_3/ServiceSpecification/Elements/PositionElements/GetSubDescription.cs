/*
 * Converts one GAEB XML sub-description into a SubDescription. It copies the description texts and
 * addition type, the bidder-entered-quantity flag, the quantity as a formula, the unit, the
 * description ID, the standards references, and SubDNo as the identifier.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2_3;
using System;
using System.Globalization;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_3.ServiceSpecification.Elements.PositionElements
{
    internal class GetSubDescription
    {
        internal GetSubDescription(tgSubDescr givenGaebXmlSubDescription, GAEBHtmlReader gaebHtmlReader)
        {
            // A null sub-description throws an ArgumentNullException with no parameter name.
            if (givenGaebXmlSubDescription == null)
            {
                throw new ArgumentNullException();
            }

            _gaebXmlSubDescription = givenGaebXmlSubDescription;
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        private readonly tgSubDescr _gaebXmlSubDescription;
        private readonly GAEBHtmlReader _gaebHtmlReader;

        internal SubDescription Get()
        {
            var subDescription = new SubDescription();
            // The texts are read only when the description has content; otherwise the text fields
            // stay unset.
            if (_gaebXmlSubDescription.Description?.Item1 != null)
            {
                var text = _gaebXmlSubDescription.Description.Serialize();
                var deserializedDescription= _gaebHtmlReader.DeserializeDescription(text);
                subDescription.HtmlLongText = deserializedDescription.HtmlLongText;
                subDescription.HtmlShortText = deserializedDescription.HtmlShortText;
                subDescription.AdditionType = deserializedDescription.AdditionType;
            }
            if (_gaebXmlSubDescription.QtyTBDSpecified && _gaebXmlSubDescription.QtyTBD == tgYes.Yes)
            {
                subDescription.AmountToBeEnteredByBidder = true;
            }

            if (_gaebXmlSubDescription.ShouldSerializeQty())
            {
                // The list is new here, so index 0 is the calculation just added. Invariant
                // culture keeps a decimal point in every locale, so 12.5 becomes "12.5".
                subDescription.QuantityComponents.Add(new Calculation());
                subDescription.QuantityComponents[0].Formula = _gaebXmlSubDescription.Qty.ToString(CultureInfo.InvariantCulture);
            }
            if(_gaebXmlSubDescription.ShouldSerializeQU())
            {
                subDescription.UnitTag = _gaebXmlSubDescription.QU;
            }
            // The ID and standards references are read only when the description would be
            // serialized. An ID that is blank or whitespace is not copied.
            if (_gaebXmlSubDescription.ShouldSerializeDescription())
            {
                if (!string.IsNullOrWhiteSpace(_gaebXmlSubDescription.Description.ID))
                {
                    subDescription.DescriptionId = _gaebXmlSubDescription.Description.ID;
                }
                StandardsReferenceReader.ReadStandardReferences(subDescription, _gaebXmlSubDescription.Description);
            }
            // SubDNo is copied without any check.
            subDescription.Identifier = _gaebXmlSubDescription.SubDNo;
            return subDescription;
        }
    }
}
