using Dravitia.AVA.Contents.ServiceSpecificationContents;
using System;
using System.Globalization;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3.ServiceSpecification.Elements.PositionElements
{
    using GAEBXML = Dravitia.GAEB.GAEBXML.Schemas.V3_3;

    /// <summary>
    /// Builds a SubDescription from a GAEB sub-description. Only the description text, quantity,
    /// unit, references and identifier are read.
    /// </summary>
    internal class GetSubDescription
    {
        internal GetSubDescription(GAEBXML.tgSubDescr givenGaebXmlSubDescription, GAEBHtmlReader gaebHtmlReader)
        {
            if (givenGaebXmlSubDescription == null)
            {
                throw new ArgumentNullException();
            }
            _gaebXmlSubDescription = givenGaebXmlSubDescription;
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        private readonly GAEBXML.tgSubDescr _gaebXmlSubDescription;
        private readonly GAEBHtmlReader _gaebHtmlReader;

        internal SubDescription Get()
        {
            var subDescription = new SubDescription();

            // The description can either be a string or a reference to a description block
            // in a later path
            if (_gaebXmlSubDescription.Description?.Item1 != null)
            {
                var descriptionAsString = _gaebXmlSubDescription.Description.Serialize();
                var deserializedDescription = _gaebHtmlReader.DeserializeDescription(descriptionAsString);
                subDescription.HtmlLongText = deserializedDescription.HtmlLongText;
                subDescription.HtmlShortText = deserializedDescription.HtmlShortText;
                subDescription.AdditionType = deserializedDescription.AdditionType;
            }

            // Amount that is to be entered by bidder?
            if (_gaebXmlSubDescription.QtyTBDSpecified
                && _gaebXmlSubDescription.QtyTBD == GAEBXML.tgYes.Yes)
            {
                subDescription.AmountToBeEnteredByBidder = true;
            }

            // Further processing: Are there calculations assigned?
            if (_gaebXmlSubDescription.ShouldSerializeQty())
            {
                // The fixed quantity is formatted with the invariant culture so that the decimal
                // point does not depend on the machine's locale.
                subDescription.QuantityComponents.Add(new Calculation());

                // The quantity is just a fixed value here, thus being put in as a calc result
                subDescription.QuantityComponents[0].Formula
                    = _gaebXmlSubDescription.Qty.ToString(CultureInfo.InvariantCulture);
            }

            // Unit tag to identify the element
            if (_gaebXmlSubDescription.ShouldSerializeQU())
            {
                subDescription.UnitTag = _gaebXmlSubDescription.QU;
            }

            // Description includes standard references
            if (_gaebXmlSubDescription.ShouldSerializeDescription())
            {
                if (!string.IsNullOrWhiteSpace(_gaebXmlSubDescription.Description.ID))
                {
                    subDescription.DescriptionId = _gaebXmlSubDescription.Description.ID;
                }
                StandardsReferenceReader.ReadStandardReferences(subDescription, _gaebXmlSubDescription.Description);
            }

            // SubDNo is copied as it is, including when it is null.
            subDescription.Identifier = _gaebXmlSubDescription.SubDNo;

            return subDescription;
        }
    }
}
