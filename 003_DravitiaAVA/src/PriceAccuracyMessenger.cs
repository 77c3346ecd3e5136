using Dravitia.AVA.Abstracts;
using System.Runtime.CompilerServices;

namespace Dravitia.AVA
{
    /// <summary>
    /// Used to communicate high-precision calculation settings
    /// downwards. This will allow to modify the rounding behavior
    /// from the Project-level to all value containers below, including
    /// inidividual <see cref="Contents.ServiceSpecification"/>s
    /// </summary>
    internal class PriceAccuracyMessenger : BindableBase
    {
        /// <summary>
        /// Three decimal places by default, matching Project.DEFAULT_PRICE_ACCURACY.
        /// </summary>
        private int _priceAccuracy = Project.DEFAULT_PRICE_ACCURACY;
        public int PriceAccuracy { get => _priceAccuracy; set => SetProperty(ref _priceAccuracy, value); }

        /// <summary>
        /// Null means unit prices have no separate accuracy of their own.
        /// </summary>
        private int? _unitPriceAccuracy = null;
        public int? UnitPriceAccuracy { get => _unitPriceAccuracy; set => SetProperty(ref _unitPriceAccuracy, value); }

        private PriceRoundingMode _roundingMode = default;
        public PriceRoundingMode RoundingMode { get => _roundingMode; set => SetProperty(ref _roundingMode, value); }

        /// <summary>
        /// Strict totals start enabled, so parent values are recomputed from their children unless
        /// a project turns this off.
        /// </summary>
        private bool _forceStrictTotals = true;
        /// <summary>
        /// Ensures that all elements in a <see cref="Contents.ServiceSpecification"/>
        /// add up to their parents' value respectively.
        /// For example: <see cref="Contents.ProjectInformation.Subtotal"/> = Sum of all
        /// running elements.
        /// </summary>
        public bool ForceStrictTotals { get => _forceStrictTotals; set => SetProperty(ref _forceStrictTotals, value); }
    }
}
