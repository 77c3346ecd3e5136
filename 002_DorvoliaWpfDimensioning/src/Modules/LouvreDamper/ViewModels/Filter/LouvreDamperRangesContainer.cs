/*
 * Builds a list of sampled volume-flow ranges for louvre damper products.
 * CalculateVolumeFlowRanges clears the list and stays empty when the provider has no selected
 * product instances. Otherwise it walks every entry of ProductInstances and each clone the
 * provider makes for linkage-type detection. For every restricted linkage type, the first and last
 * restricted width and the first and last restricted height, it records one row of volume-flow
 * limits. PropertyProvider must be assigned before the call.
 */
using Dorvolia.Literals;
using Dorvolia.Logic.Dimensioning.Contracts.LouvreDamper;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;

namespace Dorvolia.Wpf.Dimensioning.Modules.LouvreDamper.ViewModels.Filter;

/// <summary>
/// Each row records the product id, the sampled width and height, and the min/max volume flow for
/// that combination.
/// </summary>
class LouvreDamperRangesContainer
{
    public int ProductId { get; set; }
    public int Width { get; set; }
    public int Height { get; set; }

    public (float Min, float Max) VolumnFlowRange { get; set; }
}

class LouvreDamperRangesContainerList : List<LouvreDamperRangesContainer>
{
    public SharedPropertyProvider PropertyProvider { get; set; }

    public void CalculateVolumeFlowRanges()
    {
        Clear();

        if(PropertyProvider.SelectedProductInstances is null || !PropertyProvider.SelectedProductInstances.Any())
        {
            return;
        }

        foreach (var productInstance in PropertyProvider.ProductInstances)
        {
            var productSamples = PropertyProvider.CreateProductClonesForValuesDetection(productInstance, (int)PropertyId.LinkageType);
            foreach (var productSample in productSamples)
            {
                var linkageTypes = PropertyProvider.RestrictedValidValues((int)PropertyId.LinkageType, productSample);
                // When there are no linkage types, a single null element runs the body once with
                // the sample's current linkage type.
                foreach (var linkageType in linkageTypes.Item1 ?? new PropertyValue[1])
                {
                    if (linkageType is not null)
                    {
                        productSample.LinkageType = new PropertyValue<string>(linkageType.UntypedValue.ToString(), linkageType.Text);
                    }
                    var widths = PropertyProvider.RestrictedValidValues((int)PropertyId.Width, productSample).Item1;
                    var firstWidth = widths?.FirstOrDefault();
                    var lastWidth = widths?.LastOrDefault();
                    
                    // Only the endpoints are sampled. With a single width the same value is used
                    // twice, and with no widths the sample's current width is kept. For example,
                    // two linkage types, two widths and two heights give eight rows per sample.
                    foreach (var width in new[] { firstWidth, lastWidth })
                    {
                        if (width is not null)
                        {
                            productSample.Width = (int)width.UntypedValue;
                        }

                        var heights = PropertyProvider.RestrictedValidValues((int)PropertyId.Height, productSample).Item1;
                        if (heights is not null && heights.Any())
                        {
                            var firstHeight = heights.FirstOrDefault();
                            var lastHeight = heights.LastOrDefault();
                            foreach (var height in new[] { firstHeight, lastHeight })
                            {
                                // The sample is changed in place. Each row copies Width and Height
                                // when it is created, so it keeps its own combination.
                                productSample.Height = (int)height.UntypedValue;
                                CalculateValidRanges(productSample);
                            }
                        }
                        else
                        {
                            // With no heights, one row is recorded at the sample's current height.
                            CalculateValidRanges(productSample);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Any exception from VolumeFlowLimits or from building the row is swallowed, and that
    /// combination is simply left out of the list.
    /// </summary>
    private void CalculateValidRanges(LouvreDamperInstance productSample)
    {
        try
        {
            var volumeFlowLimits = PropertyProvider.VolumeFlowLimits(productSample);

            var range = new LouvreDamperRangesContainer()
            {
                ProductId = productSample.ProductClass.Id,
                Width = productSample.Width,
                Height = productSample.Height,
                VolumnFlowRange = volumeFlowLimits
            };

            Add(range);
        }
        catch 
        {
        }
    }
}
