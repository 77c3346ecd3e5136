/*
 * Builds a sub-description from its GAEB 90 counterpart. The texts and addition type come from
 * GetIDescription; then the quantity, identifier, unit tag and a standardized-description
 * reference are copied over when present. A reference to a repeated execution description is not
 * resolved here. Instead it is recorded on the finalizer, keyed by the new sub-description's id.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEB90.ServiceSpecification.Components;
using Dravitia.GAEB.GAEB90.GAEB.PositionComponents;
using System.Globalization;

namespace Dravitia.AVA.Converter.FromGAEB.GAEB90.ServiceSpecification.Elements.PositionElements
{
    internal static class GetSubDescription
    {
        internal static Contents.ServiceSpecificationContents.SubDescription Get(Dravitia.GAEB.GAEB90.GAEB.PositionComponents.SubDescription gaeb90SubDescription, Finalizer finalizer)
        {
            var returnObject = new Contents.ServiceSpecificationContents.SubDescription();

            new GetIDescription(returnObject, gaeb90SubDescription).Get();

            // Copied as it is, even when the sub-description has no amount.
            returnObject.AmountToBeEnteredByBidder = gaeb90SubDescription.AmountToBeEnteredByBidder;

            if (gaeb90SubDescription.Amount != null)
            {
                // The amount becomes a single calculation whose formula is the number written with
                // invariant culture. For example, 12.5 gives "12.5" and never "12,5".
                returnObject.QuantityComponents.Add(new Calculation()
                {
                    Formula = gaeb90SubDescription.Amount.Value.ToString(CultureInfo.InvariantCulture)
                });
            }

            if (!string.IsNullOrWhiteSpace(gaeb90SubDescription.Order))
            {
                returnObject.Identifier = gaeb90SubDescription.Order?.Trim();
            }

            // Skipped when no finalizer is given or when the id is already recorded, so Add never
            // meets a duplicate key.
            if (!string.IsNullOrWhiteSpace(gaeb90SubDescription.RepeatRefExecDescr)
                && finalizer != null
                && !finalizer.ExecutionDescriptionReferencesBySubDescriptionId.ContainsKey(returnObject.Id))
            {
                finalizer.ExecutionDescriptionReferencesBySubDescriptionId.Add(returnObject.Id, gaeb90SubDescription.RepeatRefExecDescr);
            }

            if (!string.IsNullOrWhiteSpace(gaeb90SubDescription.UnitTag))
            {
                returnObject.UnitTag = gaeb90SubDescription.UnitTag;
            }

            // A blank Stlnr leaves StandardizedDescription unset, whatever the text system is.
            if (!string.IsNullOrWhiteSpace(gaeb90SubDescription.Stlnr))
            {
                returnObject.StandardizedDescription = new Contents.StandardizedDescription()
                {
                    StandardReference = gaeb90SubDescription.Stlnr
                };

                // Only the StLB and STLK text systems set a reference type. For any other value
                // the type keeps its default, while the reference string is still kept.
                switch (gaeb90SubDescription.TextSystem)
                {
                    case Dravitia.GAEB.GAEB90.GAEB.TextSystemType.StLB:
                        returnObject.StandardizedDescription.StandardReferenceType = Contents.StandardReferenceType.StLB;
                        break;
                    case Dravitia.GAEB.GAEB90.GAEB.TextSystemType.STLK:
                        returnObject.StandardizedDescription.StandardReferenceType = Contents.StandardReferenceType.StLK;
                        break;
                    default:
                        break;
                }
            }
            return returnObject;
        }
    }
}
