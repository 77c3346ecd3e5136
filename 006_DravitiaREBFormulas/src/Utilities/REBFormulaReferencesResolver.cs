using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Dravitia.AVA;
using Dravitia.AVA.Contents;
using ServiceSpecificationContents = Dravitia.AVA.Contents.ServiceSpecificationContents;

namespace Dravitia.REB.Formulas.Utilities
{
    /// <summary>
    /// When calculating REB formulas and attributions, the addressing system used can only work
    /// with a single project. When applying more global attributions as the ÖNorm B 2063 supports,
    /// things might become complicated to evaluate.
    ///
    /// The <see cref="REBFormulaReferencesResolver"/> is stateful and there the references are directly
    /// resolved on the project objects.
    /// </summary>
    public class REBFormulaReferencesResolver
    {
        private readonly Project _project;
        /// <summary>
        /// The key is a subtotal address and the value is the list of position row addresses whose
        /// results are summed for it.
        /// </summary>
        private readonly Dictionary<string, List<string>> _positionRowsBySubTotalLines;

        /// <summary>
        /// Creates an new instance of <see cref="REBFormulaReferencesResolver"/>. The provided <see cref="Project"/>
        /// must have exactly one service specification, else an exception will be thrown
        /// </summary>
        /// <param name="project"></param>
        public REBFormulaReferencesResolver(Project project) :
            this(project, new Dictionary<string, List<string>>())
        {

        }

        /// <summary>
        /// Creates an new instance of <see cref="REBFormulaReferencesResolver"/>. The provided <see cref="Project"/>
        /// must have exactly one service specification, else an exception will be thrown. The <see cref="Dictionary"/>
        /// <paramref name="positionRowsBySubTotalLines"/> is used to support the ';' sign in the address, which
        /// references a sub total (only for position rows)
        /// </summary>
        /// <param name="project"></param>
        /// <param name="positionRowsBySubTotalLines"></param>
        public REBFormulaReferencesResolver(Project project, Dictionary<string, List<string>> positionRowsBySubTotalLines)
        {
            _project = project ?? throw new ArgumentNullException(nameof(project));
            _positionRowsBySubTotalLines = positionRowsBySubTotalLines ?? throw new ArgumentNullException(nameof(positionRowsBySubTotalLines));
            // References are resolved against a single service specification; later code calls
            // Single() and depends on this check.
            if (_project.ServiceSpecifications.Count != 1)
            {
                throw new ArgumentException("Please provide a project with exactly one service specification", nameof(project));
            }
        }

        /// <summary>
        /// Resolves all references of qu antity takeoff lines in the provided project. Every qu antity takeoff line that
        /// is valid (i.e. <see cref="REBFormula.Valid"/> is true) will have its references updated and
        /// replaced with numerical values, thus removing the addressing system and resulting in absolute values
        /// </summary>
        public void ResolveREBFormulaReferences()
        {
            // Only components that have both a formula and an address in Description take part;
            // the Description is used as the address key.
            var calculations = _project.ServiceSpecifications.Single()
                .RecursiveElements()
                .OfType<ServiceSpecificationContents.Position>()
                .SelectMany(p => p.QuantityComponents)
                .Where(c => !string.IsNullOrWhiteSpace(c.Formula)
                            && !string.IsNullOrWhiteSpace(c.Description))
                .ToList();

            // We assume that the formulas for the REB addresses was correctly designed, without being able to "calculate" in a circle.
            // To make sure that new (i.e. dirty quantity takeoffs that have new copied references) are recalculated, we make
            // sure that adresses are added only once to the resultsByAddress dictionary and each line calculation
            // is only done for once quantity takeoff line, to avoid corruption
            var resultsByAddress = new Dictionary<string, ServiceSpecificationContents.Calculation>();
            foreach (var calculation in calculations)
            {
                // When an address is duplicated, the first component in recursive order wins, and
                // later ones are never used as a reference target.
                if (!resultsByAddress.ContainsKey(calculation.Description))
                {
                    resultsByAddress.Add(calculation.Description, calculation);
                }
            }


            // Only invalid components are rewritten. Valid ones are used solely as sources of
            // values.
            var remainingCalculations = calculations.Where(c => !c.Valid).ToList();

            var calculatedInLastRun = 1;
            // The loop repeats while a pass replaces anything, so chains of references resolve
            // over several passes. It stops when a pass makes no change, which also ends circular
            // or unresolvable references.
            while (calculatedInLastRun > 0)
            {
                calculatedInLastRun = 0;
                foreach (var calc in remainingCalculations)
                {
                    var currentFormula = calc.Formula;
                    // Regex.Match returns only the first match, and its Captures holds that single
                    // match, so each pass replaces at most one reference per formula.
                    var matches = Regex.Match(currentFormula, @"\d?\d?\d?\d[A-Z]\d?");

                    foreach (var match in matches.Captures)
                    {
                        var matchString = match.ToString();
                        var strippedAddress = REBNumericalOrAddress.ParseREBAddress(matchString);
                        if (strippedAddress != null)
                        {
                            // if the address matches a SubTotal sub address (i.e. references a sub total)
                            if (_positionRowsBySubTotalLines.TryGetValue(strippedAddress, out var positionRowAddresses))
                            {
                                var replacedValues = positionRowAddresses.SelectMany(a =>
                                    {
                                        if (resultsByAddress.ContainsKey(a))
                                        {
                                            return new[]
                                            {
                                                resultsByAddress[a]
                                            };
                                        }
                                        return Enumerable.Empty<ServiceSpecificationContents.Calculation>();
                                    })
                                    .Where(c => c.Valid)
                                    .ToList();

                                if (replacedValues.Any())
                                {
                                    // Only referenced rows that are present and valid are summed;
                                    // missing or invalid ones are silently skipped.
                                    var replacedValue = replacedValues.Sum(c => c.Result);
                                    // Only the matched text at its own position is replaced, so the
                                    // same text inside a longer token stays. Results use the invariant
                                    // culture so that the decimal point stays ".".
                                    calc.Formula = calc.Formula.Remove(matches.Index, matches.Length).Insert(matches.Index, replacedValue.ToString(CultureInfo.InvariantCulture));
                                    if (calc.Formula != currentFormula)
                                    {
                                        calculatedInLastRun++;
                                    }
                                }
                            }

                            // If the address matches a direct address
                            else if (resultsByAddress.ContainsKey(strippedAddress))
                            {
                                var postitionLine = resultsByAddress[strippedAddress];
                                if (postitionLine.Valid)
                                {
                                    calc.Formula = calc.Formula.Remove(matches.Index, matches.Length).Insert(matches.Index, postitionLine.Result.ToString(CultureInfo.InvariantCulture));
                                    if (calc.Formula != currentFormula)
                                    {
                                        calculatedInLastRun++;
                                    }
                                }
                            }
                        }
                    }
                }
                // Whether a component is now valid depends on the Calculation type re-evaluating
                // the new formula; a component that stays invalid is retried in the next pass.
                remainingCalculations = remainingCalculations.Where(c => !c.Valid).ToList();
            }
        }
    }
}
