/*
 * Converts one GAEB 2000 position element, or a complementing (surcharge) position element, into a
 * content Position with prices, quantities, unit, descriptions, catalogue links and
 * classification. The constructors capture the source element together with state shared across
 * instances: the finalizer's lookup tables, the group-number-to-base-position map and the
 * repetition helper. Get builds a fresh Position field by field and calls the private readers for
 * quantity splits, catalogue references and classification. A complementing element takes a
 * detour: CastAddPositionToRegular maps it into a regular Position_Element, re-enters Get, then
 * derives unit price, quantity and unit from the surcharge values and queues the result on the
 * finalizer. Because the shared maps and the helper carry over from one position to the next,
 * positions must be converted in document order.
 */
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEB2000.ReadSpecificGAEB2000Element;
using Dravitia.AVA.Converter.FromGAEB.GAEB2000.ServiceSpecification.Elements.PositionElements;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.Shared;
using Dravitia.GAEB.GAEB2000.GAEB;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.TextConverter;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Position = Dravitia.GAEB.GAEB2000.GAEB.Elements.Position;
using ZuschlPosition = Dravitia.GAEB.GAEB2000.GAEB.Elements.ZuschlPosition;

namespace Dravitia.AVA.Converter.FromGAEB.GAEB2000.ServiceSpecification.Elements
{
    /// <summary>
    /// Wraps a single source element; one of the two constructors decides whether it is read as a
    /// regular position or as a complementing position.
    /// </summary>
    internal class GetPosition
    {
        private readonly Project _project;
        /// <summary>
        /// Not readonly because CastFromAddPosition replaces it with a regular element built from
        /// the complementing one; from then on Get treats the instance as a regular position.
        /// </summary>
        private Position_Element _gaeb2000Position;
        /// <summary>
        /// Shared across all instances of one conversion run; the first position of an alternative
        /// group registers its id here, and later alternatives in that group look it up to set
        /// AlternativeTo.
        /// </summary>
        private Dictionary<decimal, Guid> _basePositionIdsByGroupIdentifier;
        /// <summary>
        /// Stays null for regular positions; when set, Get takes the cast path and several later
        /// checks branch on it.
        /// </summary>
        private readonly ZuschlPosition_Element _gaeb2000AddPosition;
        /// <summary>
        /// Rebuilt at the start of every Get call, so the private helpers always write into the
        /// position that the current call returns.
        /// </summary>
        private Contents.ServiceSpecificationContents.Position _returnPosition;
        private readonly Finalizer _finalizer;
        /// <summary>
        /// Only set by the first constructor; the complementing-position constructor leaves it
        /// null, which ReadPositionClassification tolerates by checking _gaeb2000AddPosition before
        /// using it.
        /// </summary>
        private readonly RepetitionPositionHelper _repetitionPositionHelper;
        private readonly GaebImportConverterOptions _importOptions;
        private readonly int _hierarchyLevel;

        /// <summary>
        /// Position constructor
        /// </summary>
        /// <param name="givenProject">Project</param>
        /// <param name="givenGaeb2000Position">GAEB 2000 position</param>
        /// <param name="givenFinalizer">Finalizer</param>
        /// <param name="basePositionIdsByGroupIdentifier">GAEB Group id -&gt; position id mapper</param>
        /// <param name="repetitionPositionHelper">Helper providing the last encountered position id</param>
        internal GetPosition(
            Project givenProject,
            Position_Element givenGaeb2000Position,
            Finalizer givenFinalizer,
            Dictionary<decimal, Guid> basePositionIdsByGroupIdentifier,
            RepetitionPositionHelper repetitionPositionHelper,
            GaebImportConverterOptions importOptions,
            int hierarchyLevel = 0)
        {
            // Only project, element and finalizer are required; the group map, helper and options
            // are stored unchecked, and the options are later read mostly through null-conditional
            // access.
            if (givenProject == null
                || givenGaeb2000Position == null
                || givenFinalizer == null)
            {
                throw new ArgumentNullException();
            }
            _project = givenProject;
            _gaeb2000Position = givenGaeb2000Position;
            _finalizer = givenFinalizer;

            // The caller passes the same dictionary instance to every position so that group
            // registrations are visible to later positions.
            _basePositionIdsByGroupIdentifier = basePositionIdsByGroupIdentifier;
            _repetitionPositionHelper = repetitionPositionHelper;
            _importOptions = importOptions;
            _hierarchyLevel = hierarchyLevel;
        }

        /// <summary>
        /// Position constructor
        /// </summary>
        /// <param name="givenProject">Project</param>
        /// <param name="givenGaeb2000AddPosition">GAEB 2000 additional position</param>
        /// <param name="givenFinalizer">Finalizer</param>
        /// <param name="basePositionIdsByGroupIdentifier">GAEB Group id -&gt; position id mapper</param>
        internal GetPosition(
            Project givenProject,
            ZuschlPosition_Element givenGaeb2000AddPosition,
            Finalizer givenFinalizer,
            Dictionary<decimal, Guid> basePositionIdsByGroupIdentifier,
            GaebImportConverterOptions importOptions,
            int hierarchyLevel = 0)
        {
            // A complementing position takes no repetition helper because repetition handling in
            // ReadPositionClassification only runs for regular positions.
            if (givenProject == null
                || givenGaeb2000AddPosition == null
                || givenFinalizer == null)
            {
                throw new ArgumentNullException();
            }
            _project = givenProject;
            _gaeb2000AddPosition = givenGaeb2000AddPosition;
            _finalizer = givenFinalizer;


            _basePositionIdsByGroupIdentifier = basePositionIdsByGroupIdentifier;
            _importOptions = importOptions;
            _hierarchyLevel = hierarchyLevel;
        }

        /// <summary>
        /// Returns a converted position
        /// </summary>
        internal Contents.ServiceSpecificationContents.Position Get(IConverterPlugin importPlugin = null)
        {
            // A new position object per call means calling Get twice returns two distinct objects;
            // only the most recent one is the object the private helpers write into.
            _returnPosition = new Contents.ServiceSpecificationContents.Position()
            {
                HierarchyLevel = _hierarchyLevel
            };


            // Add positions need to be casted to regular position
            if (_gaeb2000AddPosition != null && _gaeb2000Position == null)
            {
                // Only taken on the first call for a complementing element:
                // CastAddPositionToRegular fills _gaeb2000Position and calls Get again, and that
                // second call no longer matches this condition, so it converts the element as a
                // regular one.
                return CastAddPositionToRegular(importPlugin);
            }

            // During the recursive call for a complementing element both fields are set, so the
            // plugin receives the original complementing element rather than the mapped regular
            // one.
            if (_gaeb2000AddPosition != null)
            {
                importPlugin?.HandlePositionStart(_returnPosition, _gaeb2000AddPosition);
            }
            else
            {
                importPlugin?.HandlePositionStart(_returnPosition, _gaeb2000Position);
            }

            // Addendum Number
            if (_gaeb2000Position.NachtrNr?.Value != null)
            {
                // The addendum number is stored as the text of the field's value.
                _returnPosition.AddendumNumber = _gaeb2000Position.NachtrNr.Value.ToString();
            }

            // Main position
            if (_gaeb2000Position.SPos?.Value == true)
            {
                _returnPosition.IsMainPosition = true;
            }

            // Addendum status
            if (_gaeb2000Position.NachtrStatus != null)
            {
                // Maps the status codes "1" to "8" to the enumeration; any other text, including
                // the empty string that CastFromAddPosition writes for unknown values, yields
                // Unknown, which is then not stored.
                var addendumStatus = _gaeb2000Position.NachtrStatus.Value switch
                {
                    "1" => Contents.AddendumStatus.Recognized,
                    "2" => Contents.AddendumStatus.Filed,
                    "3" => Contents.AddendumStatus.Offered,
                    "4" => Contents.AddendumStatus.Withdrawn,
                    "5" => Contents.AddendumStatus.Rejected,
                    "6" => Contents.AddendumStatus.RejectionObjected,
                    "7" => Contents.AddendumStatus.FormallyAcknowledged,
                    "8" => Contents.AddendumStatus.Approved,
                    _ => Contents.AddendumStatus.Unknown
                };
                // Leaving the property untouched on Unknown keeps whatever default the position
                // already has.
                if (addendumStatus != Contents.AddendumStatus.Unknown)
                {
                    _returnPosition.AddendumStatus = addendumStatus;
                }
            }

            // Read in price shares
            foreach (var priceComponentLabel in _project.ProjectInformation.PriceComponents)
            {
                // Seeds one price component for each project-wide label, in order, so that the
                // first label lines up with EPAnteil1, the second with EPAnteil2 and so on.
                _returnPosition.PriceComponents.Add(new Contents.ServiceSpecificationContents.PriceComponent(priceComponentLabel));
            }


            // Price component 1
            if (_gaeb2000Position.EPAnteil1 != null)
            {
                // Pads with unlabelled components until the target index exists; for example, with
                // two project labels and EPAnteil4 present, indices 2 and 3 are added without
                // labels and the formula goes into index 3.
                while (_returnPosition.PriceComponents.Count < 1)
                {
                    _returnPosition.PriceComponents.Add(new Contents.ServiceSpecificationContents.PriceComponent());
                }
                // Each component was created during this call and has no values yet, so Values[0]
                // is always the calculation that was just added.
                _returnPosition.PriceComponents[0].Values.Add(new Contents.ServiceSpecificationContents.Calculation());
                _returnPosition.PriceComponents[0].Values[0].Formula = _gaeb2000Position.EPAnteil1.ToString();
            }

            // Price component 2
            if (_gaeb2000Position.EPAnteil2 != null)
            {
                while (_returnPosition.PriceComponents.Count < 2)
                {
                    _returnPosition.PriceComponents.Add(new Contents.ServiceSpecificationContents.PriceComponent());
                }
                _returnPosition.PriceComponents[1].Values.Add(new Contents.ServiceSpecificationContents.Calculation());
                _returnPosition.PriceComponents[1].Values[0].Formula = _gaeb2000Position.EPAnteil2.ToString();
            }

            // Price component 3
            if (_gaeb2000Position.EPAnteil3 != null)
            {
                while (_returnPosition.PriceComponents.Count < 3)
                {
                    _returnPosition.PriceComponents.Add(new Contents.ServiceSpecificationContents.PriceComponent());
                }
                _returnPosition.PriceComponents[2].Values.Add(new Contents.ServiceSpecificationContents.Calculation());
                _returnPosition.PriceComponents[2].Values[0].Formula = _gaeb2000Position.EPAnteil3.ToString();
            }

            // Price component 4
            if (_gaeb2000Position.EPAnteil4 != null)
            {
                while (_returnPosition.PriceComponents.Count < 4)
                {
                    _returnPosition.PriceComponents.Add(new Contents.ServiceSpecificationContents.PriceComponent());
                }
                _returnPosition.PriceComponents[3].Values.Add(new Contents.ServiceSpecificationContents.Calculation());
                _returnPosition.PriceComponents[3].Values[0].Formula = _gaeb2000Position.EPAnteil4.ToString();
            }

            // Price component 5
            if (_gaeb2000Position.EPAnteil5 != null)
            {
                while (_returnPosition.PriceComponents.Count < 5)
                {
                    _returnPosition.PriceComponents.Add(new Contents.ServiceSpecificationContents.PriceComponent());
                }
                _returnPosition.PriceComponents[4].Values.Add(new Contents.ServiceSpecificationContents.Calculation());
                _returnPosition.PriceComponents[4].Values[0].Formula = _gaeb2000Position.EPAnteil5.ToString();
            }

            // Price component 6
            if (_gaeb2000Position.EPAnteil6 != null)
            {
                while (_returnPosition.PriceComponents.Count < 6)
                {
                    _returnPosition.PriceComponents.Add(new Contents.ServiceSpecificationContents.PriceComponent());
                }
                _returnPosition.PriceComponents[5].Values.Add(new Contents.ServiceSpecificationContents.Calculation());
                _returnPosition.PriceComponents[5].Values[0].Formula = _gaeb2000Position.EPAnteil6.ToString();
            }

            // Labour price components. GAEB 2000 only reports total time, not price per hour
            if (_gaeb2000Position.Zeit != null)
            {
                // Only the total time is taken as the labour formula; an hourly wage is derived
                // below from any gap between the source EP and the position's unit price.
                _returnPosition.LabourComponents.Values.Add(new Contents.ServiceSpecificationContents.Calculation());
                _returnPosition.LabourComponents.Values[0].Formula = _gaeb2000Position.Zeit.ToString();
            }

            // Records whether any component or labour formula exists; a zero EP is turned into an
            // explicit zero formula only when nothing else supplies a price.
            var priceComponentsWithFormulas = _returnPosition.PriceComponents.Any(comp => comp.Values.Any())
                || _returnPosition.LabourComponents.Values.Any();

            // Takes the branch when the source EP is present and differs from the position's unit
            // price, or when both are zero and no formula exists at all, so that a stated zero
            // price is still recorded.
            if ((_gaeb2000Position?.EP?.Value != null // GAEB 2000 allows empty EP values while the position is status reporting EP
                    && _returnPosition.UnitPrice != (_gaeb2000Position?.EP?.Value ?? decimal.Zero))
                || (_returnPosition.UnitPrice == decimal.Zero
                    && _gaeb2000Position?.EP?.Value != null
                    && _gaeb2000Position.EP.Value == decimal.Zero
                    && !priceComponentsWithFormulas))
            {
                // When the position has no unit price, the whole EP is the gap; otherwise only the
                // difference counts, for example EP 120 and unit price 100 give 20.
                var differenceToUnitPrice = _returnPosition.UnitPrice == decimal.Zero
                        ? _gaeb2000Position.EP.Value ?? decimal.Zero
                        : (_gaeb2000Position.EP.Value ?? decimal.Zero) - _returnPosition.UnitPrice;
                // With labour time present, the gap becomes an hourly wage: a gap of 20 over a
                // total time of 2 gives 10 per hour. A zero gap leaves the wage untouched.
                if (_returnPosition.LabourComponents.TotalTime != decimal.Zero)
                {
                    if (differenceToUnitPrice != decimal.Zero)
                    {
                        var hourlyPrice = differenceToUnitPrice / _returnPosition.LabourComponents.TotalTime;
                        _returnPosition.LabourComponents.HourlyWage = hourlyPrice;
                        _returnPosition.LabourComponents.UseOwnHourlyWage = true;
                    }
                }
                else
                {
                    // Without labour time, the gap goes into the first unlabelled component, such
                    // as a padding component created above; if every component carries a label, a
                    // new unlabelled one is appended.
                    var emptyComponent = _returnPosition.PriceComponents.FirstOrDefault(curr => string.IsNullOrWhiteSpace(curr.Label));
                    if (emptyComponent == null)
                    {
                        _returnPosition.PriceComponents.Add(new Contents.ServiceSpecificationContents.PriceComponent());
                        emptyComponent = _returnPosition.PriceComponents.Last();
                    }

                    if (_returnPosition.PriceComponents.Count < 1)
                    {
                        _returnPosition.PriceComponents.Add(new Contents.ServiceSpecificationContents.PriceComponent());
                    }
                    // Invariant culture keeps a dot as the decimal separator whatever culture the
                    // thread is running under.
                    emptyComponent.Values.Add(new Contents.ServiceSpecificationContents.Calculation()
                    {
                        Formula = differenceToUnitPrice.ToString(CultureInfo.InvariantCulture)
                    });
                }
            }

            // Quantity components
            if (_gaeb2000Position.Menge != null)
            {
                // An explicit quantity is taken over as the sole quantity formula.
                _returnPosition.QuantityComponents.Add(new Contents.ServiceSpecificationContents.Calculation());
                _returnPosition.QuantityComponents[0].Formula = _gaeb2000Position.Menge.ToString();
            }
            else if (_gaeb2000Position.EP != null && _gaeb2000Position.GB != null)
            {
                // If the unit price is 0, so's the quantity
                var quantity = (decimal)_gaeb2000Position.EP == decimal.Zero ? decimal.Zero : ((decimal)_gaeb2000Position.GB / (decimal)_gaeb2000Position.EP);
                // Without Menge, the quantity is derived as GB divided by EP and rounded to three
                // places: GB 250 and EP 12 give 20.8333, stored as 20.833. A zero EP yields zero,
                // which avoids a division by zero.
                quantity = Math.Round(quantity, 3);

                _returnPosition.QuantityComponents.Add(new Contents.ServiceSpecificationContents.Calculation());
                _returnPosition.QuantityComponents[0].Formula = quantity.ToString();
            }

            // Unit
            if (_gaeb2000Position.ME?.Value != null && !string.IsNullOrWhiteSpace(_gaeb2000Position.ME))
            {
                // The unit is only set when it has non-blank text; "Psch", compared without regard
                // to case, marks the position as a lump sum.
                _returnPosition.UnitTag = _gaeb2000Position.ME;
                if (_returnPosition.UnitTag.Equals("Psch", StringComparison.OrdinalIgnoreCase))
                {
                    _returnPosition.IsLumpSum = true;
                    // Unless the options allow lump-sum items with other quantities, the quantity
                    // is forced to one and the price is moved into the unit price. This step must
                    // stay after the quantity block because it reads TotalPrice and then overrides
                    // the quantity.
                    if (!(_importOptions?.AllowLumpSumItemsWithDifferingQuantities ?? false))
                    {
                        decimal unitPrice = decimal.Zero;
                        // Chooses the new unit price: if UnitPrice and TotalPrice differ,
                        // TotalPrice is used, so a unit price of 100 with a total of 300 becomes
                        // quantity 1 at 300. Otherwise a non-zero GB is used, but only when no
                        // component carries a formula.
                        if (_returnPosition.UnitPrice != _returnPosition.TotalPrice)
                        {
                            unitPrice = _returnPosition.TotalPrice;
                        }
                        else if (_returnPosition.PriceComponents.All(pc => !pc.Values.Any()) // All price components contain no formulas
                            && _gaeb2000Position.GB?.Value != null
                            && _gaeb2000Position.GB?.Value != decimal.Zero)
                        {
                            unitPrice = _gaeb2000Position.GB.Value.Value;
                        }

                        // The quantity is set to one in every forced lump-sum case; the unit price
                        // is replaced only when a non-zero candidate was found.
                        _returnPosition.SetQuantity(decimal.One);
                        if (unitPrice != decimal.Zero)
                        {
                            _returnPosition.SetUnitPrice(unitPrice);
                        }
                    }
                }
            }

            // Subdescriptions
            if (_gaeb2000Position.UnterBeschr != null && _gaeb2000Position.UnterBeschr.Count > 0)
            {
                foreach (var unterBeschr in _gaeb2000Position.UnterBeschr)
                {
                    // Each sub-description is converted on its own and appended in source order,
                    // using the optional image converter from the options.
                    _returnPosition.SubDescriptions.Add(new PositionElements.GetSubDescription(unterBeschr, _importOptions?.ImageConverter).Get());
                }
            }

            // Position description
            if (_gaeb2000Position.Beschreibung != null)
            {

                // The description reader writes directly into the position instead of returning a
                // value.
                new GetBeschreibung(_gaeb2000Position.Beschreibung, _importOptions?.ImageConverter).GetDescription(_returnPosition);
            }

            // Complemented position
            if (_gaeb2000Position.Bezuschl == true)
            {
                _returnPosition.Complemented = true;
            }

            // Complementing position catalogue data
            if (_gaeb2000AddPosition != null
                && _importOptions.ReadOriginalComplementingPositionDataIntoCatalogues)
            {
                // Only reached for complementing positions when the option asks for their original
                // totals and surcharge to be recorded in catalogues; the values are passed on
                // unchanged.
                var gb = _gaeb2000AddPosition.GB;
                var gbZuschl = _gaeb2000AddPosition.GBZuschl;
                var zuschlag = _gaeb2000AddPosition.Zuschlag;

                GaebComplementingPositionCatalogueUtility.AddComplementingPositionDataCatalogue(
                    _returnPosition,
                    _finalizer,
                    gb,
                    gbZuschl,
                    zuschlag);
            }

            // The item number text is computed from the source OZ under the project's numbering
            // schema before the OZ is registered, then assigned to the position below.
            var oz = ItemNumberStringTransformator.GetGaeb90OrGaeb2000ItemNumberRepresentation(_gaeb2000Position.OZ, _project.ProjectInformation.ItemNumberSchema);

            // Repetition positions
            if (!string.IsNullOrWhiteSpace(_gaeb2000Position.OZ?.Value))
            {
                // Registers the position under its source OZ so it can be found later by item
                // number; if the same OZ appears twice, the first position stays registered.
                if (_finalizer.PositionsBySourceGaeb2000ItemNumbers?.ContainsKey(_gaeb2000Position.OZ) == false)
                {
                    _finalizer.PositionsBySourceGaeb2000ItemNumbers.Add(_gaeb2000Position.OZ, _returnPosition);
                }
            }

            // Item number
            _returnPosition.ItemNumber = new Contents.ItemNumber(_project.ProjectInformation.ItemNumberSchema)
            {
                HierarchyLevel = _hierarchyLevel
            };
            // A fresh item number object carries the hierarchy level that was given to the
            // constructor.
            _returnPosition.ItemNumber.StringRepresentation = oz;

            // Deduction factor
            if (_gaeb2000Position.NachlassProz?.Value != null
                && _gaeb2000Position.NachlassProz.Value != decimal.Zero)
            {
                // The percentage becomes a factor, so a NachlassProz of 5 gives 0.05. Zero is
                // skipped, leaving the default in place.
                _returnPosition.DeductionFactor = (decimal)_gaeb2000Position.NachlassProz.Value * 0.01m;
            }

            // Price determination required
            if (_gaeb2000Position.EPAufgl == true)
            {
                _returnPosition.PriceCompositionRequired = true;
            }

            // Need for quantity input
            if (_gaeb2000Position.FrMenge == true)
            {
                _returnPosition.AmountToBeEnteredByBidder = true;
            }

            // Commission status
            if (_gaeb2000Position.Entf == true)
            {
                // Only a true flag marks the position as removed; false or a missing field leaves
                // its commission status unchanged.
                _returnPosition.ComissionStatus = Contents.ServiceSpecificationContents.ComissionStatus.Removed;
            }

            // Quantity assignments
            ReadQuantityAssignments();

            // Catalogue references
            ReadCatalogueReferences();

            // Type
            ReadPositionClassification();

            // Product Data
            new GetProductData(_gaeb2000Position, _returnPosition, _importOptions?.ImageConverter).Get();

            // Bezug des VB der Aufgl der die Pos betrifft
            if (_gaeb2000Position.BezugAusfNr?.Value != null
                && !_finalizer.ExecutionDescriptionReferencesByPositionId.ContainsKey(_returnPosition.Id))
            {
                // The reference number is stored as text and only once per position id, so
                // converting the same position again leaves the first entry in place.
                var bezugAusfNr = ((decimal)_gaeb2000Position.BezugAusfNr.Value).ToString();
                _finalizer.ExecutionDescriptionReferencesByPositionId.Add(_returnPosition.Id, bezugAusfNr);
            }

            // The end hook mirrors the start hook and receives the same source element.
            if (_gaeb2000AddPosition != null)
            {
                importPlugin?.HandlePositionEnd(_returnPosition, _gaeb2000AddPosition);
            }
            else
            {
                importPlugin?.HandlePositionEnd(_returnPosition, _gaeb2000Position);
            }

            // For a complementing element this object is returned to CastAddPositionToRegular,
            // which continues to adjust it.
            return _returnPosition;
        }

        /// <summary>
        /// Ignores that it is an add position, the processing is done in another method
        /// </summary>
        private Contents.ServiceSpecificationContents.Position CastAddPositionToRegular(IConverterPlugin importPlugin)
        {
            // The mapping must come first: it fills _gaeb2000Position, which both stops Get from
            // recursing again and supplies the fields that Get reads. Get replaces
            // _returnPosition, so the adjustments below apply to that new object.
            CastFromAddPosition();
            Get(importPlugin);

            // Evaluated after Get, so it also sees any formula that Get added from the
            // regular-position fields.
            var priceComponentsWithFormulas = _returnPosition.PriceComponents.Any(comp => comp.Values.Any())
                || _returnPosition.LabourComponents.Values.Any();
            // A surcharge of exactly zero is handled on its own path: the unit price becomes zero
            // and no division by the surcharge takes place.
            var isZeroComplement = _gaeb2000AddPosition.Zuschlag?.Value == decimal.Zero;

            // Unit price
            if ((_returnPosition.UnitPrice == decimal.Zero
                && _gaeb2000AddPosition?.Zuschlag != null
                && _gaeb2000AddPosition.Zuschlag != decimal.Zero)
                || (!priceComponentsWithFormulas && isZeroComplement))
            {
                // Takes GB as the surcharge amount when present; otherwise it is computed as
                // GBZuschl times the surcharge percentage divided by 100, so GBZuschl 10000 and
                // Zuschlag 5 give 500. Without either field the amount is zero.
                var gbUberhZuschlag = _gaeb2000AddPosition.GB?.Value != null
                    ? _gaeb2000AddPosition.GB.Value.Value
                    : _gaeb2000AddPosition.GBZuschl?.Value != null
                        ? _gaeb2000AddPosition.GBZuschl.Value.Value * _gaeb2000AddPosition.Zuschlag.Value.Value * 0.01m
                        : decimal.Zero;
                // Dividing the amount by the percentage gives the price per percent: 500 / 5 =
                // 100, and with quantity 5 and unit "%" that restores the amount of 500.
                var unitPrice = isZeroComplement ? decimal.Zero : gbUberhZuschlag / ((decimal)_gaeb2000AddPosition.Zuschlag);
                // The last unlabelled component is used here, whereas Get picks the first one; if
                // every component is labelled, a new unlabelled component is appended.
                var emptyComponent = _returnPosition.PriceComponents.LastOrDefault(curr => string.IsNullOrWhiteSpace(curr.Label));
                if (emptyComponent == null)
                {
                    _returnPosition.PriceComponents.Add(new Contents.ServiceSpecificationContents.PriceComponent());
                    emptyComponent = _returnPosition.PriceComponents.Last();
                }
                emptyComponent.Values.Add(new Contents.ServiceSpecificationContents.Calculation()
                {
                    Formula = unitPrice.ToString(CultureInfo.InvariantCulture)
                });
            }

            // Quantity
            if (_returnPosition.Quantity == decimal.Zero
                && _gaeb2000AddPosition.Zuschlag?.Value != null)
            {
                // With no quantity so far, the surcharge percentage becomes the quantity, which
                // pairs with the "%" unit set below.
                _returnPosition.QuantityComponents.Add(new Contents.ServiceSpecificationContents.Calculation()
                {
                    Formula = _gaeb2000AddPosition.Zuschlag.Value.Value.ToString(CultureInfo.InvariantCulture)
                });
            }

            // Unit tag
            if (string.IsNullOrWhiteSpace(_returnPosition.UnitTag))
            {
                // A unit taken from the source is kept; only a blank unit falls back to percent.
                _returnPosition.UnitTag = "%";
            }

            // Add to finalizer, for further processing
            _finalizer.ComplementionPositionsToProcess
                .Add(new CompletionPositionInformation(_gaeb2000AddPosition, _returnPosition));

            // Without a surcharge kind, GaebComplementingType is left at its default.
            if (_gaeb2000AddPosition.ZuschlArt != null)
            {
                // Surcharge kinds other than A (all previous) or Z (all marked) leave the type undefined.
                _returnPosition.GaebComplementingType = _gaeb2000AddPosition.ZuschlArt.Value switch
                {
                    ZuschlPosition.ZuschlArt_Field.EnumerationItems._A => Contents.ServiceSpecificationContents.PositionComplementingType.AllPreviousPositions,
                    ZuschlPosition.ZuschlArt_Field.EnumerationItems._Z => Contents.ServiceSpecificationContents.PositionComplementingType.AllPreviousMarkedPositions,
                    _ => Contents.ServiceSpecificationContents.PositionComplementingType.Undefined,
                };
            }

            // The position has also been queued in ComplementionPositionsToProcess, so the
            // finalizer holds this same object for its later processing.
            return _returnPosition;
        }

        /// <summary>
        /// Maps an add position back to a regular position
        /// </summary>
        private void CastFromAddPosition()
        {
            // The new element keeps the complementing element's Order value. Fields not copied
            // here, such as EP, Menge and ME, stay unset, so Get reads them as absent.
            _gaeb2000Position = new Position_Element(_gaeb2000AddPosition.Order);

            // Beauftragt
            if (_gaeb2000AddPosition.Beauftragt != null)
            {
                _gaeb2000Position.Beauftragt = new Position.Beauftragt_Field(_gaeb2000AddPosition.Beauftragt.Order);
                // The two enumerations are distinct types, so values are mapped member by member;
                // an unmatched value leaves the field present but with a null value.
                if (_gaeb2000AddPosition.Beauftragt.Value.HasValue)
                {
                    switch (_gaeb2000AddPosition.Beauftragt.Value.Value)
                    {
                        case ZuschlPosition.Beauftragt_Field.EnumerationItems._B:
                            _gaeb2000Position.Beauftragt.Value = Position.Beauftragt_Field.EnumerationItems._B;
                            break;
                        case ZuschlPosition.Beauftragt_Field.EnumerationItems._Z:
                            _gaeb2000Position.Beauftragt.Value = Position.Beauftragt_Field.EnumerationItems._Z;
                            break;
                        default:
                            _gaeb2000Position.Beauftragt.Value = null;
                            break;
                    }
                }
            }

            // Bedarf
            if (_gaeb2000AddPosition.Bedarf != null)
            {
                _gaeb2000Position.Bedarf = new Position.Bedarf_Field(_gaeb2000AddPosition.Bedarf.Order);
                // Same mapping pattern as for Beauftragt: E and M carry over, anything else
                // becomes null while the field itself still exists.
                if (_gaeb2000AddPosition.Bedarf.Value.HasValue)
                {
                    switch (_gaeb2000AddPosition.Bedarf.Value.Value)
                    {
                        case ZuschlPosition.Bedarf_Field.EnumerationItems._E:
                            _gaeb2000Position.Bedarf.Value = Position.Bedarf_Field.EnumerationItems._E;
                            break;
                        case ZuschlPosition.Bedarf_Field.EnumerationItems._M:
                            _gaeb2000Position.Bedarf.Value = Position.Bedarf_Field.EnumerationItems._M;
                            break;
                        default:
                            _gaeb2000Position.Bedarf.Value = null;
                            break;
                    }
                }
            }

            // Description
            if (_gaeb2000AddPosition.Beschreibung != null)
            {
                // The final value of the field is the complementing element's own description
                // object, assigned in the line after the construction.
                _gaeb2000Position.Beschreibung = new Beschreibung_Element(_gaeb2000AddPosition.Beschreibung.Order);
                _gaeb2000Position.Beschreibung = _gaeb2000AddPosition.Beschreibung;
            }

            // Bezug AusfNr
            if (_gaeb2000AddPosition.BezugAusfNr != null)
            {
                // Each scalar field is rebuilt with the source Order and the same value, and only
                // when the source field exists, so an absent field stays null for the null checks
                // in Get.
                _gaeb2000Position.BezugAusfNr = new Position.BezugAusfNr_Field(_gaeb2000AddPosition.BezugAusfNr.Order)
                { Value = _gaeb2000AddPosition.BezugAusfNr.Value };
            }

            // Bezug OZ
            if (_gaeb2000AddPosition.BezugOZ != null)
            {
                _gaeb2000Position.BezugOZ = new Position.BezugOZ_Field(_gaeb2000AddPosition.BezugOZ.Order)
                { Value = _gaeb2000AddPosition.BezugOZ.Value };
            }

            // Entf
            if (_gaeb2000AddPosition.Entf != null)
            {
                _gaeb2000Position.Entf = new Position.Entf_Field(_gaeb2000AddPosition.Entf.Order)
                { Value = _gaeb2000AddPosition.Entf.Value };
            }

            // GB
            if (_gaeb2000AddPosition.GB != null)
            {
                _gaeb2000Position.GB = new Position.GB_Field(_gaeb2000AddPosition.GB.Order)
                { Value = _gaeb2000AddPosition.GB.Value };
            }

            // KatZuord
            if (_gaeb2000AddPosition.KatZuord != null && _gaeb2000AddPosition.KatZuord.Count > 0)
            {
                // A new list is created, but its entries are the same catalogue assignment
                // elements as in the complementing element.
                _gaeb2000Position.KatZuord = new List<KatZuord_Element>();
                foreach (var katZuord in _gaeb2000AddPosition.KatZuord)
                {
                    _gaeb2000Position.KatZuord.Add(katZuord);
                }
            }

            // NachlassProz
            if (_gaeb2000AddPosition.NachlassProz != null)
            {
                _gaeb2000Position.NachlassProz = new Position.NachlassProz_Field(_gaeb2000AddPosition.NachlassProz.Order)
                { Value = _gaeb2000AddPosition.NachlassProz.Value };
            }

            // nachtrNr
            if (_gaeb2000AddPosition.NachtrNr != null)
            {
                _gaeb2000Position.NachtrNr = new Position.NachtrNr_Field(_gaeb2000AddPosition.NachtrNr.Order)
                { Value = _gaeb2000AddPosition.NachtrNr.Value };
            }

            // NachtrStatus
            if (_gaeb2000AddPosition.NachtrStatus != null)
            {
                // The complementing status enumeration is turned into the string codes that the
                // switch in Get expects; an unknown value becomes an empty string, which Get maps
                // to Unknown and ignores.
                _gaeb2000Position.NachtrStatus = new Position.NachtrStatus_Field(_gaeb2000AddPosition.NachtrStatus.Order);
                switch (_gaeb2000AddPosition.NachtrStatus.Value)
                {
                    case ZuschlPosition.NachtrStatus_Field.EnumerationItems._1:
                        _gaeb2000Position.NachtrStatus.Value = "1";
                        break;
                    case ZuschlPosition.NachtrStatus_Field.EnumerationItems._2:
                        _gaeb2000Position.NachtrStatus.Value = "2";
                        break;
                    case ZuschlPosition.NachtrStatus_Field.EnumerationItems._3:
                        _gaeb2000Position.NachtrStatus.Value = "3";
                        break;
                    case ZuschlPosition.NachtrStatus_Field.EnumerationItems._4:
                        _gaeb2000Position.NachtrStatus.Value = "4";
                        break;
                    case ZuschlPosition.NachtrStatus_Field.EnumerationItems._5:
                        _gaeb2000Position.NachtrStatus.Value = "5";
                        break;
                    case ZuschlPosition.NachtrStatus_Field.EnumerationItems._6:
                        _gaeb2000Position.NachtrStatus.Value = "6";
                        break;
                    case ZuschlPosition.NachtrStatus_Field.EnumerationItems._7:
                        _gaeb2000Position.NachtrStatus.Value = "7";
                        break;
                    case ZuschlPosition.NachtrStatus_Field.EnumerationItems._8:
                        _gaeb2000Position.NachtrStatus.Value = "8";
                        break;
                    default:
                        _gaeb2000Position.NachtrStatus.Value = string.Empty;
                        break;
                }
            }

            // OZ
            if (_gaeb2000AddPosition.OZ != null)
            {
                // The OZ is needed both for the item number text and for registering the position
                // by source item number.
                _gaeb2000Position.OZ = new Position.OZ_Field(_gaeb2000AddPosition.OZ.Order)
                { Value = _gaeb2000AddPosition.OZ.Value };
            }

            // SPos
            if (_gaeb2000AddPosition.SPos != null)
            {
                _gaeb2000Position.SPos = new Position.SPos_Field(_gaeb2000AddPosition.SPos.Order)
                { Value = _gaeb2000AddPosition.SPos.Value };
            }

            // StPos
            if (_gaeb2000AddPosition.StPos != null)
            {
                _gaeb2000Position.StPos = new Position.StPos_Field(_gaeb2000AddPosition.StPos.Order)
                { Value = _gaeb2000AddPosition.StPos.Value };
            }

            // ZZGruppeNr
            if (_gaeb2000AddPosition.ZZGruppeNr != null)
            {
                _gaeb2000Position.ZZGruppeNr = new Position.ZZGruppeNr_Field(_gaeb2000AddPosition.ZZGruppeNr.Order)
                { Value = _gaeb2000AddPosition.ZZGruppeNr.Value };
            }

            // ZZLfdNr
            if (_gaeb2000AddPosition.ZZLfdNr != null)
            {
                _gaeb2000Position.ZZLfdNr = new Position.ZZLfdNr_Field(_gaeb2000AddPosition.ZZLfdNr.Order)
                { Value = _gaeb2000AddPosition.ZZLfdNr.Value };
            }
        }

        /// <summary>
        /// Reads quantity assignments. For each Mengensplit an assignment is created
        /// </summary>
        private void ReadQuantityAssignments()
        {
            // A missing or empty split list adds no quantity assignments.
            if (_gaeb2000Position.Mengensplit == null
                || !_gaeb2000Position.Mengensplit.Any())
            {
                return;
            }

            foreach (var gaebMengensplit in _gaeb2000Position.Mengensplit)
            {
                var quantityAssignment = new Contents.ServiceSpecificationContents.QuantityAssignment();
                // Runs after the quantity and lump-sum steps in Get, so percentage splits are
                // computed from the final quantity.
                quantityAssignment.Quantity = GetQuantityForMengensplit(gaebMengensplit);

                // Catalogue assignments
                if (gaebMengensplit.KatZuord != null && gaebMengensplit.KatZuord.Any())
                {
                    // Catalogue references are resolved against the catalogues of the first
                    // service specification of the project.
                    GetCatalogueReference.SetGaeb2000CatalogueReferences(quantityAssignment, gaebMengensplit.KatZuord, _project.ServiceSpecifications.First().ProjectCatalogues);
                }

                _returnPosition.QuantityAssignments.Add(quantityAssignment);
            }
        }

        /// <summary>
        /// Reads all catalogue references
        /// </summary>
        private void ReadCatalogueReferences()
        {
            if (_gaeb2000Position.KatZuord == null
                || !_gaeb2000Position.KatZuord.Any())
            {
                return;
            }

            // Uses the same first-specification catalogues as the quantity splits, so both kinds
            // of reference resolve against one catalogue set.
            GetCatalogueReference.SetGaeb2000CatalogueReferences(_returnPosition, _gaeb2000Position.KatZuord, _project.ServiceSpecifications.First().ProjectCatalogues);
        }

        private decimal GetQuantityForMengensplit(Mengensplit_Element gaebMengensplit)
        {
            // An absolute split quantity takes precedence over a percentage split.
            if (gaebMengensplit.Menge != null)
            {
                return (decimal)gaebMengensplit.Menge;
            }
            // MengeProz
            else if (gaebMengensplit.MengeProz != null)
            {
                // A percentage split scales the position's quantity: quantity 40 and MengeProz 25
                // give 40 × 0.25 = 10.
                var multiplier = (decimal)gaebMengensplit.MengeProz * 0.01m;
                return _returnPosition.Quantity * multiplier;
            }
            // A split that gives neither an absolute quantity nor a percentage counts as zero.
            return decimal.Zero;
        }

        /// <summary>
        /// Sets all values that are referring to service type, position type, price type, etc.
        /// </summary>
        private void ReadPositionClassification()
        {
            // Only a true StPos flag marks the position as hourly paid work; any other value
            // leaves the service type unchanged.
            if (_gaeb2000Position.StPos == true)
            {
                _returnPosition.ServiceType = Contents.ServiceSpecificationContents.ServiceType.HourlyPaidWork;
            }
            // The price-type branches are exclusive and checked in order: Bedarf E first, then a
            // positive alternative serial number, then the offer-phase rule for positions without
            // GB.
            if (_gaeb2000Position.Bedarf?.Value == Position.Bedarf_Field.EnumerationItems._E)
            {
                _returnPosition.PriceType = Interfaces.PriceType.WithoutTotal;
            }
            else if (_gaeb2000Position.ZZLfdNr?.Value > 0)
            {
                _returnPosition.PriceType = Interfaces.PriceType.WithoutTotal;
                _returnPosition.PositionType = Interfaces.PositionType.Alternative;
            }
            else if (_finalizer.Project.ServiceSpecifications[0].ExchangePhase == Contents.ServiceSpecificationContents.ExchangePhase.Offer
                && _gaeb2000Position.GB == null)
            {
                // If the position only has an unit price in GB2000-X84, declare price as Obligatory if it's not a complementing position
                if (_gaeb2000AddPosition?.GBZuschl == null)
                {
                    // In the offer phase a position without GB gets a price without total, unless
                    // it comes from a complementing element that carries GBZuschl.
                    _returnPosition.PriceType = Interfaces.PriceType.WithoutTotal;
                }
            }
            // Any Bedarf value marks the position as optional, and this overrides the Alternative
            // type set above when, for example, Bedarf is M and ZZLfdNr is positive.
            if (_gaeb2000Position.Bedarf != null)
            {
                _returnPosition.PositionType = Interfaces.PositionType.Optional;
            }

            if (_gaeb2000Position.ZZGruppeNr?.Value != null)
            {
                var gaeb2000GroupId = _gaeb2000Position.ZZGruppeNr.Value.Value;
                // Negative group numbers are made positive before use, so -3 and 3 refer to the
                // same group both in the identifier and as the key in the shared map.
                // decimal.ToInt32 then drops any fraction and throws OverflowException outside the
                // Int32 range.
                if (gaeb2000GroupId < 0)
                {
                    gaeb2000GroupId *= -1;
                }

                // Alternative group identification
                _returnPosition.AlternativeGroupIdentifier = decimal.ToInt32(gaeb2000GroupId);

                // Alternative positional identifier
                if (_gaeb2000Position.ZZLfdNr?.Value > 0
                    && _basePositionIdsByGroupIdentifier.ContainsKey(gaeb2000GroupId))
                {
                    // Overridden position
                    _returnPosition.AlternativeTo = _basePositionIdsByGroupIdentifier[gaeb2000GroupId];
                    // An alternative points to the base position registered for its group. The
                    // base must therefore have been converted earlier; if it has not been, this
                    // branch is skipped and only the fallback below sets the identifier.
                    _returnPosition.AlternativeIdentifier = decimal.ToInt32(_gaeb2000Position.ZZLfdNr.Value.Value);

                    if (_returnPosition.AlternativeIdentifier < 0)
                    {
                        _returnPosition.AlternativeIdentifier *= -1;
                    }
                }
                else if (_gaeb2000Position.ZZLfdNr?.Value == null
                    || _gaeb2000Position.ZZLfdNr.Value == decimal.Zero)
                {
                    // No parent found
                    if (!_basePositionIdsByGroupIdentifier.ContainsKey(gaeb2000GroupId))
                    {
                        // The first position of a group without a serial number, or with serial
                        // number zero, becomes the group's base with identifier 0; a later base
                        // candidate for the same group is ignored.
                        _basePositionIdsByGroupIdentifier.Add(gaeb2000GroupId, _returnPosition.Id);
                        _returnPosition.AlternativeIdentifier = 0;
                    }
                }
            }

            // Alternative Positional Identifier can also be set if the Group Number is not given
            if (_gaeb2000Position.ZZLfdNr?.Value != null)
            {
                // Fallback for a serial number without a matching base or group: the identifier is
                // still taken from ZZLfdNr as a positive integer, but only if the group logic
                // above did not already set one.
                if (_returnPosition.AlternativeIdentifier == null)
                {
                    _returnPosition.AlternativeIdentifier = decimal
                       .ToInt32(_gaeb2000Position.ZZLfdNr.Value.Value);
                    if (_returnPosition.AlternativeIdentifier < 0)
                    {
                        _returnPosition.AlternativeIdentifier *= -1;
                    }
                }
            }

            // Repetition handling is limited to regular positions; complementing positions neither
            // change nor use the helper, which would be null for them.
            if (_gaeb2000AddPosition == null)
            {
                // Repetition position
                if (_gaeb2000Position.BezugBeschr != null)
                {
                    // VB
                    if (_gaeb2000Position.BezugBeschr.Value == Position.BezugBeschr_Field.EnumerationItems._B)
                    {
                        // A B reference makes this position the base for the repetition positions
                        // that follow, and classification ends here.
                        _repetitionPositionHelper.LastEncounteredBasePositionId = _returnPosition.Id;
                        return;
                    }

                    // VVB
                    if (_gaeb2000Position.BezugBeschr.Value == Position.BezugBeschr_Field.EnumerationItems._W
                        && _repetitionPositionHelper.LastEncounteredBasePositionId != null)
                    {
                        // A W reference links to the most recent base; without a remembered base
                        // nothing is linked.
                        _returnPosition.RepetitionTo = _repetitionPositionHelper.LastEncounteredBasePositionId;
                        return;
                    }
                }
                else
                {
                    // A position without BezugBeschr clears the remembered base, so a W position
                    // only links to a B position when no such plain position lies between them.
                    _repetitionPositionHelper.LastEncounteredBasePositionId = null;
                }
            }
        }
    }
}
