/*
 * Resets a service specification so that its structure stays but its pricing and quantity data are
 * gone, and repairs duplicate Guids across its elements. The clearing methods walk
 * RecursiveElements and empty collections or zero values in place rather than rebuilding anything.
 * ClearPricesAndQuantities runs the two clearing passes one after the other.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Extensions
{
    public static class ServiceSpecificationCleaningExtensions
    {
        /// <summary>
        /// Clears prices and quantities recursively
        /// from a ServiceSpecification
        /// </summary>
        public static void ClearPricesAndQuantities(this ServiceSpecification servSpec)
        {
            // Both passes empty LabourComponents.Values, so swapping the two calls does not change
            // the result.
            servSpec.ClearPrices();
            servSpec.ClearQuantities();
        }

        /// <summary>
        /// Clears prices recursively from a ServiceSpecification
        /// </summary>
        public static void ClearPrices(this ServiceSpecification servSpec)
        {
            if (servSpec is null)
            {
                throw new ArgumentNullException(nameof(servSpec));
            }
            // Need to reset wage & tax rate, because these are flat numbers
            servSpec.ProjectHourlyWage = decimal.Zero;
            servSpec.ProjectTaxRate = decimal.Zero;
            // The specification-level deduction factor, flat sum and trade discounts are removed
            // too, so no overall discount survives the reset.
            servSpec.DeductionFactor = decimal.Zero;
            servSpec.PriceInformation.FlatSum = decimal.Zero;
            servSpec.PriceInformation.TradeDiscounts.Clear();
            // Group deduction factors are zeroed in their own pass, separately from positions,
            // because groups carry their own factor.
            foreach (var group in servSpec.RecursiveElements().OfType<ServiceSpecificationGroup>())
            {
                group.DeductionFactor = decimal.Zero;
            }
            foreach (var position in servSpec.RecursiveElements().OfType<Position>())
            {
                // Price component entries are kept but their values are emptied, so the components
                // a position is priced by still exist afterwards.
                foreach (var priceComponent in position.PriceComponents)
                {
                    priceComponent.Values.Clear();
                }
                position.DeductionFactor = decimal.Zero;
                // Per-position overrides of the tax rate and hourly wage are switched off as well.
                position.UseDifferentTaxRate = false;
                position.LabourComponents.Values.Clear();
                position.LabourComponents.UseOwnHourlyWage = false;
            }
        }

        /// <summary>
        /// Recursively clears quantities for
        /// Positions and SubDescriptions
        /// </summary>
        public static void ClearQuantities(this ServiceSpecification servSpec)
        {
            if (servSpec is null)
            {
                throw new ArgumentNullException(nameof(servSpec));
            }

            var positions = servSpec.RecursiveElements().OfType<Position>();
            foreach (var position in positions)
            {
                // Quantity components are removed from each position and from each of its
                // sub-descriptions.
                position.QuantityComponents.Clear();
                position.LabourComponents.Values.Clear();
                foreach (var subDescription in position.SubDescriptions)
                {
                    subDescription.QuantityComponents.Clear();
                }
                // Quantity assignments stay in place with their quantity set to zero, unlike the
                // components above, which are removed.
                foreach (var quantityAssignment in position.QuantityAssignments)
                {
                    quantityAssignment.Quantity = decimal.Zero;
                }
            }
        }

        /// <summary>
        /// Goes through the recursive elements to check
        /// of duplicate Guids are being used
        /// </summary>
        public static void EnsureNoDuplicateIdsPresent(this ServiceSpecification servSpec)
        {
            if (servSpec is null)
            {
                throw new ArgumentNullException(nameof(servSpec));
            }

            // Holds every id seen so far. Elements, execution description blocks and
            // sub-descriptions all share this one set, so an id ends up unique across all three
            // kinds.
            var ids = new HashSet<Guid>();
            foreach (var element in servSpec.RecursiveElements())
            {
                // The first holder of an id keeps it and each later holder gets a new Guid. For
                // example, if two elements share one id, the second one gets a fresh id.
                if (ids.Contains(element.Id))
                {
                    element.Id = Guid.NewGuid();
                }
                ids.Add(element.Id);

                if (element is ExecutionDescription executionDescription && executionDescription.Blocks.Any())
                {
                    foreach (var block in executionDescription.Blocks)
                    {
                        if (ids.Contains(block.Id))
                        {
                            block.Id = Guid.NewGuid();
                        }
                        ids.Add(block.Id);
                    }
                    // Once an execution description's blocks are handled, the rest of the loop
                    // body is skipped for that element.
                    continue;
                }
                if (element is Position position && position.SubDescriptions.Any())
                {
                    foreach (var subDescription in position.SubDescriptions)
                    {
                        if (ids.Contains(subDescription.Id))
                        {
                            subDescription.Id = Guid.NewGuid();
                        }
                        ids.Add(subDescription.Id);
                    }
                }
            }
        }
    }
}
