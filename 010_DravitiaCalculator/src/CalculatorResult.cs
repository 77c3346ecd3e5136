namespace Dravitia.Calculator
{
    /// <summary>
    /// The outcome of evaluating a formula with <see cref="Calculator"/>.
    /// </summary>
    public class CalculatorResult
    {
        public CalculatorResult(double result, bool isValid, int errorPosition)
        {
            Result = result;
            IsValid = isValid;
            ErrorPosition = errorPosition;
        }

        public double Result { get; }

        public bool IsValid { get; }

        /// <summary>
        /// The 0-based position of the first character that could not be read, or -1 if the formula is valid.
        /// </summary>
        public int ErrorPosition { get; }
    }
}
