/*
 * Holds an immutable minimum, maximum and step for any comparable type, with value-based equality
 * and hashing over all three. The step falls back to the type's default when it is not given.
 */
using System;

namespace Dorvolia.Dimensioning.Entities
{
    public class Range<TNumber> where TNumber : System.IComparable
    {
        private readonly TNumber minimum;
        private readonly TNumber maximum;
        private readonly TNumber step;

        /// <summary>
        /// With numeric types, all three values are 0.
        /// </summary>
        public Range()
        {
            minimum = default(TNumber);
            maximum = default(TNumber);
            step = default(TNumber);
        }

        public Range(TNumber min, TNumber max)
        {
            minimum = min;
            maximum = max;
            // With a numeric type Step is 0, so new Range<int>(1, 5) equals new Range<int>(1, 5,
            // 0).
            step = default(TNumber);
        }

        public Range(TNumber min, TNumber max, TNumber step)
        {
            minimum = min;
            maximum = max;
            this.step = step;
        }

        public TNumber Minimum
        {
            get { return minimum; }
        }

        public TNumber Maximum
        {
            get { return maximum; }
        }

        public TNumber Step
        {
            get { return step; }
        }

        public override bool Equals(object obj)
        {
            Range<TNumber> range;
            // The as cast yields null for any other closed type, so a Range<int> never equals a
            // Range<long> with the same numbers.
            range = obj as Range<TNumber>;
            if (range != null && range.Maximum.Equals(this.Maximum) && range.Minimum.Equals(this.Minimum) && range.Step.Equals(this.Step))
                return true;
            else
                return false;
        }

        public override int GetHashCode()
        {
            // With int values, whose hash codes are the values themselves, minimum 1, maximum 5
            // and step 0 give ((91 + 1) * 7 + 5) * 7 + 0 = 4543.
            return ((13 * 7 + Minimum.GetHashCode()) * 7 + Maximum.GetHashCode()) * 7 + Step.GetHashCode();
        }
    }
}
