/*
 * Turns a numbered REBFormula into an expression string for a calculator, for the formula numbers
 * listed in SingleLineFormulaNumbers. Values 1 to 5 are first rendered as invariant strings, with
 * null for missing ones. Each converter then checks its required positions, returns null if one is
 * missing, and inserts the strings verbatim into a fixed expression. Many types accept one more
 * trailing value that multiplies the whole result. Angle values pass through NewDegreesToRadians
 * before sin or tan is applied.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.REB.Formulas
{
    /// <summary>
    /// Converts a <see cref="REBFormula"/> instance that is a single line formula to an actual calculation formula.
    /// The formulas this is working on don't contain operator priorities, and are just calculated one by one.
    /// </summary>
    public static class SingleLineREBFormulaConverter
    {
        /// <summary>
        /// This list and the switch in ToSingleLineCalculationFormula must name the same numbers; a
        /// listed number without a case ends in NotImplementedException.
        /// </summary>
        public static IReadOnlyList<int> SingleLineFormulaNumbers { get; } = new List<int>
        {
            1,
            2,
            3,
            4,
            5,
            6,
            7,
            8,
            9,
            10,
            11,
            12,
            13,
            14,
            15,
            20,
            24
        }.AsReadOnly();

        /// <summary>
        /// Returns true if the provided <see cref="REBFormula"/> is a single line formula, otherwise false.
        /// </summary>
        /// <param name="formula"></param>
        /// <returns></returns>
        public static bool IsSingleLineFormula(REBFormula formula)
        {
            if (formula == null)
            {
                throw new ArgumentNullException(nameof(formula));
            }
            return SingleLineFormulaNumbers.Contains(formula.FormulaNumber);
        }

        /// <summary>
        /// Converts a single line REB formula to a string that can directly be evaluated to a result.
        /// Returns null if conversion fails
        /// </summary>
        /// <param name="singleLineFormula"></param>
        /// <returns></returns>
        public static string ToSingleLineCalculationFormula(REBFormula singleLineFormula)
        {
            if (singleLineFormula == null)
            {
                throw new ArgumentNullException(nameof(singleLineFormula));
            }
            // A number outside the list is an argument error, not a null result; null is reserved
            // for missing values.
            if (!IsSingleLineFormula(singleLineFormula))
            {
                throw new ArgumentException($"The formula type {singleLineFormula.FormulaNumber} is not a single line formula", nameof(singleLineFormula));
            }
            switch (singleLineFormula.FormulaNumber)
            {
                case 1:
                    return ConvertFormulaType01(singleLineFormula);
                case 2:
                    return ConvertFormulaType02(singleLineFormula);
                case 3:
                    return ConvertFormulaType03(singleLineFormula);
                case 4:
                    return ConvertFormulaType04(singleLineFormula);
                case 5:
                    return ConvertFormulaType05(singleLineFormula);
                case 6:
                    return ConvertFormulaType06(singleLineFormula);
                case 7:
                    return ConvertFormulaType07(singleLineFormula);
                case 8:
                    return ConvertFormulaType08(singleLineFormula);
                case 9:
                    return ConvertFormulaType09(singleLineFormula);
                case 10:
                    return ConvertFormulaType10(singleLineFormula);
                case 11:
                    return ConvertFormulaType11(singleLineFormula);
                case 12:
                    return ConvertFormulaType12(singleLineFormula);
                case 13:
                    return ConvertFormulaType13(singleLineFormula);
                case 14:
                    return ConvertFormulaType14(singleLineFormula);
                case 15:
                    return ConvertFormulaType15(singleLineFormula);
                case 20:
                    return ConvertFormulaType20(singleLineFormula);
                case 24:
                    return ConvertFormulaType24(singleLineFormula);
                default:
                    // This should not happen, as the case handling should match
                    // the list of available single line formulas. If this still happens,
                    // the single line check is not up to date
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Index 0 to 4 stands for Value1 to Value5; a value that is null or has no value becomes
        /// null.
        /// </summary>
        private static string[] ToCultureInvariantStrings(this REBFormula formula)
        {
            return new string[]
            {
                formula.Value1?.HasValue == true ? formula.Value1.ToCultureInvariantString() : null,
                formula.Value2?.HasValue == true ? formula.Value2.ToCultureInvariantString() : null,
                formula.Value3?.HasValue == true ? formula.Value3.ToCultureInvariantString() : null,
                formula.Value4?.HasValue == true ? formula.Value4.ToCultureInvariantString() : null,
                formula.Value5?.HasValue == true ? formula.Value5.ToCultureInvariantString() : null
            };
        }

        /// <summary>
        /// Type 01 halves the product of the first two values, e.g. 4 and 3 give "4*3/2" = 6.
        /// </summary>
        private static string ConvertFormulaType01(REBFormula formula)
        {
            var values = formula.ToCultureInvariantStrings();

            // Values 1 and 2 are required; the result is null rather than an expression with gaps.
            if (values[0] == null || values[1] == null)
            {
                return null;
            }

            if (values[2] != null)
            {
                return $"{values[0]}*{values[1]}*{values[2]}/2";
            }
            else
            {
                return $"{values[0]}*{values[1]}/2";
            }
        }

        /// <summary>
        /// Type 02 is half of a*b*sin(angle), with the third value as the angle: 4, 3 and 100 give
        /// 4*3*sin(PI/2)/2 = 6.
        /// </summary>
        private static string ConvertFormulaType02(REBFormula formula)
        {
            var values = formula.ToCultureInvariantStrings();

            if (values[0] == null || values[1] == null || values[2] == null)
            {
                return null;
            }

            if (values[3] != null)
            {
                return $"{values[0]}*{values[1]}*sin({values[2].NewDegreesToRadians()})*{values[3]}/2";
            }
            else
            {
                return $"{values[0]}*{values[1]}*sin({values[2].NewDegreesToRadians()})/2";
            }
        }

        /// <summary>
        /// Type 03 inlines s = (a+b+c)/2 four times into sqrt(s(s-a)(s-b)(s-c)); for 3, 4 and 5, s
        /// is 6 and the result is sqrt(6*3*2*1) = 6.
        /// </summary>
        private static string ConvertFormulaType03(REBFormula formula)
        {
            var values = formula.ToCultureInvariantStrings();

            if (values[0] == null || values[1] == null || values[2] == null)
            {
                return null;
            }

            if (values[3] != null)
            {
                var valuesAdded = $"({values[0]}+{values[1]}+{values[2]})/2";
                return $"sqrt({valuesAdded}*({valuesAdded}-{values[0]})*({valuesAdded}-{values[1]})*({valuesAdded}-{values[2]}))*{values[3]}";
            }
            else
            {
                var valuesAdded = $"({values[0]}+{values[1]}+{values[2]})/2";
                return $"sqrt({valuesAdded}*({valuesAdded}-{values[0]})*({valuesAdded}-{values[1]})*({valuesAdded}-{values[2]}))";
            }
        }

        /// <summary>
        /// Type 04 is the plain product of two or three values.
        /// </summary>
        private static string ConvertFormulaType04(REBFormula formula)
        {
            var values = formula.ToCultureInvariantStrings();

            if (values[0] == null || values[1] == null)
            {
                return null;
            }

            if (values[2] != null)
            {
                return $"{values[0]}*{values[1]}*{values[2]}";
            }
            else
            {
                return $"{values[0]}*{values[1]}";
            }
        }

        /// <summary>
        /// Type 05 averages the first two values and multiplies by the third: 2, 4 and 3 give 3*3 =
        /// 9.
        /// </summary>
        private static string ConvertFormulaType05(REBFormula formula)
        {
            var values = formula.ToCultureInvariantStrings();

            if (values[0] == null || values[1] == null || values[2] == null)
            {
                return null;
            }

            if (values[3] != null)
            {
                return $"({values[0]}+{values[1]})/2*{values[2]}*{values[3]}";
            }
            else
            {
                return $"({values[0]}+{values[1]})/2*{values[2]}";
            }
        }

        /// <summary>
        /// Type 06 multiplies the two values by PI/200: 2 and 100 give PI.
        /// </summary>
        private static string ConvertFormulaType06(REBFormula formula)
        {
            var values = formula.ToCultureInvariantStrings();

            if (values[0] == null || values[1] == null)
            {
                return null;
            }

            if (values[2] != null)
            {
                return $"{values[0]}*{values[1]}*{values[2]}*PI()/200";
            }
            else
            {
                return $"{values[0]}*{values[1]}*PI()/200";
            }
        }

        /// <summary>
        /// Type 07 is a^2*b*PI/400: a = 2 and b = 400 give 4*PI.
        /// </summary>
        private static string ConvertFormulaType07(REBFormula formula)
        {
            var values = formula.ToCultureInvariantStrings();

            if (values[0] == null || values[1] == null)
            {
                return null;
            }

            if (values[2] != null)
            {
                return $"{values[0]}^2*{values[1]}*PI()*{values[2]}/400";
            }
            else
            {
                return $"{values[0]}^2*{values[1]}*PI()/400";
            }
        }

        /// <summary>
        /// Type 08 applies the same scaling to a difference of two squares: 3, 1 and 400 give 8*PI.
        /// </summary>
        private static string ConvertFormulaType08(REBFormula formula)
        {
            var values = formula.ToCultureInvariantStrings();

            if (values[0] == null || values[1] == null || values[2] == null)
            {
                return null;
            }

            if (values[3] != null)
            {
                return $"({values[0]}^2-{values[1]}^2)*{values[2]}*{values[3]}*PI()/400";
            }
            else
            {
                return $"({values[0]}^2-{values[1]}^2)*{values[2]}*PI()/400";
            }
        }

        /// <summary>
        /// Type 09 takes two thirds of the product: 3 and 6 give 12.
        /// </summary>
        private static string ConvertFormulaType09(REBFormula formula)
        {
            var values = formula.ToCultureInvariantStrings();

            if (values[0] == null || values[1] == null)
            {
                return null;
            }

            if (values[2] != null)
            {
                return $"{values[0]}*{values[1]}*{values[2]}*2/3";
            }
            else
            {
                return $"{values[0]}*{values[1]}*2/3";
            }
        }

        private static string ConvertFormulaType10(REBFormula formula)
        {
            var values = formula.ToCultureInvariantStrings();

            if (values[0] == null || values[1] == null)
            {
                return null;
            }

            if (values[2] != null)
            {
                // The angle goes through NewDegreesToRadians only inside tan, while the subtracted
                // term uses the raw value times PI/400, which is half of that conversion; a = 1
                // and b = 100 give tan(PI/4) - PI/4 = 1 - PI/4.
                return $"{values[0]}^2*(tan({values[1].NewDegreesToRadians()}/2)-{values[1]}*PI()/400)*{values[2]}";
            }
            else
            {
                return $"{values[0]}^2*(tan({values[1].NewDegreesToRadians()}/2)-{values[1]}*PI()/400)";
            }
        }

        private static string ConvertFormulaType11(REBFormula formula)
        {
            var values = formula.ToCultureInvariantStrings();

            if (values[0] == null || values[1] == null || values[2] == null || values[3] == null)
            {
                return null;
            }

            // The roles do not follow the value order: Value4 enters the square root with the
            // difference of Value1 and Value2, while Value3 is a factor; 4, 1, 400 and 4 give
            // 5*sqrt(9+16)*400*PI/400 = 25*PI.
            return $"({values[0]}+{values[1]})*sqrt(({values[0]}-{values[1]})^2+{values[3]}^2)*{values[2]}*PI()/400";
        }

        private static string ConvertFormulaType12(REBFormula formula)
        {
            var values = formula.ToCultureInvariantStrings();

            if (values[0] == null || values[1] == null || values[2] == null || values[3] == null)
            {
                return null;
            }

            // Type 12 is (a^2+ab+b^2)*c*d*PI/1200: with Value1 = Value2 = 1, Value3 = 400 and
            // Value4 = 3 the result is 3*400*3*PI/1200 = 3*PI.
            return $"({values[0]}^2+{values[0]}*{values[1]}+{values[1]}^2)*{values[2]}*{values[3]}*PI()/(3*400)";
        }

        private static string ConvertFormulaType13(REBFormula formula)
        {
            var values = formula.ToCultureInvariantStrings();

            if (values[0] == null || values[1] == null || values[2] == null || values[3] == null || values[4] == null)
            {
                return null;
            }

            // Type 13 needs all five values and multiplies the first two by (c+d+e)/6: 3, 2, 1, 2
            // and 3 give 6*6/6 = 6.
            return $"{values[0]}*{values[1]}*({values[2]}+{values[3]}+{values[4]})/6";
        }

        private static string ConvertFormulaType14(REBFormula formula)
        {
            var values = formula.ToCultureInvariantStrings();

            if (values[0] == null || values[1] == null || values[2] == null || values[3] == null || values[4] == null)
            {
                return null;
            }

            // Value3 is the outer factor while Value4 and Value5 pair with Value2 and Value1; with
            // all values 1 this gives (2+2+1+1)*1/12 = 0.5.
            return $"(2*{values[0]}*{values[1]}+2*{values[3]}*{values[4]}+{values[0]}*{values[4]}+{values[3]}*{values[1]})*{values[2]}/12";
        }

        private static string ConvertFormulaType15(REBFormula formula)
        {
            var values = formula.ToCultureInvariantStrings();

            if (values[0] == null || values[1] == null || values[2] == null || values[3] == null || values[4] == null)
            {
                return null;
            }

            // This is the same expression as type 14 but divided by 6, so for equal inputs the
            // result is twice as large.
            return $"(2*{values[0]}*{values[1]}+2*{values[3]}*{values[4]}+{values[0]}*{values[4]}+{values[3]}*{values[1]})*{values[2]}/6";
        }

        private static string ConvertFormulaType20(REBFormula formula)
        {
            var values = formula.ToCultureInvariantStrings();

            if (values[0] == null || values[1] == null)
            {
                return null;
            }

            // Only + and - are allowed signs in the original REB
            if (formula.Sign1 != "+" && formula.Sign1 != "-")
            {
                return null;
            }

            // Sign1 is inserted as the operator between the squares, so 3, "+" and 4 give
            // sqrt(9+16) = 5, and "-" gives a difference of squares.
            return $"sqrt({values[0]}^2{formula.Sign1}{values[1]}^2)";
        }

        private static string ConvertFormulaType24(REBFormula formula)
        {
            var values = formula.ToCultureInvariantStrings();

            if (values[0] == null || values[1] == null || values[2] == null || values[3] == null)
            {
                return null;
            }

            // Value3 (c) and Value4 (d) each serve as a divisor and together form sqrt(c^2-d^2),
            // while Value1 and Value2 scale the two summands and the outer product a*b/2.
            return $"{values[0]}*{values[1]}/2*({values[0]}/{values[3]}*sqrt({values[2]}^2-{values[3]}^2)+{values[1]}/{values[2]}*({values[2]}^2-{values[3]}^2))";
        }


        private static string NewDegreesToRadians(this string degrees)
        {
            // The argument is wrapped in parentheses so that an expression keeps its precedence;
            // "100" becomes "((100)*PI/200)", which is PI/2.
            return $"(({degrees})*PI/200)";
        }
    }
}
