/*
 * Converts a GAEB XML 3.3 sub-description (tgSubDescr) into a SubDescription. It copies HTML texts
 * and addition type, the bidder-entry flag, a fixed quantity as a single formula component, the
 * unit, the description ID with standard references, a parsed GUID and the SubDNo identifier.
 * Anything absent in the source keeps the SubDescription default.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using System;
using System.Globalization;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3_2019.ServiceSpecification.Elements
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
            // Create the return object
            SubDescription returnObject = new SubDescription();

            // Add the descriptions
            if (_gaebXmlSubDescription.Description?.Item1 != null)
            {
                // The description is serialized back to XML so that the shared HTML reader can
                // split it into long text, short text and addition type.
                var htmlSummaryText = _gaebXmlSubDescription.Description.Serialize();
                var deserializedHtmlDescription = _gaebHtmlReader.DeserializeDescription(htmlSummaryText);
                returnObject.HtmlLongText = deserializedHtmlDescription.HtmlLongText;
                returnObject.HtmlShortText = deserializedHtmlDescription.HtmlShortText;
                returnObject.AdditionType = deserializedHtmlDescription.AdditionType;
            }

            if (_gaebXmlSubDescription.QtyTBDSpecified
                && _gaebXmlSubDescription.QtyTBD == tgYes.Yes)
            {
                // Only an explicit Yes sets the flag; it is never set back to false here.
                returnObject.AmountToBeEnteredByBidder = true;
            }

            // Simple quantity formula, only fixed quantities are supported
            if (_gaebXmlSubDescription.ShouldSerializeQty())
            {
                returnObject.QuantityComponents.Add(new Calculation());
                // The quantity is written with the invariant culture, so 12.5 becomes the formula
                // "12.5" whatever the current culture is.
                returnObject.QuantityComponents[0].Formula = _gaebXmlSubDescription.Qty.ToString(CultureInfo.InvariantCulture);
            }

            // Unit tag
            if (_gaebXmlSubDescription.ShouldSerializeQU())
            {
                returnObject.UnitTag = _gaebXmlSubDescription.QU;
            }

            // This is about the number ID which might be in the short description element
            if (_gaebXmlSubDescription.ShouldSerializeDescription())
            {
                // A blank ID is ignored, so DescriptionId keeps its default.
                if (!string.IsNullOrWhiteSpace(_gaebXmlSubDescription.Description.ID))
                {
                    returnObject.DescriptionId = _gaebXmlSubDescription.Description.ID;
                }

                // Read the StandardReferences from the description
                StandardsReferenceReader.ReadStandardReferences(returnObject, _gaebXmlSubDescription.Description);
            }

            // Part GUID
            if (_gaebXmlSubDescription.ShouldSerializeGUID()
                && Guid.TryParse(_gaebXmlSubDescription.GUID, out Guid givenGuid))
            {
                // A missing or unparsable GUID keeps the Id the new SubDescription was created
                // with.
                returnObject.Id = givenGuid;
            }

            // Copied unconditionally, so a missing SubDNo gives a null Identifier.
            returnObject.Identifier = _gaebXmlSubDescription.SubDNo;

            // Return the sub description
            return returnObject;
        }
    }
}
