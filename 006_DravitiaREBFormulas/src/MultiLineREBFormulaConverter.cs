/*
 * Turns a group of multi-line REB formula lines that share one formula number into a single text
 * expression. The public entry point checks the group and switches on that number to one private
 * builder. Each builder walks the lines in order, reads their five value slots as
 * culture-invariant strings and splices them into arithmetic, ^2 and sqrt text. Empty input,
 * unknown numbers and some incomplete geometry give null instead of an expression. Nothing is
 * evaluated here; callers receive only formula text.
 */
using Dravitia.Calculator;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.REB.Formulas
{
    public static class MultiLineREBFormulaConverter
    {
        /// <summary>
        /// Null input and mixed formula numbers throw, but an empty list returns null, so callers
        /// must handle both outcomes. Because of the distinct check, the number of the first line
        /// stands for the whole group.
        /// </summary>
        public static string ToSingleLineCalculationFormula(List<REBFormula> multiLineFormulas)
        {
            if (multiLineFormulas == null)
            {
                throw new ArgumentNullException(nameof(multiLineFormulas));
            }

            if (multiLineFormulas.Count == 0)
            {
                return null;
            }

            if (multiLineFormulas.Select(f => f.FormulaNumber).Distinct().Count() != 1)
            {
                throw new ArgumentException("All formulas must have the same formula number", nameof(multiLineFormulas));
            }

            switch (multiLineFormulas[0].FormulaNumber)
            {
                case 0:
                    return ConvertFormulaNumber00(multiLineFormulas);
                case 21:
                    return ConvertFormulaNumber21(multiLineFormulas);
                case 22:
                    return ConvertFormulaNumber22(multiLineFormulas);
                case 23:
                    return ConvertFormulaNumber23(multiLineFormulas);
                case 25:
                    return ConvertFormulaNumber25(multiLineFormulas);
                case 30:
                    // Number 30 reuses the plain concatenation, strips trailing '=' and wraps the
                    // rest in sqrt; e.g. lines that concatenate to "3*3=" yield "sqrt(3*3)".
                    var resultFormula = ConvertFormulaNumber00(multiLineFormulas)?.TrimEnd('=');
                    return "sqrt(" + resultFormula + ")";
                case 31:
                    return ConvertFormulaNumber31(multiLineFormulas);
                case 32:
                    return ConvertFormulaNumber32(multiLineFormulas);
                // Numbers without a builder here return null rather than throwing, unlike the
                // mixed-number case above.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Concatenates, line by line, Value1, Sign1, Value2 through Value5, Sign5, leaving out
        /// values without HasValue and blank signs, so the lines' own signs supply every operator.
        /// Example: a line with 5, '+', 3, '=' becomes "5+3="; the trailing '=' is kept here and
        /// stripped only by number 30.
        /// </summary>
        private static string ConvertFormulaNumber00(List<REBFormula> formulas)
        {
            // This one is very easy, just go through all inner formulas two by two
            // until we reach an "="
            // '5+3=2' works as well as 'sqrt(2)=9' for this result creation

            // If there ever is an array read from REB in that case, we need to change this to skip parts
            // like 'REB+ZEMENT', but that shouldn't be the case for the actual formula

            var resultFormula = string.Empty;
            // Lines are joined without any separator, so the join between two lines comes only
            // from the last sign of the earlier line.
            foreach (var formula in formulas)
            {
                if (formula.Value1.HasValue)
                {
                    resultFormula += formula.Value1.ToCultureInvariantString();
                }

                if (!string.IsNullOrWhiteSpace(formula.Sign1))
                {
                    resultFormula += formula.Sign1;
                }

                if (formula.Value2.HasValue)
                {
                    resultFormula += formula.Value2.ToCultureInvariantString();
                }

                if (!string.IsNullOrWhiteSpace(formula.Sign2))
                {
                    resultFormula += formula.Sign2;
                }

                if (formula.Value3.HasValue)
                {
                    resultFormula += formula.Value3.ToCultureInvariantString();
                }

                if (!string.IsNullOrWhiteSpace(formula.Sign3))
                {
                    resultFormula += formula.Sign3;
                }

                if (formula.Value4.HasValue)
                {
                    resultFormula += formula.Value4.ToCultureInvariantString();
                }

                if (!string.IsNullOrWhiteSpace(formula.Sign4))
                {
                    resultFormula += formula.Sign4;
                }

                if (formula.Value5.HasValue)
                {
                    resultFormula += formula.Value5.ToCultureInvariantString();
                }

                if (!string.IsNullOrWhiteSpace(formula.Sign5))
                {
                    resultFormula += formula.Sign5;
                }
            }

            return resultFormula;
        }

        /// <summary>
        /// Builds the length of a polyline. Each line contributes the point (Value2, Value3) and,
        /// when Value4 is present, a second point (Value4, Value5); neighbouring points become
        /// sqrt((x2-x1)^2+(y2-y1)^2) terms joined by '+'. Example: points (0,0) and (3,4) give
        /// "sqrt((3-0)^2+(4-0)^2)", which is 5; if the last line also has Value1 = 2, the result is
        /// "(sqrt((3-0)^2+(4-0)^2))*2".
        /// </summary>
        private static string ConvertFormulaNumber21(List<REBFormula> formulas)
        {
            var xValues = new List<string>();
            var yValues = new List<string>();
            var isNegativeFlags = new List<bool>();

            foreach (var formula in formulas)
            {
                // A '-' in Sign5 marks every point taken from this line as negative.
                var negative = formula.Sign5 == "-";
                if (formula.Value4.HasValue)
                {
                    // This is a segment where we have two x and y pairs in one formula line
                    xValues.Add(formula.Value2.ToCultureInvariantString());
                    xValues.Add(formula.Value4.ToCultureInvariantString());
                    yValues.Add(formula.Value3.ToCultureInvariantString());
                    yValues.Add(formula.Value5.ToCultureInvariantString());

                    isNegativeFlags.Add(negative);
                    isNegativeFlags.Add(negative);
                }
                else
                {
                    // There's only one pair (REB never has anything further than x1|y1...)
                    xValues.Add(formula.Value2.ToCultureInvariantString());
                    yValues.Add(formula.Value3.ToCultureInvariantString());

                    isNegativeFlags.Add(negative);
                }
            }

            var distance = string.Empty;
            // Both lists grow together in each branch, so this runs once per pair of neighbouring
            // points; with fewer than two points no segment is emitted.
            for (int i = 0; i < xValues.Count - 1 && i < yValues.Count - 1; i++)
            {
                // The flag of the segment's starting point decides the sign. On a negative
                // two-point line, both the segment inside the line and the one leaving its second
                // point are subtracted.
                if (isNegativeFlags[i])
                {
                    distance += "(-1)*";
                }

                distance += "sqrt(";

                var x1 = xValues[i];
                var x2 = xValues[i + 1];
                var y1 = yValues[i];
                var y2 = yValues[i + 1];

                distance += "(" + x2 + "-" + x1 + ")^2+(" + y2 + "-" + y1 + ")^2";
                distance += ")+";
            }

            // Remove last '+', it's not an actual part of the distance
            distance = distance.TrimEnd('+');

            // Only Value1 of the last line is used, as a multiplier on the whole sum; Value1 of
            // earlier lines is ignored.
            if (formulas.Last().Value1.HasValue)
            {
                distance = "(" + distance + ")*" + formulas.Last().Value1.ToCultureInvariantString();
            }

            return distance;
        }

        /// <summary>
        /// Builds a polygon area by the trapezoid (shoelace) form: points are collected as in
        /// number 21, each neighbouring pair adds (x1+x2)*(y1-y2), and the sum is halved. Example:
        /// points (0,2) and (4,0) give "(1/2)*((0+4)*(2-0))", which is 4.
        /// </summary>
        private static string ConvertFormulaNumber22(List<REBFormula> formulas)
        {
            var xValues = new List<string>();
            var yValues = new List<string>();
            var isNegativeFlags = new List<bool>();
            foreach (var formula in formulas)
            {
                var negative = formula.Sign5 == "-";
                if (formula.Value4.HasValue)
                {
                    // This is a segment where we have two x and y pairs in one formula line
                    xValues.Add(formula.Value2.ToCultureInvariantString());
                    xValues.Add(formula.Value4.ToCultureInvariantString());
                    yValues.Add(formula.Value3.ToCultureInvariantString());
                    yValues.Add(formula.Value5.ToCultureInvariantString());

                    isNegativeFlags.Add(negative);
                    isNegativeFlags.Add(negative);
                }
                else
                {
                    // There's only one pair (REB never has anything further than x1y1x2y2...)
                    xValues.Add(formula.Value2.ToCultureInvariantString());
                    yValues.Add(formula.Value3.ToCultureInvariantString());
                    isNegativeFlags.Add(negative);
                }
            }

            var area = string.Empty;
            // No term links the last point back to the first, so a closed outline is complete only
            // when the lines repeat the starting point at the end.
            for (int i = 0; i < xValues.Count - 1 && i < yValues.Count - 1; i++)
            {
                // As in number 21, the flag of the starting point negates a term.
                if (isNegativeFlags[i])
                {
                    area += "(-1)*";
                }

                var x1 = xValues[i];
                var x2 = xValues[i + 1];
                var y1 = yValues[i];
                var y2 = yValues[i + 1];

                area += "(" + x1 + "+" + x2 + ")*(" + y1 + "-" + y2 + ")+";
            }

            // Remove last '+', it's not an actual part of the area
            area = area.TrimEnd('+');

            // The optional Value1 factor of the last line is applied inside the halving, giving
            // "(1/2)*((sum)*factor)".
            if (formulas.Last().Value1.HasValue)
            {
                area = "(" + area + ")*" + formulas.Last().Value1.ToCultureInvariantString();
            }

            return "(1/2)*(" + area + ")";
        }

        /// <summary>
        /// Chooses a builder by whether the last line's Sign3 is '='. Both builders produce the
        /// same expression from the same fields; only their local names differ.
        /// </summary>
        private static string ConvertFormulaNumber23(List<REBFormula> formulas)
        {
            if (formulas.Last().Sign3 == "=")
            {
                // This is the volume calculation
                return ConvertFormulaNumber23_Volume(formulas);
            }
            else
            {
                return ConvertFormulaNumber23_Surface(formulas);
            }
        }

        /// <summary>
        /// Integrates along a run of stations with the trapezoid rule. Value1 of every line is a
        /// station, and the sum of its present Value2..Value5 is the height there; each
        /// neighbouring pair adds (d[i]-d[i-1])*((h[i]+h[i-1])/2). Example: station 0 with 2 and 1,
        /// and station 5 with 4, give "(5-0)*(((4)+(2+1))/2)", which is 17.5.
        /// </summary>
        private static string ConvertFormulaNumber23_Surface(List<REBFormula> formulas)
        {
            var distances = new List<string>();
            foreach (var formula in formulas)
            {
                // A single line without a station makes the whole result null.
                if (!formula.Value1.HasValue)
                {
                    // No distance given for this segment, can't calculate it
                    return null;
                }

                distances.Add(formula.Value1.ToCultureInvariantString());
            }
            var heights = new List<string>();
            for (int i = 0; i < distances.Count; i++)
            {
                // Lines without Value2 add no height; the count check below then returns null,
                // which keeps heights aligned with stations by index.
                if (formulas[i].Value2.HasValue)
                {
                    var setValues = formulas[i].Value2.ToCultureInvariantString() ?? "";
                    if (formulas[i].Value3.HasValue)
                    {
                        setValues += $"+{formulas[i].Value3.ToCultureInvariantString()}";
                    }

                    if (formulas[i].Value4.HasValue)
                    {
                        setValues += $"+{formulas[i].Value4.ToCultureInvariantString()}";
                    }

                    if (formulas[i].Value5.HasValue)
                    {
                        setValues += $"+{formulas[i].Value5.ToCultureInvariantString()}";
                    }

                    // Wrap it into single brackets to make the average calculation below easier
                    setValues = $"({setValues})";
                    heights.Add(setValues);
                }
            }

            if (heights.Count != distances.Count)
            {
                // UH1 is missing, no calculation possible
                return null;
            }

            var resultFormula = string.Empty;
            // Starts at the second station, so a single line gives an empty string, not null.
            for (int i = 1; i < distances.Count; i++)
            {
                var addFormula = $"({distances[i]}-{distances[i - 1]})";
                addFormula = $"{addFormula}*(({heights[i]}+{heights[i - 1]})/2)";

                resultFormula = resultFormula + addFormula + "+";
            }

            resultFormula = resultFormula.TrimEnd('+');
            return resultFormula;
        }

        /// <summary>
        /// Same steps and output as ConvertFormulaNumber23_Surface; the summed Value2..Value5 are
        /// only held under the name areas.
        /// </summary>
        private static string ConvertFormulaNumber23_Volume(List<REBFormula> formulas)
        {
            var distances = new List<string>();
            foreach (var formula in formulas)
            {
                if (!formula.Value1.HasValue)
                {
                    // No distance given for this segment, can't calculate it
                    return null;
                }

                distances.Add(formula.Value1.ToCultureInvariantString());
            }
            var areas = new List<string>();
            for (int i = 0; i < distances.Count; i++)
            {
                if (formulas[i].Value2.HasValue)
                {
                    var setValues = formulas[i].Value2.ToCultureInvariantString() ?? "";
                    if (formulas[i].Value3.HasValue)
                    {
                        setValues += $"+{formulas[i].Value3.ToCultureInvariantString()}";
                    }

                    if (formulas[i].Value4.HasValue)
                    {
                        setValues += $"+{formulas[i].Value4.ToCultureInvariantString()}";
                    }

                    if (formulas[i].Value5.HasValue)
                    {
                        setValues += $"+{formulas[i].Value5.ToCultureInvariantString()}";
                    }

                    // Wrap it into single brackets to make the average calculation below easier
                    setValues = $"({setValues})";
                    areas.Add(setValues);
                }
            }

            if (areas.Count != distances.Count)
            {
                // UH1 is missing, no calculation possible
                return null;
            }

            var resultFormula = string.Empty;
            for (int i = 1; i < distances.Count; i++)
            {
                var addFormula = $"({distances[i]}-{distances[i - 1]})";
                addFormula = $"{addFormula}*(({areas[i]}+{areas[i - 1]})/2)";

                resultFormula = resultFormula + addFormula + "+";
            }

            resultFormula = resultFormula.TrimEnd('+');
            return resultFormula;
        }

        /// <summary>
        /// Works like number 23, but each line's section is computed first. Lines need all of
        /// Value1..Value4, and each becomes (Value3+Value4)/2*Value2 before the trapezoid sum over
        /// the Value1 stations. Example: lines (0,2,1,3) and (10,2,3,5) give
        /// "(10-0)*((1+3)/2*2+(3+5)/2*2)/2", which is 10*(4+8)/2 = 60.
        /// </summary>
        private static string ConvertFormulaNumber25(List<REBFormula> formulas)
        {
            // Note: The REB manual isn't very clear on the formula. It says nothing
            // about calculating the middle area by the averege of both areas here, but
            // it in fact needs to be done..
            // So: Distance * Higher plus area of both plus first area divided by two

            var distances = new List<string>();
            var areas1 = new List<string>();
            var heights1 = new List<string>();
            var heights2 = new List<string>();

            foreach (var formula in formulas)
            {
                // Unlike number 23, lines missing any of the four values are dropped silently
                // instead of failing the whole result; the four lists stay the same length.
                if (formula.Value1.HasValue && formula.Value2.HasValue && formula.Value3.HasValue && formula.Value4.HasValue)
                {
                    distances.Add(formula.Value1.ToCultureInvariantString());
                    areas1.Add(formula.Value2.ToCultureInvariantString());
                    heights1.Add(formula.Value3.ToCultureInvariantString());
                    heights2.Add(formula.Value4.ToCultureInvariantString());
                }
            }
            // At least two complete lines are needed to form one interval; otherwise the result is
            // null.
            if (distances.Count <= 1)
            {
                // No segments are given
                return null;
            }

            var middleAreas = new List<string>();
            for (int i = 0; i < distances.Count; i++)
            {
                // We need to calculate the average area for each segment
                middleAreas.Add($"({heights1[i]}+{heights2[i]})/2*{areas1[i]}");
            }

            var resultFormula = string.Empty;
            for (int i = 1; i < distances.Count; i++)
            {
                var distance = $"({distances[i]}-{distances[i - 1]})";
                // The two middle-area strings are not bracketed on their own, but they contain
                // only products and quotients, so the enclosing parentheses still average them
                // correctly.
                var neededMiddleAreaAvg = $"{distance}*({middleAreas[i]}+{middleAreas[i - 1]})/2";
                resultFormula = resultFormula + neededMiddleAreaAvg + "+";
            }

            resultFormula = resultFormula.TrimEnd('+');
            return resultFormula;
        }

        /// <summary>
        /// Averages every present value of every line in order, ignoring all signs; e.g. values 2,
        /// 4 and 6 give "(2+4+6)/3", which is 4. Returns null when no value is present.
        /// </summary>
        private static string ConvertFormulaNumber31(List<REBFormula> formulas)
        {
            // In this one, just add all values and divide by amount - no sqrt

            var values = new List<string>();
            foreach (var formula in formulas)
            {
                if (formula.Value1.HasValue)
                {
                    values.Add(formula.Value1.ToCultureInvariantString());
                }
                if (formula.Value2.HasValue)
                {
                    values.Add(formula.Value2.ToCultureInvariantString());
                }
                if (formula.Value3.HasValue)
                {
                    values.Add(formula.Value3.ToCultureInvariantString());
                }
                if (formula.Value4.HasValue)
                {
                    values.Add(formula.Value4.ToCultureInvariantString());
                }
                if (formula.Value5.HasValue)
                {
                    values.Add(formula.Value5.ToCultureInvariantString());
                }
            }

            if (!values.Any())
            {
                return null;
            }

            // Aggregate without a seed needs a non-empty list, which the check above guarantees; a
            // single value gives "(v)/1".
            var addition = values
                .Select(v => v)
                .Aggregate((c, n) => c + "+" + n);
            return $"({addition})/{values.Count}";
        }

        /// <summary>
        /// Root mean square of every present value, with signs ignored; e.g. 3 and 4 give
        /// "sqrt((3^2+4^2)/2)", about 3.54.
        /// </summary>
        private static string ConvertFormulaNumber32(List<REBFormula> formulas)
        {
            // In this one, just add all values squared and divide by amount, and sqrt

            var values = new List<string>();
            foreach (var formula in formulas)
            {
                if (formula.Value1.HasValue)
                {
                    values.Add(formula.Value1.ToCultureInvariantString());
                }
                if (formula.Value2.HasValue)
                {
                    values.Add(formula.Value2.ToCultureInvariantString());
                }
                if (formula.Value3.HasValue)
                {
                    values.Add(formula.Value3.ToCultureInvariantString());
                }
                if (formula.Value4.HasValue)
                {
                    values.Add(formula.Value4.ToCultureInvariantString());
                }
                if (formula.Value5.HasValue)
                {
                    values.Add(formula.Value5.ToCultureInvariantString());
                }
            }

            if (!values.Any())
            {
                return null;
            }

            // The count divides the sum inside the sqrt, so the mean is taken before the root.
            var addition = values
                .Select(v => v)
                .Select(v => v + "^2")
                .Aggregate((c, n) => c + "+" + n);
            return $"sqrt(({addition})/{values.Count})";
        }
    }
}
