using System.Collections.Generic;
using System.Linq;
using Dorvolia.Logic.Dimensioning.Contracts.FireDamper;
using Dorvolia.Wpf.Dimensioning.Filtering;
using WiParts.Contracts;
using Xunit;

namespace Dorvolia.Wpf.Dimensioning.Tests
{
    public class SharedPropertyProviderTests
    {
        /// <summary>
        /// Only Id is read. The other members return null.
        /// </summary>
        private sealed class Product(int id) : IProductClass
        {
            public int Id => id;
            public string Name => null;
            public string Family => null;
            public IEnumerable<IProperty> Properties => null;
        }

        /// <summary>
        /// All base dependencies are null and the overrides return nothing, so only the
        /// allowed-product bookkeeping runs.
        /// </summary>
        private sealed class Provider() : SharedPropertyProviderBase<FireDamperInstance>(null, null, null, null, null, null, null, null, null)
        {
            public override IEnumerable<FireDamperInstance> SelectedProductInstances => [];
            public override int[] OrderedPropertyIds => [];
            public override void InitializeFilterDefaultValues(bool overrideExistingValues) { }
        }

        // Products 1, 2, 3 are listed; a filter step that fits 1 and 2 leaves 1 and 2 allowed, a
        // further one that fits 2 and 3 leaves 2.
        [Fact]
        public void EachFilterStepNarrowsTheAllowedProducts()
        {
            var (one, two, three) = (new Product(1), new Product(2), new Product(3));
            var provider = new Provider();

            // Step 0 lists every product.
            provider.SetAllowedProducts(0, [one, two, three]);
            provider.SetAllowedProducts(5, [one, two]);
            // Order() makes the check independent of the order in which the products come back.
            Assert.Equal([1, 2], provider.GetAllowedProductsAbove().Select(p => p.Id).Order());

            provider.SetAllowedProducts(6, [two, three]);
            // The result keeps only products present at every step set so far: {1, 2, 3} ∩ {1, 2}
            // ∩ {2, 3} = {2}.
            Assert.Equal([2], provider.GetAllowedProductsAbove().Select(p => p.Id));
        }
    }
}
