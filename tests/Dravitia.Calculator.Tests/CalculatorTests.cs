/*
 * Checks the formula calculator's evaluation rules and its error reporting through
 * Calculator.Calculate, whose result carries a value, a validity flag and the position of the
 * first error.
 */
using System;
using Xunit;

namespace Dravitia.Calculator.Tests
{
    public class CalculatorTests
    {
        [Theory]
        [InlineData("2+3*4", 14)]
        [InlineData("(2+3)*4", 20)]
        [InlineData("10-4-3", 3)]
        [InlineData("12/4/3", 1)]
        public void PrecedenceAndBrackets(string formula, double expected)
        {
            // Results are compared to ten decimal places. 10-4-3 = 3 and 12/4/3 = 1 show that
            // these operators group from the left.
            Assert.Equal(expected, Calculator.Calculate(formula).Result, 10);
        }

        [Theory]
        [InlineData("2^3", 8)]
        [InlineData("2**3", 8)]
        [InlineData("2*3^2", 18)]
        [InlineData("2^3^2", 512)]
        public void Power(string formula, double expected)
        {
            // 2^3^2 = 2^9 = 512, so powers group from the right. ** is accepted as the same
            // operator as ^.
            Assert.Equal(expected, Calculator.Calculate(formula).Result, 10);
        }

        [Theory]
        [InlineData("-3+5", 2)]
        [InlineData("4*-2", -8)]
        [InlineData("-2^2", -4)]
        [InlineData("-(1+2)", -3)]
        public void UnaryMinus(string formula, double expected)
        {
            // -2^2 = -4, which means the power is taken before the sign is applied.
            Assert.Equal(expected, Calculator.Calculate(formula).Result, 10);
        }

        [Theory]
        [InlineData("2,5*2", 5)]
        [InlineData("2.5 * 2", 5)]
        [InlineData(",5+1", 1.5)]
        public void DecimalCommaOrPoint(string formula, double expected)
        {
            // Comma and point both mark decimals, and a leading separator needs no zero.
            Assert.Equal(expected, Calculator.Calculate(formula).Result, 10);
        }

        [Theory]
        [InlineData("sqrt(9)", 3)]
        [InlineData("sin(PI/2)", 1)]
        [InlineData("tan(0)", 0)]
        [InlineData("PI()*2", 2 * Math.PI)]
        public void FunctionsAndPi(string formula, double expected)
        {
            Assert.Equal(expected, Calculator.Calculate(formula).Result, 10);
        }

        [Theory]
        [InlineData("12A3+1", 2)]
        [InlineData("2*(3+4", 6)]
        [InlineData("1,2,3", 3)]
        [InlineData("cos(1)", 0)]
        [InlineData("", 0)]
        [InlineData(null, 0)]
        public void InvalidInputReportsFirstErrorPosition(string formula, int position)
        {
            // Error positions are zero-based: A is at index 2, the unclosed bracket ends at 6 and
            // the second comma sits at 3. cos, empty input and null input all report position 0.
            var result = Calculator.Calculate(formula);

            Assert.False(result.IsValid);
            Assert.Equal(position, result.ErrorPosition);
        }
    }
}
