/*
 * Wraps one expression evaluation: CalculationResult runs Calculator.Calculator.Calculate whenever
 * its expression is set, either through a constructor or the Expression setter, and caches the
 * numeric result together with an error list. Result, Valid and Errors are all derived from that
 * cached state, with validity defined as an empty error list, so Result returns null whenever the
 * calculator reported failure.
 */
using Dravitia.Calculator;
using System;
using System.Collections.Generic;

namespace Dravitia.GAEB.GAEB2000
{
    /// <summary>
    /// Evaluates quantity formulas with Dravitia.Calculator and turns a failed result into a single
    /// syntax error entry.
    /// </summary>
    public class GAEB2000MathFormelCalculator
    {
        public class CalculationResult
        {
            List<MathFormelErrorObject> _errors;
            double _result;
            string _expression;

            public double? Result
            {
                get
                {
                    if (_Valid())
                    {
                        return _result;
                    }
                    return null;
                }
            }

            public string Expression
            {
                get
                {
                    return _expression;
                }
                set
                {
                    // Assigning first and recalculating second keeps Result and Errors in step
                    // with the new expression, so no separate refresh call is needed.
                    _expression = value;
                    Calculate();
                }
            }

            public List<MathFormelErrorObject> Errors
            {
                get
                {
                    return _errors;
                }
            }

            public Boolean Valid
            {
                get
                {
                    return _Valid();
                }
            }

            private Boolean _Valid()
            {
                if (Errors.Count == 0)
                {
                    return true;
                }
                return false;
            }

            public CalculationResult()
                : this("") { }

            public CalculationResult(String givenExpression)
            {
                _expression = givenExpression;
                Calculate();
            }

            private void Calculate()
            {
                var mathCalculatorResult = Calculator.Calculator.Calculate(_expression);
                // The raw value is stored even for an invalid expression, but Result hides it
                // behind the validity check.
                _result = mathCalculatorResult.Result;
                if (mathCalculatorResult.IsValid)
                {
                    _errors = new List<MathFormelErrorObject>();
                }
                else
                {
                    // A failed calculation yields exactly one Syntax entry at the calculator's
                    // reported error position; the other ErrorType values are not produced here.
                    _errors = new List<MathFormelErrorObject>()
                    {
                        new MathFormelErrorObject(mathCalculatorResult.ErrorPosition, MathFormelErrorObject.ErrorType.Syntax),
                    };

                }
            }
        }
    }
}
