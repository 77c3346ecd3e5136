/*
 * Parses the formula by recursive descent in one left-to-right pass and evaluates it while
 * reading. Calculate starts ReadSum, which goes down through ReadProduct, ReadUnary, ReadPower and
 * ReadOperand, and ReadOperand calls back into ReadSum for brackets and function arguments. All
 * methods share the cursor _position, move it with Accept and stop with a FormatException at the
 * first character they cannot use. Calculate catches that exception and reports the cursor as the
 * error position, so where a step leaves _position decides the reported position.
 */
using System;
using System.Globalization;

namespace Dravitia.Calculator
{
    /// <summary>
    /// Evaluates quantity formulas: numbers with '.' or ',' as decimal mark, + - * /, powers as ^ or **,
    /// unary minus, brackets, the functions sqrt, sin and tan (radians) and the constant PI (also as PI()).
    /// </summary>
    public class Calculator
    {
        private readonly string _formula;
        private int _position;

        private Calculator(string formula)
        {
            _formula = formula;
        }

        /// <summary>
        /// A null formula is read as empty, which fails at once with error position 0. Input left
        /// after a complete sum also fails: "1 2" reads 1, skips the space and reports position 2.
        /// </summary>
        public static CalculatorResult Calculate(string formula)
        {
            var calculator = new Calculator(formula ?? string.Empty);
            try
            {
                var result = calculator.ReadSum();
                calculator.SkipWhitespace();
                if (calculator._position < calculator._formula.Length)
                {
                    throw new FormatException();
                }
                return new CalculatorResult(result, true, -1);
            }
            catch (FormatException)
            {
                return new CalculatorResult(0, false, calculator._position);
            }
        }

        /// <summary>
        /// Left-associative, so 10-2-3 reads 10, subtracts 2 and then 3, giving 5.
        /// </summary>
        private double ReadSum()
        {
            var value = ReadProduct();
            while (true)
            {
                if (Accept("+"))
                {
                    value += ReadProduct();
                }
                else if (Accept("-"))
                {
                    value -= ReadProduct();
                }
                else
                {
                    return value;
                }
            }
        }

        private double ReadProduct()
        {
            var value = ReadUnary();
            while (true)
            {
                // Stops rather than taking the first star of "**" as a multiplication, so "**" is
                // never split into two operators.
                if (Peek("**"))
                {
                    return value;
                }
                if (Accept("*"))
                {
                    value *= ReadUnary();
                }
                else if (Accept("/"))
                {
                    // Division uses double arithmetic, so 1/0 gives positive infinity and a valid
                    // result instead of an error.
                    value /= ReadUnary();
                }
                else
                {
                    return value;
                }
            }
        }

        /// <summary>
        /// Signs bind more loosely than powers: -2^2 reads the minus, then 2^2, giving -4. Repeated
        /// signs are allowed, so --3 is 3.
        /// </summary>
        private double ReadUnary()
        {
            if (Accept("-"))
            {
                return -ReadUnary();
            }
            if (Accept("+"))
            {
                return ReadUnary();
            }
            return ReadPower();
        }

        private double ReadPower()
        {
            var value = ReadOperand();
            // The exponent is read through ReadUnary, so it may carry a sign: 2^-1 gives 0.5.
            if (Accept("^") || Accept("**"))
            {
                // Powers bind to the right: 2^3^2 = 2^9
                return Math.Pow(value, ReadUnary());
            }
            return value;
        }

        private double ReadOperand()
        {
            SkipWhitespace();
            if (Accept("("))
            {
                var value = ReadSum();
                Expect(")");
                return value;
            }
            if (_position < _formula.Length && (char.IsDigit(_formula[_position]) || _formula[_position] == '.' || _formula[_position] == ','))
            {
                return ReadNumber();
            }
            if (_position < _formula.Length && char.IsLetter(_formula[_position]))
            {
                return ReadFunctionOrConstant();
            }
            throw new FormatException();
        }

        private double ReadNumber()
        {
            var start = _position;
            var hasDecimalMark = false;
            while (_position < _formula.Length)
            {
                var current = _formula[_position];
                if (current == '.' || current == ',')
                {
                    if (hasDecimalMark)
                    {
                        throw new FormatException();
                    }
                    hasDecimalMark = true;
                }
                else if (!char.IsDigit(current))
                {
                    break;
                }
                _position++;
            }
            // Commas become points so the invariant-culture parse sees one decimal mark: "1,5"
            // becomes 1.5, and ".5" becomes 0.5. The digits carry no sign, because ReadUnary
            // handles signs.
            var text = _formula.Substring(start, _position - start).Replace(',', '.');
            // A lone mark has no digits, so the cursor goes back to it and the error points at the
            // mark.
            if (text == ".")
            {
                _position = start;
                throw new FormatException();
            }
            return double.Parse(text, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture);
        }

        private double ReadFunctionOrConstant()
        {
            var start = _position;
            while (_position < _formula.Length && char.IsLetter(_formula[_position]))
            {
                _position++;
            }
            // Lowercased, so "PI", "Pi" and "SQRT" are all accepted. Only letters are read, so in
            // "sqrt4" the name ends before the 4, and Expect("(") then fails with position 4.
            var name = _formula.Substring(start, _position - start).ToLowerInvariant();
            if (name == "pi")
            {
                // PI needs no brackets, but an opening bracket must be closed at once: "PI()" is
                // accepted and "PI(1)" fails.
                if (Accept("("))
                {
                    Expect(")");
                }
                return Math.PI;
            }
            Func<double, double> function;
            switch (name)
            {
                case "sqrt":
                    function = Math.Sqrt;
                    break;
                case "sin":
                    function = Math.Sin;
                    break;
                case "tan":
                    function = Math.Tan;
                    break;
                default:
                    // An unknown name reports the position of its first letter, so "2+foo(1)"
                    // gives 2.
                    _position = start;
                    throw new FormatException();
            }
            Expect("(");
            var argument = ReadSum();
            Expect(")");
            return function(argument);
        }

        private void SkipWhitespace()
        {
            while (_position < _formula.Length && char.IsWhiteSpace(_formula[_position]))
            {
                _position++;
            }
        }

        private bool Peek(string token)
        {
            SkipWhitespace();
            return string.CompareOrdinal(_formula, _position, token, 0, token.Length) == 0;
        }

        private bool Accept(string token)
        {
            if (!Peek(token))
            {
                return false;
            }
            _position += token.Length;
            return true;
        }

        private void Expect(string token)
        {
            if (!Accept(token))
            {
                throw new FormatException();
            }
        }
    }
}
