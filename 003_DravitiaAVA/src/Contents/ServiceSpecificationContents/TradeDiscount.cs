using System;
using Dravitia.AVA.Abstracts;

namespace Dravitia.AVA.Contents.ServiceSpecificationContents
{
    /// <summary>
    /// Provides data on trade discounts for later billing
    /// </summary>
    public class TradeDiscount : IdElement
    {
        private int _deadline;
        private decimal _rate;

        /// <summary>
        /// Time to be considered (for example 14 days)
        /// </summary>
        public int Deadline
        {
            get => _deadline;
            set
            {
                // Negative deadlines are ignored silently and the previous value is kept.
                if (value < 0)
                {
                    return;
                }
                SetProperty(ref _deadline, value);
            }
        }

        /// <summary>
        /// The percentage discount (10 for 10%)
        /// </summary>
        public decimal Rate
        {
            get => _rate;
            set => SetProperty(ref _rate, value);
        }

        /// <summary>
        /// Creates a copy of the element either with the old Id or a new one
        /// </summary>
        /// <param name="keepId"></param>
        /// <returns></returns>
        public TradeDiscount Copy(bool keepId) => new TradeDiscount
        {
            Id = keepId ? Id : Guid.NewGuid(),
            Deadline = Deadline,
            Rate = Rate
        };
    }
}
