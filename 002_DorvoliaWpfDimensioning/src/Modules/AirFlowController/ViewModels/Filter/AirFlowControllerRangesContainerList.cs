using System;
using System.Collections.Generic;
using System.Linq;
using Dorvolia.Glossary;
using Dorvolia.Logic.Dimensioning.Contracts.AirFlowController;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using WiParts.Contracts;
// ReSharper disable AssignNullToNotNullAttribute

namespace Dorvolia.Wpf.Dimensioning.Modules.AirFlowController.ViewModels.Filter;

/// <summary>
/// Holds one ranges entry per product clone and border width/height combination, rebuilt from
/// scratch on every calculation.
/// </summary>
internal class AirFlowControllerRangesContainerList : List<AirFlowControllerRangesContainer>
{
    /// <summary>
    /// Gets or sets the property provider.
    /// </summary>
    public SharedPropertyProvider PropertyProvider { get; set; }

    public void CalculateVolumeFlowAndPressureDropRanges()
    {
        // Entries from the previous selection are dropped first, so an empty or missing selection
        // leaves the list empty.
        Clear();

        // Just calculate ranges for selected product classes.
        if (PropertyProvider.SelectedProductInstances == null
            || !PropertyProvider.SelectedProductInstances.Any())
        {
            return;
        }

        // Calculate the range from every product and check which filter properties has an influence to this range.
        // Ignore the range as being not relevant in case any of value could be found in valid values.
        // If a range is still relevant, its better to have an overall range.
        // For example in the product DRV, the range is influenced by the filter properties volume flow 
        // (length of the range I). In the product AESK however the range ist influenced by the filter property size, but not
        // by the volume flow. So DRV has 2 ranges (determined one for valid size 400x300, 600x300 and one for size 400x500 and 600x500)
        // and AESK has just one range for all sizes.
        // So we know that the product have ranges. If the range is not relevant, the range will be removed again with IsPropertyRelevantForRanges.
        foreach (var sample in PropertyProvider.SelectedProductInstances)
        {
            // in some product classes it depends on the width, in others does it depend on the height, in some of them are both filter properties of influence.
            // To calculate the ranges, we have to iterate every product class to make sure in the two dimensional graph ranges one has the width influence and the other has the height influence for example.

            // some air flow controller may depend on width, some on height, some on both - we have to calculate range for every combination.
            // in BSH product for example, the depth must be set, to get a valid value for the width
            foreach (var productClone in PropertyProvider.CreateProductClonesForValuesDetection(sample, 101))  //the width values are the ranges in the x axis - only the x axis has ranges
            {
                // Only the first and last valid width are probed, so a product with widths 200,
                // 300, 400 is sampled at 200 and 400 only.
                foreach (PropertyValue widthValue in GetBorderValues(PropertyProvider.RestrictedValidValues(101, productClone).Item1))
                {
                    // The clone is mutated in place, so every later range calculation for this
                    // clone sees this width until it is overwritten.
                    productClone.Width = (int)widthValue.UntypedValue;

                    // in product class DRA, valid values for height are not restricted restricted by the valid values - valid values for height yields all possible heights,
                    // means being not relevant for the ranges.
                    // For example: for Product ADR ( DRA is filterd, because its more complicated) the filter property size (width and height) has no influence to its ranges, 
                    // because the x-axis/width is determined by volume flow and the range for air velocity is always from 1-8.

                    // In the product class DRA,BSH, the filter property height has an influence on the presure drops ranges
                    // For product class BPG, the filter property height is not determined by the valid values (the ranges), just the width determines the range

                    // That means: the ranges does not depend on the filter property height
                    var h = GetBorderValues(PropertyProvider.RestrictedValidValues(102, productClone).Item1);
                    // Without border heights the ranges are taken once for the current width, with
                    // whatever height the clone already has.
                    if (h == null || !h.Any())
                    {
                        CalculateValidRanges(productClone);
                        continue;
                    }

                    foreach (var heightValue in h)
                    {
                        // Height is set after width, because the valid heights were restricted for
                        // the width set above.
                        productClone.Height = (int)heightValue.UntypedValue;

                        CalculateValidRanges(productClone);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Determines the lower and upper border of all ranges by using the valid values, in a two dimensional ranged chart.
    /// </summary>
    /// <param name="validValues"></param>
    /// <returns></returns>
    private PropertyValue[] GetBorderValues(PropertyValue[] validValues)
    {
        // Null, empty and single-value arrays are returned unchanged, so one valid value yields
        // one border instead of a duplicated pair.
        if (validValues == null
            || validValues.Length < 2)
        {
            return validValues;
        }

        //lower and upper bound only
        return new PropertyValue[] { validValues.First(), validValues.Last() };
    }

    private void CalculateValidRanges(AirFlowControllerInstance productSample)
    {
        try
        {
            // For these two product classes an unset UsePLimit is filled before the limits are
            // read, so the lookups below see a set value.
            if (((Logic.Dimensioning.Contracts.DataClasses.ProductInstance)productSample).ProductClass.Name == "DKPRO"
                || ((Logic.Dimensioning.Contracts.DataClasses.ProductInstance)productSample).ProductClass.Name == "DRPRO")
            {
                if (productSample.UsePLimit == null)
                {
                    var values = PropertyProvider.AllValues(140, ((Logic.Dimensioning.Contracts.DataClasses.ProductInstance)productSample).ProductClass);
                    // Stays null if no value of property 140 matches, and the ranges are then
                    // calculated with UsePLimit unset.
                    productSample.UsePLimit = (IValue<string>)values.FirstOrDefault(x => x.UntypedValue != null && x.UntypedValue.ToString() == "_");
                }
            }

            (float min, float max) volumeFlowRange = PropertyProvider.VolumeFlowLimits(productSample);
            // Properties 114 to 117 are queried one product at a time, so each entry holds the
            // valid range of this clone alone.
            var minRange = PropertyProvider.GetValidValues(new AirFlowControllerInstance[] { productSample }, 114).Item2;
            var mid1Range = PropertyProvider.GetValidValues(new AirFlowControllerInstance[] { productSample }, 115).Item2;
            var mid2Range = PropertyProvider.GetValidValues(new AirFlowControllerInstance[] { productSample }, 116).Item2;
            var maxRange = PropertyProvider.GetValidValues(new AirFlowControllerInstance[] { productSample }, 117).Item2;

            (float min, float max) pressureRange = PropertyProvider.PressureDropLimits(productSample, volumeFlowRange.min);
            (float min, float max) pressureRange2 = PropertyProvider.PressureDropLimits(productSample, volumeFlowRange.max);

            // Either range can be null, and the container then gets (0, 0) as its operating range.
            var range = PropertyProvider.GetValidValues(new AirFlowControllerInstance[] { productSample }, 130).Item2;
            var range2 = PropertyProvider.GetValidValues(new AirFlowControllerInstance[] { productSample }, 131).Item2;

            
                // The pressure delta range takes its minimum at the lowest volume flow and its
                // maximum at the highest volume flow.
                AirFlowControllerRangesContainer container = new AirFlowControllerRangesContainer
                {
                    ProductId = ((Logic.Dimensioning.Contracts.DataClasses.ProductInstance)productSample).ProductClass.Id,
                    Width = productSample.Width,
                    Height = productSample.Height,
                    VolumnFlowRange = volumeFlowRange,
                    VolumnFlowMinRange = minRange,
                    VolumnFlowMid1Range = mid1Range,
                    VolumnFlowMid2Range = mid2Range,
                    VolumnFlowMaxRange = maxRange,
                    PressureDeltaRange = (pressureRange.min, pressureRange2.max),
                    PressureOperatingRange1 = (range?.MinValue ?? 0, (float)(range?.MaxValue ?? 0)),  //in product class DKP and DRP, the valid values for the product property presureOperatingRange1 are empty
                    PressureOperatingRange2 = (range2?.MinValue ?? 0, (float)(range2?.MaxValue ?? 0))  //in product class DKP and DRP, the valid values for the product property presureOperatingRange2 are empty
                };

                // Reached only if every lookup succeeded, so a failing clone adds no partial
                // entry.
                this.Add(container);
        }
        catch (Exception e)
        {
            // A failure is written to the console and swallowed, so one broken product does not
            // stop the remaining clones and borders.
            Console.WriteLine(Glossary.Dimensioning.AirFlowControllerRangesContainerList_CalculateValidRanges_Exception, ((Logic.Dimensioning.Contracts.DataClasses.ProductInstance)productSample).ProductClass.Name, e.Message, e.StackTrace);
        }
    }
}
