using Dravitia.AVA.Internal;
using System;
using System.ComponentModel;

namespace Dravitia.AVA.Contents.ServiceSpecificationContents
{
    /// <summary>
    /// Enables an automatic recalculation of a positions price properties, in case the necessary HasUnsetTaxRate and TradeDiscounts
    /// collections are not yet initialized/changed at the time the data is deserialized.
    /// Similarily, the price information on a position breaks as soon as then reference to the position's price details object
    /// is exchanged. Using a price watcher enables recalculation after a price details edit or exchange.
    /// </summary>
    internal class PositionPriceWatcher : IDisposable
    {
        private readonly Position _position;
        public PositionPriceWatcher(Position position)
        {
            _position = position;
            // The watcher subscribes to the position's event, which keeps this watcher alive as
            // long as the position lives. Dispose must be called to detach it.
            _position.PropertyChanged += Position_PropertyChanged;
        }

        private void Position_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(Position.UnitPrice):
                case nameof(Position.Quantity):
                case nameof(Position.LabourComponents):
                case nameof(Position.PriceComponents):
                case nameof(Position.DeductionFactor):
                case nameof(Position.TaxRate):
                case nameof(Position.PriceAccuracyMessenger):
                    // Any change to a price input triggers a full recalculation on the position
                    // itself.
                    _position.CalculatePrices();
                    break;
            }
        }

        public void Dispose()
        {
            _position.PropertyChanged -= Position_PropertyChanged;
        }
    }
}
