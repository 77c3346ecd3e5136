/*
 * Converts a GAEB XML 3.2 (2014) sub-description into a SubDescription. The description text is
 * run through GAEBHtmlReader to get HTML long and short text plus the addition type. The quantity
 * becomes a single calculation formula, and unit, description ID, standards references and the
 * SubDNo identifier are copied across. Both constructor arguments are required.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014;
using System;
using System.Globalization;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2014.ServiceSpecification.Elements.PositionElements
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
            var description = new SubDescription();

            // Text is parsed only when the description has content in Item1; otherwise the text
            // fields stay unset.
            if (_gaebXmlSubDescription.Description?.Item1 != null)
            {
                var serializedDescription = _gaebXmlSubDescription.Description.Serialize();
                var deserializedDescription = _gaebHtmlReader.DeserializeDescription(serializedDescription);
                description.HtmlLongText = deserializedDescription.HtmlLongText;
                description.HtmlShortText = deserializedDescription.HtmlShortText;
                description.AdditionType = deserializedDescription.AdditionType;
            }

            // The bidder-entered flag needs both the Specified flag and an explicit Yes value.
            if (_gaebXmlSubDescription.QtyTBDSpecified
                && _gaebXmlSubDescription.QtyTBD == tgYes.Yes)
            {
                description.AmountToBeEnteredByBidder = true;
            }

            if (_gaebXmlSubDescription.ShouldSerializeQty())
            {
                description.QuantityComponents.Add(new Calculation());
                // The invariant culture keeps the decimal point fixed, so a quantity of 12.5
                // becomes the formula "12.5" rather than "12,5".
                description.QuantityComponents[0].Formula = _gaebXmlSubDescription.Qty.ToString(CultureInfo.InvariantCulture);
            }

            if (_gaebXmlSubDescription.ShouldSerializeQU())
            {
                description.UnitTag = _gaebXmlSubDescription.QU;
            }

            if (_gaebXmlSubDescription.ShouldSerializeDescription())
            {
                // A blank description ID is not copied, while standards references are read
                // whenever a description is present.
                if (!string.IsNullOrWhiteSpace(_gaebXmlSubDescription.Description.ID))
                {
                    description.DescriptionId = _gaebXmlSubDescription.Description.ID;
                }
                StandardsReferenceReader.ReadStandardReferences(description, _gaebXmlSubDescription.Description);
            }

            // SubDNo is copied as given, with no blank check.
            description.Identifier = _gaebXmlSubDescription.SubDNo;

            return description;
        }
    }
}
