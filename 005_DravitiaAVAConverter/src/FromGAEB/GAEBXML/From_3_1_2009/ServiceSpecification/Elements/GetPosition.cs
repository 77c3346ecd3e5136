/*
 * Converts one GAEB XML 3.1 (2009) service item, or one markup item, into an AVA Position. It
 * reads the item's elements one by one: status flags, quantities, price components, description,
 * tax rate, classification and catalogue data. A markup item is first copied into a synthetic
 * tgItem, and Get then runs again on that copy. The class reads and updates state it shares with
 * the surrounding conversion. That state is the Finalizer's pending lists, the dictionary of
 * alternative-group base positions and the repetition helper, so the order in which sibling
 * positions are converted matters. An instance holds per-call state in _returnPosition, and Get
 * rebuilds it from scratch on each call.
 */
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2009.ServiceSpecification.Elements.PositionElements;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2009.ServiceSpecification.Elements
{
    /// <summary>
    /// Used once per source item. Construct it with either a tgItem or a tgMarkupItem, then call
    /// Get.
    /// </summary>
    internal class GetPosition
    {
        /// <summary>
        /// Depth of the position in the service specification tree; copied onto the Position and
        /// passed to item number assignment.
        /// </summary>
        private readonly int _hierarchyLevel;
        /// <summary>
        /// Tax rate inherited from the enclosing group; when set, it is applied to every position
        /// that does not report UseDifferentTaxRate.
        /// </summary>
        private readonly decimal? _parentServSpecGroupTaxRateOverride;
        private readonly Project _project;
        /// <summary>
        /// Not readonly because CastFromAddPosition replaces it with a tgItem built from the markup
        /// item.
        /// </summary>
        private tgItem _gaebXmlPosition;
        private readonly tgMarkupItem _gaebXmlAddPosition;
        /// <summary>
        /// Recreated at the start of every Get call; all private helpers write into this instance.
        /// </summary>
        private Position _returnPosition;
        private readonly Finalizer _finalizer;
        private readonly string _precedingItemNumber;
        /// <summary>
        /// Shared with sibling positions and mutated here. It maps the raw ALNGroupNo string to the
        /// Id of the first base position (subgroup "0") seen for that group.
        /// </summary>
        private Dictionary<string, Guid> _basePositionIdsByGroupIdentifier;
        /// <summary>
        /// Carries repetition state between consecutive positions. Only the tgItem constructor sets
        /// it, and it is only read when no markup item is present.
        /// </summary>
        private readonly RepetitionPositionHelper _repetitionPositionHelper;
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _options;

        /// <summary>
        /// Regular item path: _gaebXmlAddPosition stays null, so Get reads the tgItem directly.
        /// </summary>
        internal GetPosition(
            Project givenProject,
            tgItem givenGaebXmlPosition,
            Finalizer givenFinalizer,
            string givenPrecedingItemNumber,
            decimal? serviceSpecificationGroupTaxRate,
            Dictionary<string, Guid> basePositionIdsByGroupIdentifier,
            RepetitionPositionHelper repetitionPositionHelper,
            GAEBHtmlReader gaebHtmlReader,
            GaebImportConverterOptions options,
            int hierarchyLevel = 0)
        {
            // Project, item and finalizer are required; the html reader is checked separately
            // below. The remaining arguments may be null here.
            if (givenProject == null || givenGaebXmlPosition == null || givenFinalizer == null)
            {
                throw new ArgumentNullException();
            }

            _project = givenProject;
            _gaebXmlPosition = givenGaebXmlPosition;
            _finalizer = givenFinalizer;
            _precedingItemNumber = givenPrecedingItemNumber;
            _parentServSpecGroupTaxRateOverride = serviceSpecificationGroupTaxRate;
            _basePositionIdsByGroupIdentifier = basePositionIdsByGroupIdentifier;
            _repetitionPositionHelper = repetitionPositionHelper;
            // Throwing at construction means a missing reader fails before any partial Position is
            // built.
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
            _options = options;
            _hierarchyLevel = hierarchyLevel;
        }

        /// <summary>
        /// Markup item path: _gaebXmlPosition stays null until CastFromAddPosition fills it. No
        /// repetition helper is taken, and the repetition branch of ReadPositionClassification is
        /// skipped for markup items.
        /// </summary>
        internal GetPosition(
            Project givenProject,
            tgMarkupItem givenGaebXmlAddPosition,
            Finalizer givenFinalizer,
            string givenPrecedingItemNumber,
            decimal? serviceSpecificationGroupTaxRate,
            Dictionary<string, Guid> basePositionIdsByGroupIdentifier,
            GAEBHtmlReader gaebHtmlReader,
            GaebImportConverterOptions options,
            int hierarchyLevel = 0)
        {
            // Same required-argument rule as the tgItem constructor.
            if (givenProject == null || givenGaebXmlAddPosition == null || givenFinalizer == null)
            {
                throw new ArgumentNullException();
            }

            _project = givenProject;
            _gaebXmlAddPosition = givenGaebXmlAddPosition;
            _finalizer = givenFinalizer;
            _precedingItemNumber = givenPrecedingItemNumber;
            _parentServSpecGroupTaxRateOverride = serviceSpecificationGroupTaxRate;
            _basePositionIdsByGroupIdentifier = basePositionIdsByGroupIdentifier;
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
            _options = options;
            _hierarchyLevel = hierarchyLevel;
        }

        /// <summary>
        /// The optional plugin is told when conversion of this position starts and ends. For a
        /// markup item this method runs twice: the outer call casts, and the inner recursive call
        /// does the actual reading.
        /// </summary>
        internal Position Get(IConverterPlugin importPlugin = null)
        {
            // A new Position each call; in the markup path the inner recursive call replaces the
            // one made by the outer call, so only the inner result survives.
            _returnPosition = new Position
            {
                HierarchyLevel = _hierarchyLevel
            };

            // True only on the outer call of the markup path. After CastFromAddPosition both
            // fields are set, so the recursive call falls through to the regular reading below.
            if (_gaebXmlAddPosition != null && _gaebXmlPosition == null)
            {
                return CastAddPositionToRegular(importPlugin);
            }

            // In the inner markup call the plugin receives the original markup item rather than
            // the synthetic tgItem.
            if (_gaebXmlAddPosition != null)
            {
                importPlugin?.HandlePositionStart(_returnPosition, _gaebXmlAddPosition);
            }
            else
            {
                importPlugin?.HandlePositionStart(_returnPosition, _gaebXmlPosition);
            }

            // Read optional element "KeyIt"
            // Sets whether this position is a main position, or a sub position of another position
            if (_gaebXmlPosition.KeyItSpecified && _gaebXmlPosition.KeyIt == tgYesNo.Yes)
            {
                _returnPosition.IsMainPosition = true;
            }

            // Read optional element "ID"
            if (_gaebXmlPosition.ShouldSerializeID() && !string.IsNullOrWhiteSpace(_gaebXmlPosition.ID))
            {
                _returnPosition.GaebXmlId = _gaebXmlPosition.ID;
            }

            // Read optional element "CONo", "Addendum Number"
            if (!string.IsNullOrWhiteSpace(_gaebXmlPosition.CONo))
            {
                _returnPosition.AddendumNumber = _gaebXmlPosition.CONo;
            }

            // Read optional element "COStatus", "Addendum Status"
            if (_gaebXmlPosition.ShouldSerializeCOStatus())
            {
                // The status enum is translated by AddendumStatusConverter; when COStatus is not
                // serialised, the Position keeps its default status.
                _returnPosition.AddendumStatus = AddendumStatusConverter.ToAvaAddendumStatus(_gaebXmlPosition.COStatus);
            }

            // Read elements depending on exchange phase
            AddPriceComponents();

            // Read optional element "TimeQU"
            if (_gaebXmlPosition.TimeQuSpecified)
            {
                // This is a special element for the GAEB Phase 84 
                // "Detailed subdivision of editing time"
                _returnPosition.LabourComponents.Values.Add(new Calculation());
                // The value is written with the invariant culture so a time of 1.5 becomes the
                // formula "1.5", whatever the current thread culture is.
                _returnPosition.LabourComponents.Values[0].Formula = _gaebXmlPosition.TimeQu.ToString(CultureInfo.InvariantCulture);
            }

            // Read optional tag "UP"
            // This contains the price composition - per price component et cetera for phases 84, 86 and 89
            if (_gaebXmlPosition.ShouldSerializeUP())
            {
                // Price breakdown data from UP is handed to PositionPriceReminderReader, which
                // writes it straight into the Position.
                PositionPriceReminderReader.ReadPriceReminderForPosition(_returnPosition, _gaebXmlPosition.UP);
            }

            if (_gaebXmlPosition.ShouldSerializeCtlgAssign())
            {
                // References are resolved against the catalogues already collected on the
                // finalizer's service specification, so those catalogues must be read before
                // positions.
                foreach (var catalogueReference in ProjectCatalogueReader.ReadCatalogueReferences(_gaebXmlPosition.CtlgAssign, _finalizer.ServiceSpecification.ProjectCatalogues))
                {
                    _returnPosition.CatalogueReferences.Add(catalogueReference);
                }
            }

            // Reached only in the inner markup call, because the outer call returned at the cast.
            // It stores the markup item's original IT, ITMarkup and Markup values in a catalogue
            // when the options ask for it.
            if (_gaebXmlAddPosition != null && _options.ReadOriginalComplementingPositionDataIntoCatalogues)
            {
                var complementingTotalPrice = _gaebXmlAddPosition.IT;
                var complementingPositionPrice = _gaebXmlAddPosition.ITMarkup;
                var complementingPositionPercentage = _gaebXmlAddPosition.Markup;
                GaebComplementingPositionCatalogueUtility.AddComplementingPositionDataCatalogue(_returnPosition, _finalizer, complementingTotalPrice, complementingPositionPrice, complementingPositionPercentage);
            }

            // For the quantity split (QtySplit) element
            var qtySplits = new List<tgQtySplit>();

            // Items may mix decimals and quantity splits, but a free-quantity marker (tgYes)
            // excludes splits in either order. For example, [12, 3] gives two quantity components,
            // "12" and "3". [tgYes, split] throws at the split, and [split, tgYes] throws in the
            // final else.
            if (_gaebXmlPosition.Items != null && _gaebXmlPosition.Items.Count > 0)
            {
                var hasFreeQuantity = false;
                var assignedQuantityFound = false;

                foreach (var item in _gaebXmlPosition.Items)
                {
                    // Each decimal becomes its own quantity component, appended in document order.
                    if (item is decimal quantity)
                    {
                        // Phase 84
                        _returnPosition.QuantityComponents.Add(new Calculation());
                        _returnPosition.QuantityComponents[_returnPosition.QuantityComponents.Count - 1].Formula = quantity.ToString(CultureInfo.InvariantCulture);
                    }
                    else if (item is tgQtySplit split)
                    {
                        // Splits are only collected here; ReadQuantityAssignments turns them into
                        // assignments later, once the position quantity is final.
                        if (!hasFreeQuantity)
                        {
                            qtySplits.Add(split);
                            assignedQuantityFound = true;
                        }
                        else
                        {
                            throw new ArgumentException("Quantity assignment must be of type decimal, tgQtySplit or tgYes and there can either be a free quantity or quantity assignments, not both.");
                        }
                    }
                    else if (item is tgYes && !assignedQuantityFound)
                    {
                        hasFreeQuantity = true;
                        // Do nothing, this is #12.0.3 "Quantity determination by the bidder"
                    }
                    else
                    {
                        // Reached for any unexpected item type, and for a tgYes after a split has
                        // been seen.
                        throw new ArgumentException("Quantity assignment must be of type decimal, tgQtySplit or tgYes and there can either be a free quantity or quantity assignments, not both.");
                    }
                }

                // Phase 21 - 84 - Quantity by tenderer
                if (hasFreeQuantity)
                {
                    _returnPosition.AmountToBeEnteredByBidder = true;
                }
            }

            // PredQty is stored as the estimated quantity and is kept apart from the quantity
            // components.
            if (_gaebXmlPosition.ShouldSerializeItem1ElementName() && _gaebXmlPosition.Item1ElementName == Item1ChoiceType.PredQty)
            {
                // Phase 31 - 86 - Quantity by client
                _returnPosition.EstimatedQuantity = _gaebXmlPosition.Item1;
            }

            // Read optional tag "QU"
            if (_gaebXmlPosition.ShouldSerializeQU())
            {
                // The unit text is copied verbatim; GetComplementaryPositionPrice may later
                // overwrite it with "%" for markup items.
                _returnPosition.UnitTag = _gaebXmlPosition.QU;
            }

            // Read optional tag "Accepted"
            if (_gaebXmlPosition.AcceptedSpecified)
            {
                // Only BasReject and AltAccept change the status; any other Accepted value leaves
                // it as it was.
                switch (_gaebXmlPosition.Accepted)
                {
                    case tgAccepted.BasReject:
                        _returnPosition.ComissionStatus = ComissionStatus.Removed;
                        break;
                    case tgAccepted.AltAccept:
                        _returnPosition.ComissionStatus = ComissionStatus.Commissioned;
                        break;
                }
            }

            // Read optional tag "NotAppl"
            if (_gaebXmlPosition.NotApplSpecified)
            {
                // Runs after Accepted, so a not-applicable item ends up Removed even when it was
                // accepted.
                switch (_gaebXmlPosition.NotAppl)
                {
                    case tgYesNo.Yes:
                        _returnPosition.ComissionStatus = ComissionStatus.Removed;
                        break;
                    case tgYesNo.No:
                        break;
                }
            }

            // Each sub-description is converted independently and appended in source order.
            if (_gaebXmlPosition.SubDescr != null && _gaebXmlPosition.SubDescr.Count > 0)
            {
                foreach (var subDescr in _gaebXmlPosition.SubDescr)
                {
                    _returnPosition.SubDescriptions.Add(new GetSubDescription(subDescr, _gaebHtmlReader).Get());
                }
            }

            // Stays null when the item has neither a description nor bid comments, and then the
            // html texts and addition type are left untouched.
            DeserializedDescription deserializedDescription = null;

            // The description and the bidder comments are deserialised together, so the reader can
            // merge comments into the resulting texts; with a description but no comments it is
            // given null.
            if (_gaebXmlPosition.ShouldSerializeDescription() && _gaebXmlPosition.Description != null)
            {
                if (_gaebXmlPosition.ShouldSerializeBidComm() && _gaebXmlPosition.BidComm != null)
                {
                    deserializedDescription = _gaebHtmlReader.DeserializeDescription(_gaebXmlPosition.Description.Serialize(),
                        _gaebXmlPosition.BidComm.Select(bidComm => bidComm.Serialize()));
                }
                else
                {
                    deserializedDescription = _gaebHtmlReader.DeserializeDescription(_gaebXmlPosition.Description.Serialize(), null);
                }
            }
            else if(_gaebXmlPosition.BidComm != null && _gaebXmlPosition.BidComm.Count > 0)
            {
                // Bidder comments without a description are still read, with a null description.
                deserializedDescription = _gaebHtmlReader.DeserializeDescription(null,
                    _gaebXmlPosition.BidComm.Select(bidComm => bidComm.Serialize()));
            }

            if (deserializedDescription != null)
            {
                // Read into position
                _returnPosition.HtmlLongText = deserializedDescription.HtmlLongText;
                _returnPosition.HtmlShortText = deserializedDescription.HtmlShortText;
                _returnPosition.AdditionType = deserializedDescription.AdditionType;
            }

            // Assign item number, this also stores information to finalize
            // missing number sequences, looking forward to lose numbering
            _returnPosition.HandleGaebXmlPositionItemNumberAssignment(_project, _gaebXmlPosition.RNoPart, _gaebXmlPosition.RNoIndex, _precedingItemNumber, _finalizer, _hierarchyLevel);

            // Read optional element "MarkupIt"
            if (_gaebXmlPosition.MarkupItSpecified)
            {
                switch (_gaebXmlPosition.MarkupIt)
                {
                    case tgYesNo.Yes:
                        _returnPosition.Complemented = true;
                        break;
                    case tgYesNo.No:
                        _returnPosition.Complemented = false;
                        break;
                }
            }

            // UPBkdn sets the flag explicitly in both directions; the block below can still turn
            // it on afterwards.
            if (_gaebXmlPosition.UPBkdnSpecified)
            {
                switch (_gaebXmlPosition.UPBkdn)
                {
                    case tgYesNo.Yes:
                        _returnPosition.PriceCompositionRequired = true;
                        break;
                    case tgYesNo.No:
                        _returnPosition.PriceCompositionRequired = false;
                        break;
                }
            }

            // Price components or a time quantity without UPBkdn=Yes still count as a required
            // price composition. This applies only when the first service specification is in the
            // Grant, Offer or Undefined phase.
            if (!_returnPosition.PriceCompositionRequired
                && (_gaebXmlPosition.UPComp1Specified || _gaebXmlPosition.TimeQuSpecified))
            {
                var mayHaveCalculationInformation = _project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Grant ||
                    _project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Offer ||
                    _project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Undefined;
                if (mayHaveCalculationInformation)
                {
                    _returnPosition.PriceCompositionRequired = true;
                }
            }

            // Read optional tag "VAT"
            // This overrides the default tax rate
            if (_gaebXmlPosition.VATSpecified)
            {
                // VAT is a percentage: 19 becomes 0.19. It is stored only when it differs from the
                // first specification's default rate, so matching rates leave the Position on the
                // default.
                var taxRateFound = _gaebXmlPosition.VAT * 0.01M;
                if (taxRateFound != _project.ServiceSpecifications[0].PriceInformation.TaxRate)
                {
                    _returnPosition.TaxRate = taxRateFound;
                }
            }

            // Runs after the position's own VAT, so the group override replaces the rate only for
            // positions that do not report UseDifferentTaxRate.
            if (_parentServSpecGroupTaxRateOverride != null && !_returnPosition.UseDifferentTaxRate)
            {
                _returnPosition.TaxRate = _parentServSpecGroupTaxRateOverride.Value;
            }

            // Read optional tag "DiscountPcnt"
            if (_gaebXmlPosition.DiscountPcntSpecified)
            {
                // Percentage to fraction: a DiscountPcnt of 5 gives a DeductionFactor of 0.05.
                _returnPosition.DeductionFactor = _gaebXmlPosition.DiscountPcnt / 100;
            }

            // Get position type informations
            // Read optional elements "HourIt" and "Provis"
            // Set service type and price type informations
            ReadPositionClassification();

            // Read element "IT" depending on exchange phase state, if this position does not have quantity information
            if (!_returnPosition.QuantityComponents.Any() && _gaebXmlPosition.ShouldSerializeIT())
            {
                // If the position's unit price is not 0 and our factor to calculate the quantity is not 0, create a quantity component
                if (_gaebXmlPosition.IT != 0 && _returnPosition.UnitPrice != 0)
                {
                    // Derives a quantity back from the total. With IT 950, unit price 100 and
                    // factor 0.05 this gives 950 / 100 / 0.95 = 10. A factor of exactly 1 would
                    // divide by zero, so that case uses IT / UnitPrice alone.
                    var quantity = _returnPosition.DeductionFactor == 1 ? _gaebXmlPosition.IT / _returnPosition.UnitPrice : _gaebXmlPosition.IT / _returnPosition.UnitPrice / (1 - _returnPosition.DeductionFactor);
                    _returnPosition.QuantityComponents.Add(new Calculation { Formula = quantity.ToString(CultureInfo.InvariantCulture) });
                }
                else if (_gaebXmlAddPosition == null && _gaebXmlPosition.IT != 0 && !_gaebXmlPosition.ShouldSerializeUP() && _finalizer.Project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Offer)
                {
                    // In the Offer phase a regular item with a total, but no unit price and no UP
                    // element, keeps its total directly instead of getting a derived quantity.
                    _returnPosition.SetTotalPrice(_gaebXmlPosition.IT);
                }
                else if (_gaebXmlPosition.IT == 0)
                {
                    // An explicit zero total becomes an explicit zero quantity, so the position
                    // still has a quantity component.
                    _returnPosition.QuantityComponents.Add(new Calculation { Formula = "0" });
                }
            }

            // Read optional element "LumpSumItem"
            if (_gaebXmlPosition.LumpSumItemSpecified
                && _gaebXmlPosition.LumpSumItem == tgYesNo.Yes)
            {
                _returnPosition.IsLumpSum = true;

                // Unless the options allow differing quantities, a lump sum item is normalised to
                // quantity 1, and its unit price becomes the former total.
                if (_options?.AllowLumpSumItemsWithDifferingQuantities != true)
                {
                    // Stays 0 when no usable total is found, and then the unit price is left as it
                    // is.
                    var totalPriceOfPosition = 0M;
                    // Example: quantity 4 at unit price 25 gives total 100; that differs from the
                    // unit price, so 100 becomes the new unit price. When the two are equal and no
                    // price component has values, the raw IT is used instead.
                    if (_returnPosition.UnitPrice != _returnPosition.TotalPrice)
                    {
                        totalPriceOfPosition = _returnPosition.TotalPrice;
                    }
                    else if (_returnPosition.PriceComponents.All(pc => !pc.Values.Any()) && _gaebXmlPosition.ShouldSerializeIT() && _gaebXmlPosition.IT != 0)
                    {
                        totalPriceOfPosition = _gaebXmlPosition.IT;
                    }

                    // The labour time is captured before SetQuantity, because changing the
                    // quantity can change the total time.
                    var totalTime = _returnPosition.LabourComponents.TotalTime;

                    // Must run before SetUnitPrice, so the total afterwards equals the single unit
                    // price.
                    _returnPosition.SetQuantity(1);
                    if (totalPriceOfPosition != 0)
                    {
                        _returnPosition.SetUnitPrice(totalPriceOfPosition);
                    }

                    // If SetQuantity changed the total time, the old time is appended as a new
                    // labour value, and the own hourly wage is switched off and zeroed.
                    if (totalTime != 0 && _returnPosition.LabourComponents.TotalTime != totalTime)
                    {
                        _returnPosition.LabourComponents.HourlyWage = 0;
                        _returnPosition.LabourComponents.UseOwnHourlyWage = false;
                        _returnPosition.LabourComponents.Values.Add(new Calculation { Formula = totalTime.ToString(CultureInfo.InvariantCulture) });
                    }
                }
            }

            // Patch AVA behavior to have the option to set total price and keep quantity - needed to model the "Gaeb Eigen-Angebot" behavior for building "Eigen-Nachtragsangebote"
            if (_returnPosition.QuantityComponents.Any()
                && _gaebXmlPosition.ShouldSerializeIT()
                && _gaebXmlPosition.IT != 0
                && _returnPosition.Quantity != 0)
            {
                // Only positions without any price component value or labour value are overridden,
                // so a price built up from components is never replaced by IT here.
                if (!_returnPosition.PriceComponents.Any(pc => pc.Values.Any())
                    && !_returnPosition.LabourComponents.Values.Any())
                {
                    // Keep quantity, override price as relative to the quantity
                    _returnPosition.SetTotalPriceAndKeepQuantity(_gaebXmlPosition.IT);
                }
            }

            // Read actual quantities information for quantity assignment variant in Phase 84
            // Increments the quantity by already existing quantity assignments
            ReadQuantityAssignments(qtySplits);

            if (_gaebXmlPosition.ShouldSerializeDescription())
            {
                // Standard references are taken from the raw description element, independently of
                // the html deserialisation above.
                StandardsReferenceReader.ReadStandardReferences(_returnPosition, _gaebXmlPosition.Description);
            }

            // Get product data element if included in import file
            if (_gaebXmlPosition.ShouldSerializeProduct())
            {
                new GetProductData(_gaebXmlPosition.Product, _returnPosition, _gaebHtmlReader).Get();
            }

            // Runs last among the readers; it only adds price range data and changes no quantity
            // or price.
            ReadPriceCatalogueData();

            // The end notification mirrors the start: markup items are reported with the original
            // markup element.
            if (_gaebXmlAddPosition != null)
            {
                importPlugin?.HandlePositionEnd(_returnPosition, _gaebXmlAddPosition);
            }
            else
            {
                importPlugin?.HandlePositionEnd(_returnPosition, _gaebXmlPosition);
            }

            return _returnPosition;
        }

        /// <summary>
        /// Creates PriceCatalogueData lazily with ??=, so it stays null when none of the six ranges
        /// is specified, and an existing instance is reused.
        /// </summary>
        private void ReadPriceCatalogueData()
        {
            if (_gaebXmlPosition.UPFromSpecified)
            {
                _returnPosition.PriceCatalogueData ??= new PriceCatalogueData();
                _returnPosition.PriceCatalogueData.UnitPriceFrom = _gaebXmlPosition.UPFrom;
            }

            if (_gaebXmlPosition.UPToSpecified)
            {
                _returnPosition.PriceCatalogueData ??= new PriceCatalogueData();
                _returnPosition.PriceCatalogueData.UnitPriceTo = _gaebXmlPosition.UPTo;
            }

            if (_gaebXmlPosition.UPAvgSpecified)
            {
                _returnPosition.PriceCatalogueData ??= new PriceCatalogueData();
                _returnPosition.PriceCatalogueData.UnitPriceAverage = _gaebXmlPosition.UPAvg;
            }

            if (_gaebXmlPosition.UPWgFromSpecified)
            {
                _returnPosition.PriceCatalogueData ??= new PriceCatalogueData();
                _returnPosition.PriceCatalogueData.WagePriceFrom = _gaebXmlPosition.UPWgFrom;
            }

            if (_gaebXmlPosition.UPWgToSpecified)
            {
                _returnPosition.PriceCatalogueData ??= new PriceCatalogueData();
                _returnPosition.PriceCatalogueData.WagePriceTo = _gaebXmlPosition.UPWgTo;
            }

            if (_gaebXmlPosition.UPWgAvgSpecified)
            {
                _returnPosition.PriceCatalogueData ??= new PriceCatalogueData();
                _returnPosition.PriceCatalogueData.WagePriceAverage = _gaebXmlPosition.UPWgAvg;
            }
        }

        /// <summary>
        /// Runs after all quantity handling, because percentage splits are computed from the final
        /// position quantity.
        /// </summary>
        private void ReadQuantityAssignments(List<tgQtySplit> qtySplits)
        {
            if (!qtySplits.Any())
            {
                return;
            }

            foreach (var qtySplit in qtySplits)
            {
                var quantityAssignment = new QuantityAssignment();

                //Read the value (#ad3.7.5.1 Ausschreibende Stelle beschreibt die Menge für den gesamten Berechnungsgang = #35.2.8 Kurztext und #35.2.9 Status)
                switch (qtySplit.ItemElementName)
                {
                    case ItemChoiceType1.Qty:
                        // #35.2.13 Menge im Berechnungsgang Text Mit Attributmenge
                        quantityAssignment.Quantity = qtySplit.Item;
                        break;
                    // Percentage of the position quantity: a QtyPcnt of 25 on a quantity of 40
                    // gives an assignment of 10.
                    case ItemChoiceType1.QtyPcnt:
                        // #35.2.14 Prozent der Bezugsgröße im Berechnungsgang   Text Mit Attributprozent
                        quantityAssignment.Quantity = qtySplit.Item * _returnPosition.Quantity / 100; //Percentage calculation
                        break;
                    // Other choices leave the assignment at its default quantity, but it is still
                    // added below.
                    default:
                        // We could take the total position quantity here, however we cannot be sure it was intended
                        // by the original data file
                        break;
                }

                // Read optional catalogue references
                if (qtySplit.ShouldSerializeCtlgAssign())
                {
                    // Split-level catalogue references are resolved against the same project
                    // catalogues as the position's own references.
                    foreach (var catalogueReference in ProjectCatalogueReader.ReadCatalogueReferences(qtySplit.CtlgAssign, _finalizer.ServiceSpecification.ProjectCatalogues))
                    {
                        quantityAssignment.CatalogueReferences.Add(catalogueReference);
                    }
                }

                // One assignment is added per split, even when its quantity could not be read.
                _returnPosition.QuantityAssignments.Add(quantityAssignment);
            }
        }

        /// <summary>
        /// Builds the named price components from the project first, then fills values from UPComp1
        /// to UPComp6, which map to indices 0 to 5.
        /// </summary>
        private void AddPriceComponents()
        {
            // The project's component names define the order. A position therefore starts with one
            // empty component per name, even when it has no values.
            if (_project.ProjectInformation.PriceComponents.Any())
            {
                foreach (string priceComponentString in _project.ProjectInformation.PriceComponents)
                {
                    _returnPosition.PriceComponents.Add(new PriceComponent(priceComponentString));
                }
            }

            if (_gaebXmlPosition.UPComp1Specified)
            {
                // Example: with two named components, UPComp4 alone pads indices 2 and 3 with
                // unnamed components and writes its price to index 3.
                AddPriceComponentValue(0, _gaebXmlPosition.UPComp1);
            }

            if (_gaebXmlPosition.UPComp2Specified)
            {
                AddPriceComponentValue(1, _gaebXmlPosition.UPComp2);
            }

            if (_gaebXmlPosition.UPComp3Specified)
            {
                AddPriceComponentValue(2, _gaebXmlPosition.UPComp3);
            }

            if (_gaebXmlPosition.UPComp4Specified)
            {
                AddPriceComponentValue(3, _gaebXmlPosition.UPComp4);
            }

            if (_gaebXmlPosition.UPComp5Specified)
            {
                AddPriceComponentValue(4, _gaebXmlPosition.UPComp5);
            }

            if (_gaebXmlPosition.UPComp6Specified)
            {
                AddPriceComponentValue(5, _gaebXmlPosition.UPComp6);
            }
        }

        /// <summary>
        /// Pads the list with unnamed components until the index exists, then stores the price as
        /// an invariant-culture formula.
        /// </summary>
        private void AddPriceComponentValue(int priceComponentIndex, decimal price)
        {
            // Ensure we have a corresponding price component
            while (!(_returnPosition.PriceComponents.Count > priceComponentIndex))
            {
                _returnPosition.PriceComponents.Add(new PriceComponent());
            }

            // Add the calculation
            _returnPosition.PriceComponents[priceComponentIndex].Values.Add(new Calculation());
            // The value is read from the first entry of the component's value list.
            _returnPosition.PriceComponents[priceComponentIndex].Values[0].Formula = price.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Works with Phase 37 prices sent by Gaeb-Eigen's BAP-46
        /// Only reads values that aren't available in Phase 37
        /// </summary>
        /// <returns></returns>
        private Position CastAddPositionToRegular(IConverterPlugin importPlugin)
        {
            // Fills _gaebXmlPosition, so the recursive Get below reads the markup item through the
            // regular item path.
            CastFromAddPosition();
            // The inner call replaces _returnPosition and sends the plugin's start and end
            // notifications. The steps below therefore run after the plugin has seen the position
            // end.
            Get(importPlugin);

            // The finalizer keeps the markup element together with the converted position, so it
            // can be processed once all positions exist.
            _finalizer.ComplementionPositionsToProcess.Add(new CompletionPositionInformation(_gaebXmlAddPosition, _returnPosition));
            // Only takes effect when the inner Get left the unit price at 0.
            GetComplementaryPositionPrice();

            // Read optional value "MarkupType"
            // #14.5.1 Art des Aufschlages 0=allgemein | 1=Einheitspreis | 2=Gesamtbetrag
            // => Position complementing type
            if (_gaebXmlAddPosition.ShouldSerializeMarkupType())
            {
                // AllInCat maps to all previous positions and IdentAsMark to all previously marked
                // positions; ListInSubQty and any other value give Undefined.
                _returnPosition.GaebComplementingType =
                        _gaebXmlAddPosition.MarkupType == tgMarkupItemMarkupType.AllInCat ? PositionComplementingType.AllPreviousPositions : // 1
                            _gaebXmlAddPosition.MarkupType == tgMarkupItemMarkupType.IdentAsMark ? PositionComplementingType.AllPreviousMarkedPositions : // 0
                                _gaebXmlAddPosition.MarkupType == tgMarkupItemMarkupType.ListInSubQty ? PositionComplementingType.Undefined : // 2
                                    PositionComplementingType.Undefined; // default
            }

            return _returnPosition;
        }

        /// <summary>
        /// Fallback pricing for markup items whose regular reading produced no unit price.
        /// </summary>
        private void GetComplementaryPositionPrice()
        {
            // In case we did not serialize a unit price or IT in the position, serialize the other info
            if (_returnPosition.UnitPrice != 0)
            {
                return;
            }

            // The markup percentage becomes the quantity, and the unit is set to "%".
            if (_gaebXmlAddPosition.MarkupSpecified)
            {
                var calculationFormula = _gaebXmlAddPosition.Markup;
                _returnPosition.QuantityComponents.Add(new Calculation { Formula = calculationFormula.ToString(CultureInfo.InvariantCulture) });
                _returnPosition.UnitTag = "%";
            }

            // Element IT 26.3.2 Positionsaufschlag
            // => Position Total Price
            if (_gaebXmlAddPosition.ITMarkupSpecified)
            {
                // Example: an ITMarkup of 250 is stored as a new price component with the value
                // 2.5.
                var priceCalculationFormula = _gaebXmlAddPosition.ITMarkup / 100; // Set in % - has been set at "Position Aufschlag" by convention
                _returnPosition.PriceComponents.Add(new PriceComponent());
                _returnPosition.PriceComponents[_returnPosition.PriceComponents.Count - 1].Values.Add(new Calculation { Formula = priceCalculationFormula.ToString(CultureInfo.InvariantCulture) });
            }
        }

        /// <summary>
        /// Casts child positions of RevisionOffers to regular ones
        /// </summary>
        private void CastFromAddPosition()
        {
            // Starts from a fresh tgItem and copies the shared fields. Specified flags are copied
            // only when the source sets them, so unset elements stay unspecified. Fields not
            // copied here, such as quantities, keep tgItem defaults.
            _gaebXmlPosition = new tgItem();
            if (_gaebXmlAddPosition.AcceptedSpecified)
            {
                _gaebXmlPosition.AcceptedSpecified = _gaebXmlAddPosition.AcceptedSpecified;
                _gaebXmlPosition.Accepted = _gaebXmlAddPosition.Accepted;
            }
            _gaebXmlPosition.ALNGroupNo = _gaebXmlAddPosition.ALNGroupNo;
            _gaebXmlPosition.ALNSerNo = _gaebXmlAddPosition.ALNSerNo;
            if (_gaebXmlAddPosition.AlterBidStatusSpecified)
            {
                _gaebXmlPosition.AlterBidStatusSpecified = _gaebXmlAddPosition.AlterBidStatusSpecified;
                _gaebXmlPosition.AlterBidStatus = _gaebXmlAddPosition.AlterBidStatus;
            }
            _gaebXmlPosition.CONo = _gaebXmlAddPosition.CONo;
            if (_gaebXmlAddPosition.ShouldSerializeCOStatus())
            {
                _gaebXmlPosition.COStatus = _gaebXmlAddPosition.COStatus;
            }
            _gaebXmlPosition.CtlgAssign = _gaebXmlAddPosition.CtlgAssign;
            _gaebXmlPosition.Description = _gaebXmlAddPosition.Description;
            if (_gaebXmlAddPosition.DiscountPcntSpecified)
            {
                _gaebXmlPosition.DiscountPcntSpecified = _gaebXmlAddPosition.DiscountPcntSpecified;
                _gaebXmlPosition.DiscountPcnt = _gaebXmlAddPosition.DiscountPcnt;
            }
            if (_gaebXmlAddPosition.HourItSpecified)
            {
                _gaebXmlPosition.HourItSpecified = _gaebXmlAddPosition.HourItSpecified;
                _gaebXmlPosition.HourIt = _gaebXmlAddPosition.HourIt;
            }
            _gaebXmlPosition.ID = _gaebXmlAddPosition.ID;
            if (_gaebXmlAddPosition.ITSpecified)
            {
                _gaebXmlPosition.IT = _gaebXmlAddPosition.IT;
                _gaebXmlPosition.ITSpecified = _gaebXmlAddPosition.ITSpecified;
            }
            _gaebXmlPosition.Item = _gaebXmlAddPosition.Item;
            switch (_gaebXmlAddPosition.ItemElementName)
            {
                case ItemChoiceType3.RefPerfNo:
                    _gaebXmlPosition.ItemElementName = ItemChoiceType.RefPerfNo;
                    break;
                case ItemChoiceType3.RefRNo:
                    _gaebXmlPosition.ItemElementName = ItemChoiceType.RefRNo;
                    break;
            }
            if (_gaebXmlAddPosition.KeyItSpecified)
            {
                _gaebXmlPosition.KeyItSpecified = _gaebXmlAddPosition.KeyItSpecified;
                _gaebXmlPosition.KeyIt = _gaebXmlAddPosition.KeyIt;
            }
            if (_gaebXmlAddPosition.NotApplSpecified)
            {
                _gaebXmlPosition.NotApplSpecified = _gaebXmlAddPosition.NotApplSpecified;
                _gaebXmlPosition.NotAppl = _gaebXmlAddPosition.NotAppl;
            }
            if (_gaebXmlAddPosition.ProvisSpecified)
            {
                _gaebXmlPosition.ProvisSpecified = _gaebXmlAddPosition.ProvisSpecified;
                _gaebXmlPosition.Provis = _gaebXmlAddPosition.Provis;
            }
            if (_gaebXmlAddPosition.ProvisAccptSpecified)
            {
                _gaebXmlPosition.ProvisAccptSpecified = _gaebXmlAddPosition.ProvisAccptSpecified;
                _gaebXmlPosition.ProvisAccpt = _gaebXmlAddPosition.ProvisAccpt;
            }
            if (_gaebXmlAddPosition.RefDescrSpecified)
            {
                _gaebXmlPosition.RefDescrSpecified = _gaebXmlAddPosition.RefDescrSpecified;
                switch (_gaebXmlAddPosition.RefDescr)
                {
                    case tgRefDescr.Ref:
                        _gaebXmlPosition.RefDescr = tgItemRefDescr.Ref;
                        break;
                    case tgRefDescr.Rep:
                        _gaebXmlPosition.RefDescr = tgItemRefDescr.Rep;
                        break;
                }
            }
            _gaebXmlPosition.RNoIndex = _gaebXmlAddPosition.RNoIndex;
            _gaebXmlPosition.RNoPart = _gaebXmlAddPosition.RNoPart;
        }

        /// <summary>
        /// Sets service type, price type and position type, links alternatives and repetitions, and
        /// records references on the finalizer. Later checks can override earlier ones, so their
        /// order matters.
        /// </summary>
        private void ReadPositionClassification()
        {
            // Position service type set by optional element "HourIt"
            if (_gaebXmlPosition.HourItSpecified && _gaebXmlPosition.HourIt == tgYesNo.Yes)
            {
                _returnPosition.ServiceType = ServiceType.HourlyPaidWork;
            }

            // Position type set by optional element "Provis"
            if (_gaebXmlPosition.ProvisSpecified && _gaebXmlPosition.Provis == tgProvis.WithoutTotal)
            {
                // Provis takes precedence; only when it is absent does a non-zero ALNSerNo mark an
                // alternative.
                _returnPosition.PriceType = Interfaces.PriceType.WithoutTotal;
                _returnPosition.PositionType = Interfaces.PositionType.Optional;
            }
            else if (_gaebXmlPosition.ProvisSpecified && _gaebXmlPosition.Provis == tgProvis.WithTotal)
            {
                _returnPosition.PositionType = Interfaces.PositionType.Optional;
            }
            else if (_gaebXmlPosition.ShouldSerializeALNSerNo() && _gaebXmlPosition.ALNSerNo.Trim() != "0")
            {
                // The serial number is trimmed first, so " 0 " still counts as the base position
                // of its group.
                _returnPosition.PriceType = Interfaces.PriceType.WithoutTotal;
                _returnPosition.PositionType = Interfaces.PositionType.Alternative;
            }

            // Read info if this is an alternative position
            if (_gaebXmlPosition.ShouldSerializeALNGroupNo())
            {
                // The raw string, not the parsed number, is used as the dictionary key below.
                var alternativeGroupString = _gaebXmlPosition.ALNGroupNo;

                if (int.TryParse(alternativeGroupString, out var alternativeGroupIdentifier))
                {
                    // Negative group numbers are stored as positive: "-3" gives 3.
                    if (alternativeGroupIdentifier < 0)
                    {
                        alternativeGroupIdentifier = alternativeGroupIdentifier * -1;
                    }

                    _returnPosition.AlternativeGroupIdentifier = alternativeGroupIdentifier;
                }

                // A missing serial number counts as "0". A leading minus is dropped, so "-0" is
                // also treated as the base.
                var alternativeSubgroupString = _gaebXmlPosition.ShouldSerializeALNSerNo()
                    ? _gaebXmlPosition.ALNSerNo.Trim().TrimStart('-')
                    : "0";

                // Only the first base position of a group is registered; later base positions of
                // the same group leave the stored Id unchanged.
                if (alternativeSubgroupString == "0" && !_basePositionIdsByGroupIdentifier.ContainsKey(alternativeGroupString))
                {
                    _basePositionIdsByGroupIdentifier.Add(alternativeGroupString, _returnPosition.Id);
                }
                else if (alternativeSubgroupString != "0")
                {
                    // ±0 or 0 is the main position, so anything else is not
                    _returnPosition.PriceType = Interfaces.PriceType.WithoutTotal;
                    // Alternatives are priced without total.
                    _returnPosition.PositionType = Interfaces.PositionType.Alternative;

                    // The link to the base only works if the base position was converted earlier;
                    // otherwise AlternativeTo stays unset.
                    if (_basePositionIdsByGroupIdentifier.ContainsKey(alternativeGroupString))
                    {
                        _returnPosition.AlternativeTo = _basePositionIdsByGroupIdentifier[alternativeGroupString];

                        // A serial number such as "-2" arrives here as "2" because of the
                        // TrimStart above.
                        if (int.TryParse(alternativeSubgroupString, out var alternativeSubIntGroupIdentifier))
                        {
                            _returnPosition.AlternativeIdentifier = alternativeSubIntGroupIdentifier;
                        }
                    }
                }
            }

            if (_gaebXmlPosition.ShouldSerializeALNSerNo())
            {
                // This is a fallback in case we didn't yet read an Alternative Position
                if (!_returnPosition.AlternativeIdentifier.HasValue && int.TryParse(_gaebXmlPosition.ALNSerNo, out var alternativeSubIntGroupIdentifier))
                {
                    // Fallback parse of the untrimmed serial number; a negative value such as "-2"
                    // is stored as 2.
                    if (alternativeSubIntGroupIdentifier < 0)
                    {
                        alternativeSubIntGroupIdentifier = alternativeSubIntGroupIdentifier * -1;
                    }

                    _returnPosition.AlternativeIdentifier = alternativeSubIntGroupIdentifier;
                }
            }

            // Read item description references
            if (_gaebXmlPosition.ItemElementName == ItemChoiceType.RefPerfNo)
            {
                // Each position registers at most one execution description reference; the
                // finalizer resolves these later.
                if (!string.IsNullOrWhiteSpace(_gaebXmlPosition.Item?.IDRef)
                    && !_finalizer.ExecutionDescriptionReferencesByPositionId.ContainsKey(_returnPosition.Id))
                {
                    _finalizer.ExecutionDescriptionReferencesByPositionId.Add(_returnPosition.Id, _gaebXmlPosition.Item.IDRef);
                }
            }

            // Fix price type in phase 89
            if (_finalizer.Project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Offer)
            {
                // In the Offer phase a position without any total price element (IT, or ITMarkup
                // for markup items) is priced without total.
                if (!_gaebXmlPosition.ITSpecified
                    && !(_gaebXmlAddPosition?.ITMarkupSpecified ?? false))
                {
                    _returnPosition.PriceType = Interfaces.PriceType.WithoutTotal;
                }
            }

            // Repetition tracking applies only to regular items, so the markup path never touches
            // the helper it was not given.
            if (_gaebXmlAddPosition == null)
            {
                if (_gaebXmlPosition.RefDescrSpecified)
                {
                    // Detect Base Position for Position Repetitions
                    if (_gaebXmlPosition.RefDescr == tgItemRefDescr.Ref)
                    {
                        // The position becomes the base for later repetitions that carry no
                        // explicit reference.
                        _repetitionPositionHelper.LastEncounteredBasePositionId = _returnPosition.Id;
                        return;
                    }

                    // Detect Position Repetition
                    if (_gaebXmlPosition.RefDescr == tgItemRefDescr.Rep
                        && _gaebXmlPosition.ShouldSerializeItem()
                        && _gaebXmlPosition.ItemElementName == ItemChoiceType.RefRNo)
                    {
                        // An explicit reference is stored against the GAEB ID and resolved later,
                        // so it takes precedence over the last base position.
                        if (!string.IsNullOrWhiteSpace(_gaebXmlPosition.Item?.IDRef))
                        {
                            _repetitionPositionHelper.BasePositionGaebXmlIdsByRepetitionPositions.Add(_returnPosition, _gaebXmlPosition.Item.IDRef);
                            return;
                        }
                    }

                    // Without an explicit reference, a repetition links to the most recent base
                    // position.
                    if (_gaebXmlPosition.RefDescr == tgItemRefDescr.Rep && _repetitionPositionHelper.LastEncounteredBasePositionId != null)
                    {
                        _returnPosition.RepetitionTo = _repetitionPositionHelper.LastEncounteredBasePositionId;
                        return;
                    }
                }
                else
                {
                    // Any position without RefDescr clears the last base position, so a later
                    // repetition cannot link past an unrelated position.
                    _repetitionPositionHelper.LastEncounteredBasePositionId = null;
                }
            }
        }
    }
}
