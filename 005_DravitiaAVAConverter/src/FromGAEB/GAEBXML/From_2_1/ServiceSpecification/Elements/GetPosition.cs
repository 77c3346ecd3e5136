/*
 * Builds one AVA Position from either a GAEB XML 2.1 item (tgItem) or a markup item
 * (tgMarkupItem). Get copies flags, ids, price components, quantities, commission status, texts,
 * item number, classification and totals onto a new Position, calling an optional import plugin
 * before and after. A markup item is first copied into a fresh tgItem by CastFromAddPosition, and
 * Get then runs again on that copy before the position is queued with the finalizer for later
 * complementing processing. The group-to-base-id dictionary, the RepetitionPositionHelper and the
 * finalizer are shared with the caller and mutated here. Alternative and repetition links
 * therefore depend on the order in which positions are converted.
 */
using System;
using System.Text;
using Dravitia.GAEB.GAEBXML.Schemas.V2_1;
using System.Linq;
using System.Collections.Generic;
using System.Globalization;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Interfaces;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_2_1.ServiceSpecification.Elements.PositionElements;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_2_1.ServiceSpecification.Elements
{
    /// <summary>
    /// Each instance handles one source element. Get replaces the position under construction on
    /// every call, and the markup path calls Get a second time on the same instance once
    /// _gaebXmlPosition has been filled.
    /// </summary>
    internal class GetPosition
    {
        private readonly int _hierarchyLevel;
        private readonly decimal? _parentServSpecGroupTaxRateOverride;
        private readonly Project _project;
        /// <summary>
        /// Not readonly because CastFromAddPosition replaces it with a tgItem built from the markup
        /// item, so the regular-item logic in Get can be reused.
        /// </summary>
        private tgItem _gaebXmlPosition;
        /// <summary>
        /// Set only by the markup constructor. A non-null value selects the markup path in Get and
        /// changes which element the plugin hooks receive.
        /// </summary>
        private readonly tgMarkupItem _gaebXmlAddPosition;
        /// <summary>
        /// Position under construction. Get recreates it, and every helper method writes into it
        /// instead of returning values.
        /// </summary>
        private Position _returnPosition;
        private readonly Finalizer _finalizer;
        private readonly string _precedingItemNumber;
        /// <summary>
        /// Maps the raw ALNGroupNo text to the Id of that alternative group's base position. The
        /// caller owns it, and ReadPositionClassification adds to it; the first base position seen
        /// for a group is kept.
        /// </summary>
        private Dictionary<string, Guid> _basePositionIdsByGroupIdentifier;
        /// <summary>
        /// Left null by the markup constructor. ReadPositionClassification touches it only when no
        /// markup item is set.
        /// </summary>
        private readonly RepetitionPositionHelper _repetitionPositionHelper;
        private readonly GAEBHtmlReader _gaebHtmlReader;
        /// <summary>
        /// Consulted for reading complementing data into catalogues and for lump-sum quantity
        /// handling.
        /// </summary>
        private readonly GaebImportConverterOptions _options;

        /// <summary>
        /// Constructor for regular items. A null project, item or finalizer throws
        /// ArgumentNullException without a parameter name, and a null HTML reader throws one naming
        /// it. All other arguments, including null ones, are stored as given. hierarchyLevel ends
        /// up in Position.HierarchyLevel.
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
            if (givenProject == null ||
                givenGaebXmlPosition == null ||
                givenFinalizer == null)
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
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
            _options = options;
            _hierarchyLevel = hierarchyLevel;
        }

        /// <summary>
        /// Constructor for markup items. It takes no repetition helper, and _gaebXmlPosition stays
        /// null until CastFromAddPosition fills it during Get.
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
            if (givenProject == null ||
                givenGaebXmlAddPosition == null ||
                givenFinalizer == null)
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
        /// Reads every supported field of _gaebXmlPosition into a new Position. Later steps rely on
        /// values set by earlier ones: price components before the unit-price checks, discount
        /// before quantity derivation, and final quantity before percentage quantity splits. For a
        /// markup item the outer call delegates to CastAddPositionToRegular, which calls Get again.
        /// The inner call builds the position that is finally returned, and the one created in the
        /// outer call is dropped.
        /// </summary>
        internal Position Get(IConverterPlugin importPlugin = null)
        {
            // A fresh position on every call, so the inner call on the markup path starts from an
            // empty position.
            _returnPosition = new Position { HierarchyLevel = _hierarchyLevel };

            // Only true on the first call for a markup item. After the cast, both fields are set
            // and this branch is skipped.
            if (_gaebXmlAddPosition != null && _gaebXmlPosition == null)
            {
                return CastAddPositionToRegular(importPlugin);
            }

            // On the inner markup call, both fields are set. The plugin then receives the original
            // markup item, not the synthetic tgItem.
            if (_gaebXmlAddPosition != null)
            {
                importPlugin?.HandlePositionStart(_returnPosition, _gaebXmlAddPosition);
            }
            else
            {
                importPlugin?.HandlePositionStart(_returnPosition, _gaebXmlPosition);

            }

            if (_gaebXmlPosition.KeyItSpecified && _gaebXmlPosition.KeyIt == tgYesNo.Yes)
            {
                _returnPosition.IsMainPosition = true;
            }

            // The ID is copied only when the serializer would emit it and it is not blank, so an
            // empty ID leaves GaebXmlId untouched.
            if (_gaebXmlPosition.ShouldSerializeID() && !string.IsNullOrWhiteSpace(_gaebXmlPosition.ID))
            {
                _returnPosition.GaebXmlId = _gaebXmlPosition.ID;
            }

            if (!string.IsNullOrWhiteSpace(_gaebXmlPosition.CONo))
            {
                _returnPosition.AddendumNumber = _gaebXmlPosition.CONo;
            }

            if (_gaebXmlPosition.ShouldSerializeCOStatus())
            {
                _returnPosition.AddendumStatus = AddendumStatusConverter.ToAvaAddendumStatus(_gaebXmlPosition.COStatus);
            }

            // Must run before the unit-price checks below. UnitPrice and PriceComponents are read
            // later to derive quantity and lump-sum prices.
            AddPriceComponents();

            // The time quantity becomes a labour value. It is written in invariant culture, so 1.5
            // becomes "1.5" whatever the thread culture is.
            if (_gaebXmlPosition.TimeQuSpecified)
            {
                _returnPosition.LabourComponents.Values.Add(new Calculation());
                _returnPosition.LabourComponents.Values[0].Formula = _gaebXmlPosition.TimeQu.ToString(CultureInfo.InvariantCulture);
            }

            if (_gaebXmlPosition.ShouldSerializeUP())
            {
                PositionPriceReminderReader.ReadPriceReminderForPosition(_returnPosition, _gaebXmlPosition.UP);
            }

            // Catalogue assignments are resolved against the catalogues already collected on the
            // finalizer's service specification.
            if (_gaebXmlPosition.ShouldSerializeCtlgAssign())
            {
                var catalogueReferences = ProjectCatalogueReader.ReadCatalogueReferences(_gaebXmlPosition.CtlgAssign, this._finalizer.ServiceSpecification.ProjectCatalogues);

                foreach (var catalogueReference in catalogueReferences)
                {
                    _returnPosition.CatalogueReferences.Add(catalogueReference);
                }
            }

            // Only for markup items with the option on. The original IT, ITMarkup and Markup
            // values are stored in a catalogue attached to the position.
            if (_gaebXmlAddPosition != null &&
                _options.ReadOriginalComplementingPositionDataIntoCatalogues)
            {
                var full = _gaebXmlAddPosition.IT;
                var markupFull = _gaebXmlAddPosition.ITMarkup;
                var suppliedMarkup = _gaebXmlAddPosition.Markup;

                GaebComplementingPositionCatalogueUtility.AddComplementingPositionDataCatalogue(_returnPosition, _finalizer, full, markupFull, suppliedMarkup);
            }

            // Splits are only collected here. ReadQuantityAssignments processes them at the end,
            // because percentage splits need the final Quantity.
            var quantitySplits = new List<tgQtySplit>();
            if (this._gaebXmlPosition.Items != null &&
                this._gaebXmlPosition.Items.Count > 0)
            {
                // The two flags make splits and a free quantity (tgYes) mutually exclusive in
                // either order. For example, [5, split, split] is accepted, while [tgYes, split]
                // throws on the split because it falls through to the else branch. Any element of
                // another type also throws. Each decimal is appended as its own quantity
                // component, so 12.5 becomes the formula "12.5".
                bool containsFreeQuantity = false;
                bool containsQuantityAssignments = false;

                foreach (var item in this._gaebXmlPosition.Items)
                {
                    if (item is decimal)
                    {
                        var itemDecimal = (decimal)item;
                        _returnPosition.QuantityComponents.Add(new Calculation());
                        _returnPosition.QuantityComponents[_returnPosition.QuantityComponents.Count - 1].Formula = itemDecimal.ToString(CultureInfo.InvariantCulture);
                    }
                    else if (item is tgQtySplit itemQtySplit && !containsFreeQuantity)
                    {
                        quantitySplits.Add(itemQtySplit);
                        containsQuantityAssignments = true;
                    }
                    else if (item is tgYes && !containsQuantityAssignments)
                    {
                        containsFreeQuantity = true;
                    }
                    else
                    {
                        throw new ArgumentException("Quantity assignment must be of type decimal, tgQtySplit or tgYes and there can either be a free quantity or quantity assignments, not both.");
                    }
                }

                if (containsFreeQuantity)
                {
                    _returnPosition.AmountToBeEnteredByBidder = true;
                }
            }

            // The predicted quantity is taken from Item1 only when the choice element is PredQty.
            if (this._gaebXmlPosition.ShouldSerializeItem1ElementName() &&
                this._gaebXmlPosition.Item1ElementName == Item1ChoiceType.PredQty)
            {
                _returnPosition.EstimatedQuantity = _gaebXmlPosition.Item1;
            }

            if (this._gaebXmlPosition.ShouldSerializeQU())
            {
                _returnPosition.UnitTag = _gaebXmlPosition.QU;
            }

            if (this._gaebXmlPosition.AcceptedSpecified)
            {
                switch (this._gaebXmlPosition.Accepted)
                {
                    case tgAccepted.BasReject:
                        // Only these two values are mapped; any other value leaves the commission
                        // status unchanged.
                        this._returnPosition.ComissionStatus = ComissionStatus.Removed;
                        break;
                    case tgAccepted.AltAccept:
                        this._returnPosition.ComissionStatus = ComissionStatus.Commissioned;
                        break;
                }
            }

            // Runs after Accepted, so a not-applicable item ends up Removed even when it was
            // accepted.
            if (this._gaebXmlPosition.NotApplSpecified)
            {
                switch (this._gaebXmlPosition.NotAppl)
                {
                    case tgYesNo.Yes:
                        this._returnPosition.ComissionStatus = ComissionStatus.Removed;
                        break;
                    case tgYesNo.No:
                        break;
                }
            }

            // Each sub-description is converted on its own and appended in source order.
            if (this._gaebXmlPosition.SubDescr != null && this._gaebXmlPosition.SubDescr.Count > 0)
            {
                foreach (var givenSubDescr in this._gaebXmlPosition.SubDescr)
                {
                    var subDescription = new PositionElements.GetSubDescription(givenSubDescr, this._gaebHtmlReader).Get();
                    _returnPosition.SubDescriptions.Add(subDescription);
                }
            }

            // Three cases produce a description: description with bidder comments, description
            // alone, and bidder comments alone. The first case checks BidComm only for null, while
            // the third also needs at least one entry. When no case applies, the HTML texts and
            // addition type are left untouched.
            DeserializedDescription description = null;
            if (this._gaebXmlPosition.ShouldSerializeDescription() && this._gaebXmlPosition.Description != null)
            {
                if (this._gaebXmlPosition.ShouldSerializeBidComm() && this._gaebXmlPosition.BidComm != null)
                {
                    // Each bidder comment is wrapped in its own <BidComm> element before the HTML
                    // reader merges it with the description.
                    description = _gaebHtmlReader
                                    .DeserializeDescription(
                                        this._gaebXmlPosition.Description.Serialize(),
                                        this._gaebXmlPosition.BidComm.Select(bc => SerializeBidderComments(bc)).ToList());
                }
                else
                {
                    description = _gaebHtmlReader
                                        .DeserializeDescription(
                                            this._gaebXmlPosition.Description.Serialize(),
                                            null);
                }
            }
            else if (this._gaebXmlPosition.BidComm != null &&
                this._gaebXmlPosition.BidComm.Count > 0)
            {
                description = _gaebHtmlReader
                                .DeserializeDescription(
                                    null,
                                    this._gaebXmlPosition.BidComm.Select(bc => SerializeBidderComments(bc)).ToList());
            }

            if (description != null)
            {
                this._returnPosition.HtmlLongText = description.HtmlLongText;
                this._returnPosition.HtmlShortText = description.HtmlShortText;
                this._returnPosition.AdditionType = description.AdditionType;
            }

            // Set Item number
            _returnPosition.HandleGaebXmlPositionItemNumberAssignment(
                this._project,
                this._gaebXmlPosition.RNoPart,
                this._gaebXmlPosition.RNoIndex,
                this._precedingItemNumber,
                this._finalizer,
                this._hierarchyLevel);

            // MarkupIt sets Complemented explicitly in both directions. When it is absent, the
            // default stays.
            if (_gaebXmlPosition.MarkupItSpecified)
            {
                switch (this._gaebXmlPosition.MarkupIt)
                {
                    case tgYesNo.Yes:
                        this._returnPosition.Complemented = true;
                        break;
                    case tgYesNo.No:
                        this._returnPosition.Complemented = false;
                        break;
                }
            }

            // UPBkdn sets PriceCompositionRequired explicitly. The next block may still switch it
            // on when it is left false.
            if (this._gaebXmlPosition.UPBkdnSpecified)
            {
                switch (this._gaebXmlPosition.UPBkdn)
                {
                    case tgYesNo.Yes:
                        this._returnPosition.PriceCompositionRequired = true;
                        break;
                    case tgYesNo.No:
                        this._returnPosition.PriceCompositionRequired = false;
                        break;
                }
            }

            // Without an explicit requirement, a price composition is forced in the Grant, Offer
            // or Undefined phase when UPComp1 or a time quantity is present. Only UPComp1 is
            // checked, and the phase always comes from the project's first service specification.
            if (!_returnPosition.PriceCompositionRequired)
            {
                if (this._gaebXmlPosition.UPComp1Specified ||
                    this._gaebXmlPosition.TimeQuSpecified)
                {
                    if (this._project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Grant ||
                        this._project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Offer ||
                        this._project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Undefined)
                    {
                        _returnPosition.PriceCompositionRequired = true;
                    }
                }
            }

            // A tax rate passed down from the enclosing group replaces the position's own rate
            // whenever it is not null.
            if (_parentServSpecGroupTaxRateOverride != null)
            {
                _returnPosition.TaxRate = _parentServSpecGroupTaxRateOverride.Value;
            }

            // Converts the percentage into a factor: DiscountPcnt 5 gives a DeductionFactor of
            // 0.05.
            if (_gaebXmlPosition.DiscountPcntSpecified)
            {
                _returnPosition.DeductionFactor = this._gaebXmlPosition.DiscountPcnt / 100;
            }

            // Sets service, price and position types plus alternative, execution-description and
            // repetition links. Early returns inside it end only that method.
            ReadPositionClassification();

            // IT or Markup IT
            if (!_returnPosition.QuantityComponents.Any() &&
                _gaebXmlPosition.ShouldSerializeIT())
            {
                // Derives a quantity from the item total when no explicit quantity exists. For
                // example, IT 90, unit price 10 and DeductionFactor 0.1 give 90 / 10 / 0.9 = 10. A
                // factor of exactly 1 would divide by zero, so it uses IT / UnitPrice instead.
                if (this._gaebXmlPosition.IT != decimal.Zero &&
                    _returnPosition.UnitPrice != decimal.Zero)
                {
                    var quantity = _returnPosition.DeductionFactor == 1
                        ? this._gaebXmlPosition.IT / _returnPosition.UnitPrice
                        : this._gaebXmlPosition.IT / _returnPosition.UnitPrice / (1 - _returnPosition.DeductionFactor);

                    _returnPosition.QuantityComponents.Add(new Calculation { Formula = quantity.ToString(CultureInfo.InvariantCulture) });
                }
                else if (_gaebXmlAddPosition == null &&
                    this._gaebXmlPosition.IT != decimal.Zero &&
                    !_gaebXmlPosition.ShouldSerializeUP() &&
                    _finalizer.Project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Offer)
                {
                    // With no unit price and no UP, an Offer-phase regular item keeps its total as
                    // the total price instead of deriving a quantity.
                    _returnPosition.SetTotalPrice(_gaebXmlPosition.IT);
                }
                else if (this._gaebXmlPosition.IT == decimal.Zero)
                {
                    // A zero total becomes an explicit zero quantity, so later steps see a
                    // quantity component.
                    _returnPosition.QuantityComponents.Add(new Calculation { Formula = "0" });
                }
            }

            // For lump-sum items, quantity is forced to 1 unless the options allow differing
            // quantities; null options count as not allowed. The price is carried over so the
            // total is kept. For example, quantity 3, unit price 10 and total 30 give quantity 1
            // and unit price 30. If no price component has values and IT is non-zero, IT becomes
            // the unit price instead.
            if (this._gaebXmlPosition.LumpSumItemSpecified &&
                this._gaebXmlPosition.LumpSumItem == tgYesNo.Yes)
            {
                _returnPosition.IsLumpSum = true;

                if (!(_options?.AllowLumpSumItemsWithDifferingQuantities ?? false))
                {
                    // Zero means "no price to apply", so SetUnitPrice is skipped when neither case
                    // below matches.
                    decimal desiredCostStructurePrice = new decimal();
                    if (_returnPosition.UnitPrice != _returnPosition.TotalPrice)
                    {
                        // If we already have a value set for UP here (since it's a tender
                        // offer) use the existing UP (Total Amount) and add the possible missing LP.
                        desiredCostStructurePrice = _returnPosition.TotalPrice;
                    }
                    else if (_returnPosition.PriceComponents.All(pc => !pc.Values.Any()) &&
                        _gaebXmlPosition.ShouldSerializeIT() &&
                        _gaebXmlPosition.IT != decimal.Zero)
                    {
                        // We have won't have a TP here, since it's a bidder's proposal
                        desiredCostStructurePrice = _gaebXmlPosition.IT;
                    }

                    // The labour time is captured before SetQuantity and SetUnitPrice, so it can
                    // be restored if it differs afterwards.
                    decimal desiredCostStructureTotalTime = _returnPosition.LabourComponents.TotalTime;

                    _returnPosition.SetQuantity(1);
                    if (desiredCostStructurePrice != decimal.Zero)
                    {
                        _returnPosition.SetUnitPrice(desiredCostStructurePrice);
                    }

                    // When the labour total time no longer matches the captured value, the hourly
                    // wage is reset and the captured time is appended as a labour value.
                    if (desiredCostStructureTotalTime != decimal.Zero && _returnPosition.LabourComponents.TotalTime != desiredCostStructureTotalTime)
                    {
                        _returnPosition.LabourComponents.HourlyWage = decimal.Zero;
                        _returnPosition.LabourComponents.UseOwnHourlyWage = false;
                        _returnPosition.LabourComponents.Values.Add(new Calculation { Formula = desiredCostStructureTotalTime.ToString(CultureInfo.InvariantCulture) });
                    }
                }
            }

            // When a quantity exists but no price or labour values do, the item total becomes the
            // total price while the quantity is kept. A zero quantity or zero IT skips this.
            if (_returnPosition.QuantityComponents.Any() &&
                this._gaebXmlPosition.ShouldSerializeIT() &&
                this._gaebXmlPosition.IT != decimal.Zero &&
                _returnPosition.Quantity != decimal.Zero)
            {
                if (!_returnPosition.PriceComponents.Any(pc => pc.Values.Any()) &&
                    !_returnPosition.LabourComponents.Values.Any())
                {
                    _returnPosition.SetTotalPriceAndKeepQuantity(_gaebXmlPosition.IT);
                }
            }

            // Assigned Quantities
            ReadQuantityAssignments(quantitySplits);

            // Standard References
            if (this._gaebXmlPosition.ShouldSerializeDescription())
            {
                // Standard references are read from the same description element as the texts
                // above.
                StandardsReferenceReader.ReadStandardReferences(_returnPosition, this._gaebXmlPosition.Description);
            }

            // Product Data
            if (this._gaebXmlPosition.ShouldSerializeProduct())
            {
                // GetProductData writes the product data directly onto the position passed to it.
                var productData = new PositionElements.GetProductData(this._gaebXmlPosition.Product, _returnPosition, this._gaebHtmlReader);
                productData.Get();
            }

            // Mirrors the start hook. The plugin receives the markup item whenever one exists.
            if (_gaebXmlAddPosition != null)
            {
                importPlugin?.HandlePositionEnd(_returnPosition, _gaebXmlAddPosition);
            }
            else
            {
                importPlugin?.HandlePositionEnd(_returnPosition, _gaebXmlPosition);
            }

            // On the markup path, this value returns to CastAddPositionToRegular, which keeps
            // adjusting the same position.
            return _returnPosition;
        }

        /// <summary>
        /// Turns the collected quantity splits into quantity assignments, after the position's
        /// quantity is final. Qty is taken as an absolute amount. QtyPcnt is a share of the
        /// position quantity: 25 percent of 80 gives 25 × 80 × 0.01 = 20. Any other choice leaves
        /// the assignment's default quantity. Catalogue references are resolved per split, like
        /// those of the position.
        /// </summary>
        private void ReadQuantityAssignments(List<tgQtySplit> qtySplits)
        {
            // No splits, no assignments, so the quantity assignment list keeps whatever it had.
            if (!qtySplits.Any())
            {
                return;
            }

            foreach (var quantitySplit in qtySplits)
            {
                var quantityAssignment = new QuantityAssignment();
                switch (quantitySplit.ItemElementName)
                {
                    case ItemChoiceType2.Qty:
                        quantityAssignment.Quantity = quantitySplit.Item;
                        break;
                    case ItemChoiceType2.QtyPcnt:
                        quantityAssignment.Quantity = quantitySplit.Item * _returnPosition.Quantity * (decimal)0.01;
                        break;
                }

                if (quantitySplit.ShouldSerializeCtlgAssign())
                {
                    var catalogueReferences = ProjectCatalogueReader.ReadCatalogueReferences(quantitySplit.CtlgAssign, this._finalizer.ServiceSpecification.ProjectCatalogues);

                    foreach (var catalogueReference in catalogueReferences)
                    {
                        quantityAssignment.CatalogueReferences.Add(catalogueReference);
                    }
                }

                _returnPosition.QuantityAssignments.Add(quantityAssignment);
            }
        }

        /// <summary>
        /// Adds all available <see cref="PriceComponent"/> instances to the result and ensures
        /// the correct positioning of the price types in the respective array given in the <see cref="_project"/>
        /// </summary>
        private void AddPriceComponents()
        {
            // Copies the project's price component definitions first, so indices 0 to 5 line up
            // with the project's price types. Unit price components 1 to 6 are then mapped to
            // those indices.
            if (_project.ProjectInformation.PriceComponents.Any())
            {
                foreach (var priceComponent in _project.ProjectInformation.PriceComponents)
                {
                    _returnPosition.PriceComponents.Add(new PriceComponent(priceComponent));
                }
            }

            if (_gaebXmlPosition.UPComp1Specified)
            {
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
        /// Adds the price of a price component to an incremental calculation of the <see cref="_returnPosition"/>
        /// </summary>
        /// <param name="priceComponentIndex">Index of the price component, 0-based</param>
        /// <param name="price">Price to add</param>
        private void AddPriceComponentValue(int priceComponentIndex, decimal price)
        {
            // Pads the list with empty components until the index exists. For example, with two
            // project components, UPComp4 (index 3) adds two blank components to reach a count of
            // 4.
            while (_returnPosition.PriceComponents.Count < priceComponentIndex + 1)
            {
                _returnPosition.PriceComponents.Add(new PriceComponent());
            }

            // The value goes in as an invariant-culture formula string, so 12.75 becomes "12.75".
            _returnPosition.PriceComponents[priceComponentIndex].Values.Add(new Calculation());
            _returnPosition.PriceComponents[priceComponentIndex].Values[0].Formula = price.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Wraps one bidder comment in &lt;BidComm&gt;...&lt;/BidComm&gt; for the HTML reader. div,
        /// span, p and multi-language text are serialized. A plain string is replaced by a line
        /// break and its text is not included. Any other type produces an empty
        /// &lt;BidComm&gt;&lt;/BidComm&gt;.
        /// </summary>
        private string SerializeBidderComments(object currentBidComObject)
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.Append("<BidComm>");

            if (currentBidComObject is tgdiv bidDiv)
            {
                stringBuilder.Append(bidDiv.Serialize());
            }
            else if (currentBidComObject is tgspan bidSpan)
            {
                stringBuilder.Append(bidSpan.Serialize());
            }
            else if (currentBidComObject is tgp bidP)
            {
                stringBuilder.Append(bidP.Serialize());
            }
            else if (currentBidComObject is tgMLText bidMlText)
            {
                stringBuilder.Append(bidMlText.Serialize());
            }
            else if (currentBidComObject is string)
            {
                stringBuilder.Append("<br />");
            }

            stringBuilder.Append("</BidComm>");
            return stringBuilder.ToString();
        }

        #region AddPosition Handling

        /// <summary>
        /// The order matters. The cast must come first so Get has a tgItem to read. Get then builds
        /// the position, which is registered with the finalizer, paired with its markup item, for
        /// later complementing processing. Only after that are the fallback price and complementing
        /// type applied.
        /// </summary>
        private Position CastAddPositionToRegular(IConverterPlugin importPlugin)
        {
            CastFromAddPosition();
            // Get's return value is not needed here because the same object is left in
            // _returnPosition.
            Get(importPlugin);

            _finalizer.ComplementionPositionsToProcess.Add(
                new CompletionPositionInformation(this._gaebXmlAddPosition, this._returnPosition));

            GetComplementaryPositionPrice();

            if (_gaebXmlAddPosition.ShouldSerializeMarkupType())
            {
                _returnPosition.GaebComplementingType = MapAddPositionComplementingType();
            }

            return _returnPosition;
        }

        /// <summary>
        /// Used only when Get produced no unit price. The markup percentage becomes a quantity with
        /// the unit "%". ITMarkup divided by 100 becomes a new price component appended at the end,
        /// so ITMarkup 250 gives the formula "2.5".
        /// </summary>
        private void GetComplementaryPositionPrice()
        {
            if (_returnPosition.UnitPrice != decimal.Zero)
            {
                return;
            }

            if (_gaebXmlAddPosition.MarkupSpecified)
            {
                var quantity = _gaebXmlAddPosition.Markup;
                _returnPosition.QuantityComponents.Add(new Calculation());
                _returnPosition.QuantityComponents[_returnPosition.QuantityComponents.Count - 1].Formula = quantity.ToString(CultureInfo.InvariantCulture);
                _returnPosition.UnitTag = "%";
            }

            if (_gaebXmlAddPosition.ITMarkupSpecified)
            {
                var totalPrice = _gaebXmlAddPosition.ITMarkup / 100;
                _returnPosition.PriceComponents.Add(new PriceComponent());
                _returnPosition.PriceComponents[_returnPosition.PriceComponents.Count - 1].Values.Add(new Calculation());
                _returnPosition.PriceComponents[_returnPosition.PriceComponents.Count - 1].Values[0].Formula = totalPrice.ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Sets the fields of the <see cref="tgItem"/>
        /// so that the methods can be reused
        /// </summary>
        private void CastFromAddPosition()
        {
            // Builds a fresh tgItem from the markup item's shared fields, so Get can read it like
            // a regular item. Flagged values are copied only when specified, so unspecified ones
            // keep tgItem defaults. Fields not assigned here keep their defaults too: quantities,
            // unit, unit price components, time quantity, sub-descriptions, bidder comments,
            // product data, lump-sum, markup, breakdown and reference flags. The matching branches
            // in Get therefore do nothing for markup items.
            _gaebXmlPosition = new tgItem();

            if (_gaebXmlAddPosition.AcceptedSpecified)
            {
                _gaebXmlPosition.AcceptedSpecified = _gaebXmlAddPosition.AcceptedSpecified;
                _gaebXmlPosition.Accepted = _gaebXmlAddPosition.Accepted;
            }

            _gaebXmlPosition.ALNGroupNo = _gaebXmlAddPosition.ALNGroupNo;

            _gaebXmlPosition.ALNSerNo = _gaebXmlAddPosition.ALNSerNo;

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

            // The two item-choice enums are different generated types, so they are mapped by name.
            // Any other value leaves the tgItem default.
            switch (_gaebXmlAddPosition.ItemElementName)
            {
                case ItemChoiceType4.RefPerfNo:
                    _gaebXmlPosition.ItemElementName = ItemChoiceType1.RefPerfNo;
                    break;
                case ItemChoiceType4.RefRNo:
                    _gaebXmlPosition.ItemElementName = ItemChoiceType1.RefRNo;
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

            _gaebXmlPosition.RNoIndex = _gaebXmlAddPosition.RNoIndex;

            _gaebXmlPosition.RNoPart = _gaebXmlAddPosition.RNoPart;
        }

        /// <summary>
        /// Called only when the markup type would be serialized. ListInSubQty and any unlisted
        /// value both map to Undefined.
        /// </summary>
        private PositionComplementingType MapAddPositionComplementingType()
        {
            switch (this._gaebXmlAddPosition.MarkupType)
            {
                case tgMarkupItemMarkupType.AllInCat:
                    return PositionComplementingType.AllPreviousPositions;
                case tgMarkupItemMarkupType.IdentAsMark:
                    return PositionComplementingType.AllPreviousMarkedPositions;
                case tgMarkupItemMarkupType.ListInSubQty:
                    return PositionComplementingType.Undefined;
                default:
                    return PositionComplementingType.Undefined;
            }
        }

        #endregion

        #region GAEB Position Classification Enrichment

        /// <summary>
        /// Derives service type, price type, position type, alternative and repetition data from
        /// the GAEB flags. It also updates the shared group dictionary, repetition helper and
        /// finalizer references. Assignments later in the method override earlier ones. For
        /// example, an alternative found through the group block stays WithoutTotal, and the
        /// Offer-phase check can turn any position WithoutTotal.
        /// </summary>
        private void ReadPositionClassification()
        {
            if (_gaebXmlPosition.HourItSpecified &&
                _gaebXmlPosition.HourIt == tgYesNo.Yes)
            {
                _returnPosition.ServiceType = ServiceType.HourlyPaidWork;
            }

            // WithoutTotal gives an optional position priced without total. WithTotal gives an
            // optional position only. Otherwise, a serial number other than "0" marks an
            // alternative.
            if (_gaebXmlPosition.ProvisSpecified &&
                _gaebXmlPosition.Provis == tgProvis.WithoutTotal)
            {
                _returnPosition.PriceType = PriceType.WithoutTotal;
                _returnPosition.PositionType = PositionType.Optional;
            }
            else if (_gaebXmlPosition.ProvisSpecified &&
                _gaebXmlPosition.Provis == tgProvis.WithTotal)
            {
                _returnPosition.PositionType = PositionType.Optional;
            }
            else if (_gaebXmlPosition.ShouldSerializeALNSerNo() &&
                _gaebXmlPosition.ALNSerNo.Trim() != "0")
            {
                // Hint: If 'part ALNgroupNo + ALNSerNo' is empty uninformative = 0
                _returnPosition.PriceType = PriceType.WithoutTotal;
                _returnPosition.PositionType = PositionType.Alternative;
            }

            // Hint: An alternative position is always nested within the alternative group it belongs to (switch: StartAlternativePosGroup). This means that the number of the respective group the position belongs to is not given (with 1 or 2 exceptions)

            // Hint: Only "1" (alt. position) decoded, info for periodical tender missing and (for cost estimation or cost report) info of initial value missing

            // Hint: Classification of AVA-Alternative certainly not possible from supplied information

            if (_gaebXmlPosition.ShouldSerializeALNGroupNo())
            {
                // The group number's sign is dropped, so "-3" becomes 3. Unparseable text leaves
                // AlternativeGroupIdentifier unset, but the raw text is still used as the
                // dictionary key below.
                var groupNumberText = _gaebXmlPosition.ALNGroupNo;
                if (int.TryParse(groupNumberText, out int groupNumber))
                {
                    if (groupNumber < 0)
                    {
                        groupNumber *= -1;
                    }

                    _returnPosition.AlternativeGroupIdentifier = groupNumber;
                }

                // This condition is fulfilled for the "base" position of an alternative, you know, the one
                // from which all alternatives derive
                var alternativePositionRank = _gaebXmlPosition.ShouldSerializeALNSerNo()
                    ? _gaebXmlPosition.ALNSerNo.Trim().TrimStart('-')
                    : "0";

                // A rank of "0" marks the group's base position, and only the first base per group
                // text is recorded. Ranks are trimmed of a leading '-', so "-2" counts as rank 2.
                // An alternative seen before its base gets no AlternativeTo or rank from this
                // block.
                if (alternativePositionRank == "0")
                {
                    if (!this._basePositionIdsByGroupIdentifier.ContainsKey(groupNumberText))
                    {
                        this._basePositionIdsByGroupIdentifier.Add(groupNumberText, _returnPosition.Id);
                    }
                }
                // This condition is fulfilled for all alternatives
                else if (alternativePositionRank != "0")
                {
                    _returnPosition.PriceType = PriceType.WithoutTotal;
                    _returnPosition.PositionType = PositionType.Alternative;

                    if (this._basePositionIdsByGroupIdentifier.ContainsKey(groupNumberText))
                    {
                        _returnPosition.AlternativeTo = this._basePositionIdsByGroupIdentifier[groupNumberText];

                        if (int.TryParse(alternativePositionRank, out int rank))
                        {
                            _returnPosition.AlternativeIdentifier = rank;
                        }
                    }
                }
            }

            // Fallback when the group block set no identifier. The raw serial number is parsed and
            // its sign dropped, so "-2" gives 2.
            if (this._gaebXmlPosition.ShouldSerializeALNSerNo())
            {
                if (!_returnPosition.AlternativeIdentifier.HasValue &&
                    int.TryParse(this._gaebXmlPosition.ALNSerNo, out var alternativeIdentifier))
                {
                    if (alternativeIdentifier < 0)
                    {
                        alternativeIdentifier *= -1;
                    }

                    _returnPosition.AlternativeIdentifier = alternativeIdentifier;
                }
            }

            // Records the execution description reference of this position once per position id,
            // for the finalizer to resolve later.
            if (this._gaebXmlPosition.ItemElementName == ItemChoiceType1.RefPerfNo)
            {
                if (!string.IsNullOrWhiteSpace(this._gaebXmlPosition.Item?.IDRef) &&
                    !_finalizer.ExecutionDescriptionReferencesByPositionId.ContainsKey(_returnPosition.Id))
                {
                    _finalizer.ExecutionDescriptionReferencesByPositionId.Add(_returnPosition.Id, this._gaebXmlPosition.Item.IDRef);
                }
            }

            // In the Offer phase, a position with no item total, and no markup item total, is
            // priced without total.
            if (_finalizer.Project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Offer &&
                !this._gaebXmlPosition.ITSpecified &&
                !(this._gaebXmlAddPosition?.ITMarkupSpecified ?? false))
            {
                _returnPosition.PriceType = PriceType.WithoutTotal;
            }

            // Repetition handling applies only to regular items. The helper is shared across
            // positions, so state set here affects the items that follow.
            if (this._gaebXmlAddPosition == null)
            {
                // Ref makes this position the current base. Rep with a RefRNo IDRef is queued in
                // the helper by that id for later resolution. Any other Rep links to the last base
                // seen. An item without RefDescr clears the last base, so Rep items link only to a
                // Ref with no plain item in between. A Rep with RefRNo but a blank IDRef falls
                // through to the last-base case.
                if (this._gaebXmlPosition.RefDescrSpecified)
                {
                    // =0
                    if (this._gaebXmlPosition.RefDescr == tgItemRefDescr.Ref)
                    {
                        _repetitionPositionHelper.LastEncounteredBasePositionId = _returnPosition.Id;
                        return;
                    }
                    // =1 with Short Text
                    else if (this._gaebXmlPosition.RefDescr == tgItemRefDescr.Rep &&
                        this._gaebXmlPosition.ShouldSerializeItem() &&
                        this._gaebXmlPosition.ItemElementName == ItemChoiceType1.RefRNo)
                    {
                        if (!string.IsNullOrWhiteSpace(this._gaebXmlPosition.Item?.IDRef))
                        {
                            this._repetitionPositionHelper.BasePositionGaebXmlIdsByRepetitionPositions
                            .Add(this._returnPosition, this._gaebXmlPosition.Item.IDRef);
                            return;
                        }
                    }

                    // =1 without Short Text
                    if (this._gaebXmlPosition.RefDescr == tgItemRefDescr.Rep &&
                        _repetitionPositionHelper.LastEncounteredBasePositionId != null)

                    {
                        _returnPosition.RepetitionTo = _repetitionPositionHelper.LastEncounteredBasePositionId;
                        return;
                    }
                }
                else
                {
                    _repetitionPositionHelper.LastEncounteredBasePositionId = null;
                    return;
                }
            }
        }

        #endregion
    }
}
