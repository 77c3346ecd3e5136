/*
 * Builds the item number of one converted position or group from its GAEB90 item number string.
 * The public constructors choose the target, and the private one assembles the raw string,
 * prefixing the batch identifier when one is given. Get turns that string into a GAEB90 or
 * GAEB2000 representation under the given schema and assigns a new ItemNumber carrying the
 * hierarchy level. Nothing changes on the target until Get is called.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEB90.ServiceSpecification.Elements
{
    internal class GetItemNumber
    {
        private Position ReturnPosition { get; }
        private ServiceSpecificationGroup ReturnServiceSpecificationGroup { get; }
        private readonly ItemNumberSchema _projectItemNumberSchema;
        private readonly int _hierarchyLevel;
        private readonly string _gaeb90ItemNumber;

        public GetItemNumber(
            ServiceSpecificationGroup givenReturnServiceSpecificationGroup,
            string givenGaeb90ItemNumber,
            string batchIdentifier,
            ItemNumberSchema projectItemNumberSchema,
            int hierarchyLevel = 0)
            : this(givenGaeb90ItemNumber, batchIdentifier, projectItemNumberSchema, hierarchyLevel)
        {
            // A null target throws ArgumentNullException without a parameter name.
            ReturnServiceSpecificationGroup = givenReturnServiceSpecificationGroup ?? throw new ArgumentNullException();
        }

        public GetItemNumber(
            Position givenReturnPosition,
            string givenGaeb90ItemNumber,
            string batchIdentifier,
            ItemNumberSchema projectItemNumberSchema,
            int hierarchyLevel = 0)
            : this(givenGaeb90ItemNumber, batchIdentifier, projectItemNumberSchema, hierarchyLevel)
        {
            ReturnPosition = givenReturnPosition ?? throw new ArgumentNullException();
        }

        private GetItemNumber(
            string givenGaeb90ItemNumber,
            string batchIdentifier,
            ItemNumberSchema projectItemNumberSchema,
            int hierarchyLevel = 0)
        {
            // Null or blank input becomes an empty string, so a number made only of the batch
            // identifier can still be built.
            if (string.IsNullOrWhiteSpace(givenGaeb90ItemNumber))
            {
                _gaeb90ItemNumber = string.Empty;
            }
            else
            {
                _gaeb90ItemNumber = givenGaeb90ItemNumber;
            }
            if (!string.IsNullOrWhiteSpace(batchIdentifier))
            {
                // The batch identifier goes directly in front, so batch "01" and item "0010" give
                // "010010".
                _gaeb90ItemNumber = batchIdentifier + _gaeb90ItemNumber;
            }
            _projectItemNumberSchema = projectItemNumberSchema;
            _hierarchyLevel = hierarchyLevel;
        }

        public void Get()
        {
            // The transformator receives the full prefixed string together with the schema, and
            // the hierarchy level is stored on the new ItemNumber unchanged.
            var itemNumber = ItemNumberStringTransformator.GetGaeb90OrGaeb2000ItemNumberRepresentation(_gaeb90ItemNumber, _projectItemNumberSchema);
            // Each public constructor sets exactly one target, and the position is checked first.
            if (ReturnPosition != null)
            {
                ReturnPosition.ItemNumber = new ItemNumber(itemNumber)
                {
                    HierarchyLevel = _hierarchyLevel
                };
                return;
            }
            ReturnServiceSpecificationGroup.ItemNumber = new ItemNumber(itemNumber)
            {
                HierarchyLevel = _hierarchyLevel
            };
        }
    }
}
