/*
 * Converts a GAEB XML sub-description into a SubDescription. It copies the HTML short and long
 * texts and the addition type from the description, the flag that lets the bidder enter the
 * quantity, the quantity as a single formula, the unit, the description id, standards references
 * and the identifier. Each call to Get builds a new object.
 */
using System;
using System.Globalization;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2013.ServiceSpecification.Elements.PositionElements
{
    internal class GetSubDescription
    {
        private readonly tgSubDescr _gaebXmlSubDescription;
        private readonly GAEBHtmlReader _gaebHtmlReader;

        /// <summary>
        /// The sub-description and the HTML reader are both required, and null throws.
        /// </summary>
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
            // Texts and the addition type are read only when the description has content in Item1.
            // Otherwise they keep their defaults.
            if (_gaebXmlSubDescription.Description?.Item1 != null)
            {
                var description = _gaebXmlSubDescription.Description.Serialize();
                var deserializedDescription = _gaebHtmlReader.DeserializeDescription(description);
                returnObject.HtmlLongText = deserializedDescription.HtmlLongText;
                returnObject.HtmlShortText = deserializedDescription.HtmlShortText;
                returnObject.AdditionType = deserializedDescription.AdditionType;
            }

            if (_gaebXmlSubDescription.QtyTBDSpecified &&
                _gaebXmlSubDescription.QtyTBD == tgYes.Yes)
            {
                returnObject.AmountToBeEnteredByBidder = true;
            }

            if (_gaebXmlSubDescription.ShouldSerializeQty())
            {
                returnObject.QuantityComponents.Add(new Calculation());
                // The quantity is stored as an invariant-culture formula string, so 12.5 becomes
                // "12.5" and never "12,5". It becomes the first component of the list that is
                // filled here.
                returnObject.QuantityComponents[0].Formula = _gaebXmlSubDescription.Qty.ToString(CultureInfo.InvariantCulture);
            }

            if (_gaebXmlSubDescription.ShouldSerializeQU())
            {
                returnObject.UnitTag = _gaebXmlSubDescription.QU;
            }
            if (_gaebXmlSubDescription.ShouldSerializeDescription())
            {
                if (!string.IsNullOrWhiteSpace(_gaebXmlSubDescription.Description.ID))
                {
                    returnObject.DescriptionId = _gaebXmlSubDescription.Description.ID;
                }
                // The description id and standards references are read only when the description
                // is serialized. A blank id is skipped.
                StandardsReferenceReader.ReadStandardReferences(returnObject, _gaebXmlSubDescription.Description);
            }

            // The sub-description number is copied exactly as given and is not trimmed or parsed.
            returnObject.Identifier = _gaebXmlSubDescription.SubDNo;

            return returnObject;
        }
    }
}
