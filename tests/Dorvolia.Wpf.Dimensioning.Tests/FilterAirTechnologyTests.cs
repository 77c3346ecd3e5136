/*
 * Checks that a filter in constant operating mode copies its minimum volume flow to the maximum
 * and to each product instance, through a view model wired to a minimal shared property provider.
 */
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Logic.Dimensioning.Contracts.AirFlowController;
using Dorvolia.Wpf.Dimensioning.Modules.AirFlowController.ViewModels.Filter;
using Xunit;

namespace Dorvolia.Wpf.Dimensioning.Tests
{
    public class FilterAirTechnologyTests
    {
        private sealed class Provider : SharedPropertyProvider
        {
            /// <summary>
            /// Only the filter is given; the other twelve constructor arguments are null.
            /// </summary>
            public Provider(AirFlowControllerFilter filter) : base(filter, null, null, null, null, null, null, null, null, null, null, null, null)
            {
                ProductgroupProperties = new();
            }
        }

        // In constant mode a minimum of 300 is mirrored into the maximum, and the product
        // instances get 300 as both Vmin and Vmax; clearing the maximum keeps the minimum.
        [Fact]
        public void AConstantMinimumReachesTheInstancesAsMaximumToo()
        {
            var filter = new AirFlowControllerFilter { ConstantOperatingMode = true };
            var instance = new AirFlowControllerInstance();
            var provider = new Provider(filter) { ProductInstances = [instance] };
            // No reference to the view model is kept; its effects are read from the filter and the
            // instance alone.
            _ = new FilterAirTechnologyViewModel(null) { SharedPropertyProvider = provider };

            filter.EnvironmentInfo.VolumeFlowMin = 300;

            Assert.Equal(300, filter.EnvironmentInfo.VolumeFlowMax);
            Assert.Equal(300, instance.Vmin.Value);
            Assert.Equal(300, instance.Vmax?.Value);
            filter.EnvironmentInfo.VolumeFlowMax = null;
            Assert.Equal(300, filter.EnvironmentInfo.VolumeFlowMin);
        }
    }
}
