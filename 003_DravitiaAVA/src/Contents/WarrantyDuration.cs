/*
 * Holds a warranty length as a whole number and a DurationUnit. Copy returns an independent
 * instance with both values carried over.
 */
namespace Dravitia.AVA.Contents
{
    /// <summary>
    /// Duration of the warranty, e.g. 5 years.
    /// </summary>
    public class WarrantyDuration : BindableBase
    {
        private int _duration;
        public int Duration
        {
            get => _duration;
            set => SetProperty(ref _duration, value);
        }

        private DurationUnit _unit;
        public DurationUnit Unit
        {
            get => _unit;
            set => SetProperty(ref _unit, value);
        }

        public WarrantyDuration Copy() => new WarrantyDuration
        {
            Duration = Duration,
            Unit = Unit
        };
    }
}
