/*
 * Pairs an optional id of a complementing position with a decimal quantity as bindable properties;
 * Copy returns a new instance with both values.
 */
using System;

namespace Dravitia.AVA.Contents.ServiceSpecificationContents
{
    public class ComplementedByQuantity : BindableBase
    {
        /// <summary>
        /// Nullable, so the id can be left unset; Copy carries null over as is.
        /// </summary>
        private Guid? _complementingPositionId;
        public Guid? ComplementingPositionId
        {
            get => _complementingPositionId;

            set => SetProperty(ref _complementingPositionId, value);
        }

        private decimal _quantity;
        public decimal Quantity
        {
            get => _quantity;

            set => SetProperty(ref _quantity, value);
        }

        public ComplementedByQuantity Copy()
        {
            return new ComplementedByQuantity
            {
                ComplementingPositionId = ComplementingPositionId,
                Quantity = Quantity
            };
        }
    }
}
