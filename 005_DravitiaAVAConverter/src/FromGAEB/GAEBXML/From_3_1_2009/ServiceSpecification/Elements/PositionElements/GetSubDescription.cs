/*
 * Converts a GAEB XML 3.1 tgSubDescr into a new SubDescription. It reads the description text
 * through the GAEBHtmlReader, the bidder-entered flag, the quantity as a formula, the unit, the
 * standards references and the identifier. Each optional part is copied only when present, so
 * absent parts keep SubDescription's defaults.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;
using System;
using System.Globalization;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2009.ServiceSpecification.Elements.PositionElements
{
    internal class GetSubDescription
    {
        private readonly tgSubDescr _gaebXmlSubDescription;
        private readonly GAEBHtmlReader _gaebHtmlReader;

        /// <summary>
        /// The sub description and HTML reader are both required and throw ArgumentNullException
        /// when null.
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
            var subDescription = new SubDescription();

            // Text is parsed only when Item1 is present; otherwise HtmlLongText, HtmlShortText and
            // AdditionType stay unset.
            if (_gaebXmlSubDescription.Description?.Item1 != null)
            {
                string addTextString = _gaebXmlSubDescription.Description.Serialize();
                var descriptionObject = _gaebHtmlReader.DeserializeDescription(addTextString);

                subDescription.HtmlLongText = descriptionObject.HtmlLongText;
                subDescription.HtmlShortText = descriptionObject.HtmlShortText;
                subDescription.AdditionType = descriptionObject.AdditionType;
            }

            // Alternative payable / based on bidder
            if (_gaebXmlSubDescription.ShouldSerializeItemElementName()
                && _gaebXmlSubDescription.ItemElementName == ItemChoiceType2.QtyTBD)
            {
                // QtyTBD marks a quantity the bidder enters.
                subDescription.AmountToBeEnteredByBidder = true;
            }

            // Quantity is parsed as a formula and otherwise valued at 0 - might need to be changed in the future
            if (_gaebXmlSubDescription.ShouldSerializeQty())
            {
                // The single new calculation is then addressed as element 0.
                subDescription.QuantityComponents.Add(new Calculation());
                // The quantity is written with invariant culture, so 12.5 becomes "12.5" whatever
                // the current culture is.
                subDescription.QuantityComponents[0].Formula = _gaebXmlSubDescription.Qty.ToString(CultureInfo.InvariantCulture);
            }

            // Unit (QU)
            if (_gaebXmlSubDescription.ShouldSerializeQU())
            {
                subDescription.UnitTag = _gaebXmlSubDescription.QU;
            }

            // NoteRefs
            if (_gaebXmlSubDescription.ShouldSerializeDescription())
            {
                // References are read whenever Description is serialized, independently of the
                // Item1 check above.
                StandardsReferenceReader.ReadStandardReferences(subDescription, _gaebXmlSubDescription.Description);
            }

            // Identifier
            subDescription.Identifier = _gaebXmlSubDescription.SubDNo;
            return subDescription;
        }
    }
}
