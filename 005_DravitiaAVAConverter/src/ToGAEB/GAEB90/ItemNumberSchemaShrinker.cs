using Dravitia.AVA.Contents;
using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Interfaces;

namespace Dravitia.AVA.Converter.ToGAEB.GAEB90
{
    /// <summary>
    /// A GAEB 90 item number schema has a maximum length of 9 characters.
    /// This class tries to shrink the existing item number schema to
    /// a valid schema for a GAEB 90 export.
    /// </summary>
    internal class ItemNumberSchemaShrinker
    {
        private readonly Project _project;
        public ItemNumberSchemaShrinker(Project project)
        {
            _project = project ?? throw new ArgumentNullException(nameof(project));
        }

        /// <summary>
        /// This method tries to shrink the existing item number schema
        /// to a 9 digits schema, which is restricted in GAEB 90.
        /// If it succeeds, the schema is adjusted and all existing services, elements and their 
        /// item numbers are shrinked as well according to the new schema.
        /// </summary>
        public void TryShrinkSchema()
        {
            // The early-out sums only non-lot tiers, while the later checks use TotalLength; a
            // schema can pass here yet still exceed nine on TotalLength.
            if((_project.ProjectInformation?.ItemNumberSchema?.Tiers?.Where(t => !t.IsLot)?.Sum(t => t.Length)??0) <= 9)
            {
                return;
            }

            foreach (var serviceSpecification in _project.ServiceSpecifications)
            {
                TryShrinkSchemaInServiceSpecification(serviceSpecification);
            }
        }

        private void TryShrinkSchemaInServiceSpecification(Dravitia.AVA.Contents.ServiceSpecification serviceSpecification)
        {
            var recursiveNumberedElements = serviceSpecification.RecursiveElements().OfType<Dravitia.AVA.Interfaces.INumberedElement>().ToList();

            // Snapshot of each element's number before any shrinking, so every pass re-derives
            // from the original text rather than from an already shortened one.
            var orderedTuples = recursiveNumberedElements.Select(element => new Tuple<INumberedElement, string>(element, element.ItemNumber.StringRepresentation)).ToList();

            // The index advances only when a tier cannot shrink; after a successful shrink the
            // same tier is tried again, so a tier of length 3 can drop to 1 over two passes.
            for (int tierIndex = 0; tierIndex < _project.ProjectInformation.ItemNumberSchema.Tiers.Count;)
            {
                if(_project.ProjectInformation.ItemNumberSchema.Tiers[tierIndex].Length <= 1)
                {
                    tierIndex++;
                    continue;
                }
                // A tier may shrink only if every element either lacks that tier, leaves it blank,
                // or has a leading '0' there; one non-zero leading digit keeps the tier at its
                // length.
                var allElementsStartWithZeroInCurrentTier = recursiveNumberedElements.All(curr => curr.ItemNumber.Identifiers.Count - 1 < tierIndex || string.IsNullOrWhiteSpace(curr.ItemNumber.Identifiers[tierIndex]) || curr.ItemNumber.Identifiers[tierIndex][0] == '0');
                if (!allElementsStartWithZeroInCurrentTier)
                {
                    tierIndex++;
                    continue;
                }
                _project.ProjectInformation.ItemNumberSchema.Tiers[tierIndex].Length--;
                // Every call rewrites all numbers from the original snapshot, trimming leading
                // zeros of every segment regardless of which tier shrank.
                AdjustShrinkedItemNumbers(recursiveNumberedElements, orderedTuples);
                if(_project.ProjectInformation.ItemNumberSchema.TotalLength <= 9)
                {
                    return;
                }
            }

            // If the total new length of the schema is 10, but the last digit could be dropped without changing the actual item number,
            // we do so:
            if(_project.ProjectInformation.ItemNumberSchema.TotalLength == 10 && 
                _project.ProjectInformation.ItemNumberSchema.Tiers[_project.ProjectInformation.ItemNumberSchema.Tiers.Count - 1].Length == 1)
            {
                // Removing the last tier when it is one digit turns a total of 10 into 9; the
                // numbers then lose that segment by its index.
                int tierToBeDropped = _project.ProjectInformation.ItemNumberSchema.Tiers.Count - 1;
                _project.ProjectInformation.ItemNumberSchema.Tiers.RemoveAt(tierToBeDropped);
                AdjustShrinkedItemNumbers(recursiveNumberedElements, orderedTuples, tierToBeDropped);
            }
        }

        private void AdjustShrinkedItemNumbers(
            List<INumberedElement> elements, 
            List<Tuple<INumberedElement, string>> originalItemNumbers,
            int? dropTierIndex = null)
        {
            foreach (var element in elements)
            {
                // Single throws if an element appears twice or not at all in the snapshot, so both
                // lists must come from the same element set.
                var originalItemNumber = originalItemNumbers.Single(tuple => tuple.Item1 == element).Item2;
                var shrinkedStringRepresentation = GetShrinkedStringRepresentation(originalItemNumber, dropTierIndex, element.ItemNumber.GetUsedSeparator());
                element.ItemNumber.StringRepresentation = shrinkedStringRepresentation;
            }
        }

        private string GetShrinkedStringRepresentation(string originalStringRepresentation, int? dropTierIndex, string separator)
        {
            if (string.IsNullOrWhiteSpace(originalStringRepresentation))
            {
                return originalStringRepresentation;
            }
            // Splits on the separator the item number uses. A segment of all zeros, e.g. "000",
            // trims to an empty string.
            var itemNumberSegmentsWithoutEmpties = originalStringRepresentation.Split(new[] { separator }, StringSplitOptions.None)
                .Where(segment => !string.IsNullOrWhiteSpace(segment))
                // Each segment might be filled up with leading zeros, like "001". Trim those off because of GAEB 90.
                .Select(segment => segment.Trim().TrimStart('0'));
            if (dropTierIndex != null)
            {
                // Index counts non-empty segments, so a blank tier earlier in the number shifts
                // which segment gets dropped.
                itemNumberSegmentsWithoutEmpties = itemNumberSegmentsWithoutEmpties.Where((segment, index) => index != dropTierIndex);
            }
            return itemNumberSegmentsWithoutEmpties.Aggregate((current, next) => $"{current}{separator}{next}");
        }
    }
}
