/*
 * Immutable record of one formula error, holding the character position where it starts and its
 * category; its constructor is internal, so instances are created only inside this assembly, such
 * as by CalculationResult for an invalid calculation.
 */
namespace Dravitia.GAEB.GAEB2000
{
    public class MathFormelErrorObject
    {
        readonly int _startIndex;
        readonly ErrorType _type;

        public int StartIndex
        {
            get
            {
                return _startIndex;
            }
        }

        public ErrorType Type
        {
            get
            {
                return _type;
            }
        }

        internal MathFormelErrorObject(
            int givenStartIndex,
            ErrorType givenErrorType)
        {
            _startIndex = givenStartIndex;
            _type = givenErrorType;
        }

        public enum ErrorType
        {
            Ambiguity,
            AttemptingFullContext,
            ContextSensitivity,
            Syntax
        }
    }
}
