/*
 * Stores six optional catalogue price figures: a from, a to and an average value for the unit
 * price, and the same three for the wage price. Each value is set through SetProperty of the
 * IdElement base. Null means the figure is not given. Nothing here ties from, to and average
 * together, so a To below From is stored as is.
 */
using Dravitia.AVA.Abstracts;
using System;

namespace Dravitia.AVA.Contents.ServiceSpecificationContents
{
    public class PriceCatalogueData : IdElement
    {
        /// <summary>
        /// Nullable so that a missing figure stays distinct from a price of zero, which is a real
        /// value here.
        /// </summary>
        private decimal? _unitPriceFrom;
        public decimal? UnitPriceFrom
        {
            get
            {
                return _unitPriceFrom;
            }
            set
            {
                SetProperty(ref _unitPriceFrom, value);
            }
        }

        private decimal? _unitPriceTo;
        public decimal? UnitPriceTo
        {
            get
            {
                return _unitPriceTo;
            }
            set
            {
                SetProperty(ref _unitPriceTo, value);
            }
        }

        private decimal? _unitPriceAverage;
        public decimal? UnitPriceAverage
        {
            get
            {
                return _unitPriceAverage;
            }
            set
            {
                SetProperty(ref _unitPriceAverage, value);
            }
        }

        /// <summary>
        /// The wage figures follow the same from, to and average pattern as the unit price figures,
        /// and Copy carries them over the same way.
        /// </summary>
        private decimal? _wagePriceFrom;
        public decimal? WagePriceFrom
        {
            get
            {
                return _wagePriceFrom;
            }
            set
            {
                SetProperty(ref _wagePriceFrom, value);
            }
        }

        private decimal? _wagePriceTo;
        public decimal? WagePriceTo
        {
            get
            {
                return _wagePriceTo;
            }
            set
            {
                SetProperty(ref _wagePriceTo, value);
            }
        }

        private decimal? _wagePriceAverage;
        public decimal? WagePriceAverage
        {
            get
            {
                return _wagePriceAverage;
            }
            set
            {
                SetProperty(ref _wagePriceAverage, value);
            }
        }

        /// <summary>
        /// Copies the current instance into a new, identical instance of <see cref="PriceCatalogueData"/>
        /// </summary>
        public PriceCatalogueData Copy(bool keepId)
        {
            // Copies all six values as they are, null included. With keepId false the copy gets a
            // new Guid; otherwise it takes the same Id.
            return new PriceCatalogueData
            {
                UnitPriceFrom = UnitPriceFrom,
                UnitPriceTo = UnitPriceTo,
                UnitPriceAverage = UnitPriceAverage,
                WagePriceFrom = WagePriceFrom,
                WagePriceTo = WagePriceTo,
                WagePriceAverage = WagePriceAverage,
                Id = keepId ? Id : Guid.NewGuid()
            };
        }
    }
}
