/*
 * Converts one GAEB XML 3.0 item, or one markup (complementing) item, into a Position of the AVA
 * service specification. Get reads the item in a fixed order. First come price components, labour
 * time, unit price, catalogue references, quantities, texts, number, flags, tax, deduction and
 * classification. Only then does it derive a missing quantity or total price, normalise lump sums
 * and build quantity assignments from the values already read. A markup item is first copied into
 * a fresh tgItem so the same reading applies, then it is registered with the Finalizer and given
 * its markup-based price. The Finalizer, the group-to-base-position dictionary and the
 * RepetitionPositionHelper are shared and updated as items are read, so results depend on the
 * order in which items are converted.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_0.ServiceSpecification.Elements.PositionElements;
using Dravitia.GAEB.GAEBXML.Schemas.V3_0;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_0.ServiceSpecification.Elements
{
    /// <summary>
    /// One instance converts one item: Get fills _returnPosition step by step through the private
    /// helpers, which write into that field instead of returning values.
    /// </summary>
    internal class GetPosition
    {
        /// <summary>
        /// Passed on to the new Position and to the item-number assignment, so the position keeps
        /// the depth it has in the hierarchy.
        /// </summary>
        private readonly int _hierarchyLevel;
        /// <summary>
        /// Tax rate of the enclosing group; when set it replaces the position's rate, when null the
        /// rate stays as the new Position has it.
        /// </summary>
        private readonly decimal? _parentServSpecGroupTaxRateOverride;
        private readonly Project _project;
        /// <summary>
        /// Not readonly: on the markup path it starts as null and CastFromAddPosition replaces it
        /// with a tgItem built from the markup item, so all later reading goes through this one
        /// field.
        /// </summary>
        private tgItem _gaebXmlPosition;
        /// <summary>
        /// Set only by the markup-item constructor; when non-null, Get treats the position as a
        /// complementing position.
        /// </summary>
        private readonly tgMarkupItem _gaebXmlAddPosition;
        /// <summary>
        /// Replaced at the start of every Get call, so it only holds the result of the latest call.
        /// </summary>
        private Position _returnPosition;
        private readonly Finalizer _finalizer;
        private readonly string _precedingItemNumber;
        /// <summary>
        /// Shared between item conversions: maps an alternative group number to the id of the first
        /// base position read for it, so later alternatives in the group can point to that base.
        /// </summary>
        private Dictionary<string, Guid> _basePositionIdsByGroupIdentifier;
        /// <summary>
        /// Shared across item conversions; only the regular-item constructor sets it, and the
        /// markup path never reaches the code that uses it.
        /// </summary>
        private readonly RepetitionPositionHelper _repetitionPositionHelper;
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _options;

        internal GetPosition(Project givenProject, tgItem givenGaebXmlPosition, Finalizer givenFinalizer, string givenPrecedingItemNumber, decimal? serviceSpecificationGroupTaxRate, Dictionary<string, Guid> basePositionIdsByGroupIdentifier, RepetitionPositionHelper repetitionPositionHelper, GAEBHtmlReader gaebHtmlReader, GaebImportConverterOptions options, int hierarchyLevel = 0)
        {
            // The project, item and finalizer are required; a missing one raises
            // ArgumentNullException without a parameter name, while a missing HTML reader is
            // reported by name below.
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
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
            _options = options;
            _hierarchyLevel = hierarchyLevel;
        }

        /// <summary>
        /// Takes no repetition helper, since repetition links are only read for regular items.
        /// </summary>
        internal GetPosition(Project givenProject, tgMarkupItem givenGaebXmlAddPosition, Finalizer givenFinalizer, string givenPrecedingItemNumber, decimal? serviceSpecificationGroupTaxRate, Dictionary<string, Guid> basePositionIdsByGroupIdentifier, GAEBHtmlReader gaebHtmlReader, GaebImportConverterOptions options, int hierarchyLevel = 0)
        {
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
        /// On the markup path the first call routes through CastAddPositionToRegular, which builds
        /// a tgItem and calls Get again; that inner call finds _gaebXmlPosition set and runs the
        /// regular path.
        /// </summary>
        internal Position Get(IConverterPlugin importPlugin = null)
        {
            // Each call starts from a fresh Position, so on the markup path the one created by the
            // outer call is replaced by the one the inner call builds and returns.
            _returnPosition = new Position
            {
                HierarchyLevel = _hierarchyLevel
            };

            // True only on the first call for a markup item; once CastFromAddPosition has set
            // _gaebXmlPosition this branch is skipped.
            if (_gaebXmlAddPosition != null && _gaebXmlPosition == null)
            {
                return CastAddPositionToRegular(importPlugin);
            }

            // The plugin gets the element the caller supplied, the markup item when there is one,
            // rather than the tgItem copy built from it.
            if (_gaebXmlAddPosition != null)
            {
                importPlugin?.HandlePositionStart(_returnPosition, _gaebXmlAddPosition);
            }
            else
            {
                importPlugin?.HandlePositionStart(_returnPosition, _gaebXmlPosition);
            }

            // From here on _gaebXmlPosition is never null: it was either passed in or built from
            // the markup item.
            if (_gaebXmlPosition.KeyItSpecified && _gaebXmlPosition.KeyIt == tgYesNo.Yes)
            {
                _returnPosition.IsMainPosition = true;
            }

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

            // Price components are filled before anything reads UnitPrice or component values,
            // which the quantity, lump-sum and complementing price steps below depend on.
            AddPriceComponents();

            if (_gaebXmlPosition.TimeQuSpecified)
            {
                // The labour time becomes the formula of the first labour value, written with the
                // invariant culture so the decimal separator is always a point, e.g. 1.5 gives
                // "1.5".
                _returnPosition.LabourComponents.Values.Add(new Calculation());
                _returnPosition.LabourComponents.Values[0].Formula = _gaebXmlPosition.TimeQu.ToString(CultureInfo.InvariantCulture);
            }

            #region Set UP
            if (_gaebXmlPosition.ShouldSerializeUP())
            {
                PositionPriceReminderReader.ReadPriceReminderForPosition(_returnPosition, _gaebXmlPosition.UP);
            }
            #endregion

            #region Catalogue References
            if (_gaebXmlPosition.ShouldSerializeCtlgAssign())
            {
                // Assignments are resolved against the project catalogues already held by the
                // finalizer's service specification, so those catalogues have to be read before
                // positions.
                foreach (var catalogueReference in ProjectCatalogueReader.ReadCatalogueReferences(_gaebXmlPosition.CtlgAssign, _finalizer.ServiceSpecification.ProjectCatalogues))
                {
                    _returnPosition.CatalogueReferences.Add(catalogueReference);
                }
            }

            // With this option the markup item's IT, ITMarkup and Markup values are also kept in a
            // catalogue on the position, next to the values derived from them later.
            if (_gaebXmlAddPosition != null && _options.ReadOriginalComplementingPositionDataIntoCatalogues)
            {
                var complementingPositionTotalPrice = _gaebXmlAddPosition.IT;
                var fullPriceComplementionSum = _gaebXmlAddPosition.ITMarkup;
                var fullPriceComplementionPercentage = _gaebXmlAddPosition.Markup;
                GaebComplementingPositionCatalogueUtility.AddComplementingPositionDataCatalogue(_returnPosition, _finalizer, complementingPositionTotalPrice, fullPriceComplementionSum, fullPriceComplementionPercentage);
            }
            #endregion

            // Collected here but turned into quantity assignments only after the quantity is
            // final, because percentage splits depend on it.
            var qtySplits = new List<tgQtySplit>();
            #region Item availability wether free amount or quantity assignments
            if (_gaebXmlPosition.Items?.Count > 0)
            {
                bool freeQuantity = false,
                    isQuantityAssignment = false;
                // Each decimal becomes its own quantity component. A split is accepted only while
                // no free-quantity marker has been seen, and a marker only while no split has been
                // seen. A tgYes followed by a tgQtySplit fails both tests and reaches the
                // exception, as does an element of any other type.
                foreach (var quantity in _gaebXmlPosition.Items)
                {
                    if (quantity is decimal)
                    {
                        _returnPosition.QuantityComponents.Add(new Calculation());
                        _returnPosition.QuantityComponents[_returnPosition.QuantityComponents.Count - 1].Formula = ((decimal)quantity).ToString(CultureInfo.InvariantCulture);
                    }
                    else if (quantity is tgQtySplit qtySplit && !freeQuantity)
                    {
                        qtySplits.Add(qtySplit);
                        isQuantityAssignment = true;
                    }
                    else if (quantity is tgYes yes && !isQuantityAssignment)
                    {
                        freeQuantity = true;
                    }
                    else
                    {
                        throw new ArgumentException("Quantity assignment must be of type decimal, tgQtySplit or tgYes and there can either be a free quantity or quantity assignments, not both.");
                    }
                }

                if (freeQuantity)
                {
                    // The bidder is to enter the amount; decimal quantities read above are kept as
                    // they are.
                    _returnPosition.AmountToBeEnteredByBidder = true;
                }
            }
            #endregion

            #region Estimation-Quantity (Geschätzte Menge)
            // Item1 is taken as estimated quantity only when its element name is PredQty; other
            // uses of Item1 are ignored here.
            if (_gaebXmlPosition.ShouldSerializeItem1ElementName() && _gaebXmlPosition.Item1ElementName == Item1ChoiceType.PredQty)
            {
                _returnPosition.EstimatedQuantity = _gaebXmlPosition.Item1;
            }
            #endregion

            #region Unit (Mengeneinheit)
            if (_gaebXmlPosition.ShouldSerializeQU())
            {
                _returnPosition.UnitTag = _gaebXmlPosition.QU;
            }

            #endregion

            #region Placement (Platzierung)

            // A rejected basic item is removed, an accepted alternate commissioned.
            if (_gaebXmlPosition.AcceptedSpecified)
            {
                // Accepted values other than the two handled cases leave the commission status
                // unchanged.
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

            // Runs after Accepted, so NotAppl = Yes wins and sets Removed whatever Accepted said.
            if (_gaebXmlPosition.NotApplSpecified)
            {
                switch (_gaebXmlPosition.NotAppl)
                {
                    case tgYesNo.Yes:
                        _returnPosition.ComissionStatus = ComissionStatus.Removed;
                        break;
                }
            }
            #endregion

            #region Legend-Text (Erläuterung)
            if (_gaebXmlPosition.SubDescr != null && _gaebXmlPosition.SubDescr.Count > 0)
            {
                // Each legend text is converted on its own, in file order, through the shared HTML
                // reader.
                foreach (var eachSubDescription in _gaebXmlPosition.SubDescr)
                {
                    _returnPosition.SubDescriptions.Add(new GetSubDescription(eachSubDescription, _gaebHtmlReader).Get());
                }
            }
            #endregion

            #region Description (Beschreibung)
            DeserializedDescription description = null;
            // The serialized description goes to the HTML reader together with each bidder
            // comment, each wrapped by SerializeBidderComments, when there are any.
            if (_gaebXmlPosition.ShouldSerializeDescription() && _gaebXmlPosition.Description != null)
            {
                if (_gaebXmlPosition.ShouldSerializeBidComm() && _gaebXmlPosition.BidComm != null)
                {
                    description = _gaebHtmlReader.DeserializeDescription(_gaebXmlPosition.Description.Serialize(), _gaebXmlPosition.BidComm.Select(bc => SerializeBidderComments(bc)).ToList());
                }
                else
                {
                    description = _gaebHtmlReader.DeserializeDescription(_gaebXmlPosition.Description.Serialize());
                }
            }
            // Read bidder comments only, when no description is set
            else if (_gaebXmlPosition.BidComm != null && _gaebXmlPosition.BidComm.Count > 0)
            {
                description = _gaebHtmlReader.DeserializeDescription(null, _gaebXmlPosition.BidComm.Select(bc => SerializeBidderComments(bc)).ToList());
            }

            // Texts and addition type come from the reader only when a description or bidder
            // comment was present; otherwise the Position keeps its defaults.
            if (description != null)
            {
                _returnPosition.HtmlLongText = description.HtmlLongText;
                _returnPosition.HtmlShortText = description.HtmlShortText;
                _returnPosition.AdditionType = description.AdditionType;
            }
            #endregion

            // The item number is built from RNoPart and RNoIndex; the preceding item number,
            // finalizer and hierarchy level are handed over with them.
            _returnPosition.HandleGaebXmlPositionItemNumberAssignment(_project, _gaebXmlPosition.RNoPart, _gaebXmlPosition.RNoIndex, _precedingItemNumber, _finalizer, _hierarchyLevel);

            #region Flagged as Complementing position (aufmaßwürdig)
            // Only an explicit Yes or No changes Complemented; without MarkupIt the default stays.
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
            #endregion

            #region Price composition required (Preisangabe weitere Einzelansätze auslösen)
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

            // Without an explicit Yes, price composition is still required when the item has a
            // first unit-price component or a labour time and the first service specification is
            // in the grant, offer or undefined phase; an explicit No is overridden in that case.
            if (!_returnPosition.PriceCompositionRequired)
            {
                if (_gaebXmlPosition.UPComp1Specified || _gaebXmlPosition.TimeQuSpecified)
                {
                    if (_project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Grant || _project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Offer || _project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Undefined)
                    {
                        _returnPosition.PriceCompositionRequired = true;
                    }
                }
            }
            #endregion

            #region Taxes (Umsatzsteuer)
            // A group tax rate always wins over whatever rate the position already had.
            if (_parentServSpecGroupTaxRateOverride != null)
            {
                _returnPosition.TaxRate = _parentServSpecGroupTaxRateOverride.Value;
            }
            #endregion

            #region Deduction Factor
            if (_gaebXmlPosition.DiscountPcntSpecified)
            {
                // The percentage becomes a factor, e.g. DiscountPcnt 5 gives a DeductionFactor of
                // 0.05.
                _returnPosition.DeductionFactor = _gaebXmlPosition.DiscountPcnt / 100;
            }
            #endregion

            ReadPositionClassification();

            // When the file gives no quantity, one is derived from the total IT where the cases
            // below allow it.
            if (!_returnPosition.QuantityComponents.Any())
            {
                if (_gaebXmlPosition.ShouldSerializeIT())
                {
                    #region LeistungsTeilbeträge exist, LVPosition with quantity 0 and UnitPrice 0 will have unknown behaviour (Price == 0)
                    if (_gaebXmlPosition.IT != decimal.Zero && _returnPosition.UnitPrice != decimal.Zero)
                    {
                        // Quantity is the total divided by the unit price and by the share left
                        // after deduction. E.g. IT 950, unit price 100 and factor 0.05 give 950 /
                        // 100 / 0.95 = 10. A factor of exactly 1 skips the second division, which
                        // would otherwise divide by zero.
                        var newQuantity = _returnPosition.DeductionFactor == decimal.One ? (_gaebXmlPosition.IT / _returnPosition.UnitPrice) : (_gaebXmlPosition.IT / _returnPosition.UnitPrice / (decimal.One - _returnPosition.DeductionFactor));
                        _returnPosition.QuantityComponents.Add(new Calculation { Formula = newQuantity.ToString(CultureInfo.InvariantCulture) });
                    }
                    else if (_gaebXmlAddPosition == null && _gaebXmlPosition.IT != decimal.Zero && !_gaebXmlPosition.ShouldSerializeUP() && _finalizer.Project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Offer)
                    {
                        // A regular item in the offer phase with a non-zero total but no unit
                        // price keeps that total directly, since a quantity cannot be derived from
                        // a zero unit price.
                        _returnPosition.SetTotalPrice(_gaebXmlPosition.IT);
                    }

                    else if (_gaebXmlPosition.IT == decimal.Zero)
                    {
                        // A zero total gives an explicit quantity of 0; a non-zero total matching
                        // none of the branches above leaves the position without quantity
                        // components.
                        _returnPosition.QuantityComponents.Add(new Calculation { Formula = "0" });
                    }
                    #endregion
                }
            }

            // Lump Sum
            if (_gaebXmlPosition.LumpSumItemSpecified && _gaebXmlPosition.LumpSumItem == tgYesNo.Yes)
            {
                _returnPosition.IsLumpSum = true;
                // Unless the options allow differing quantities, with null options counting as not
                // allowed, a lump sum is reduced to quantity 1 with the total carried into the
                // unit price.
                if (!(_options?.AllowLumpSumItemsWithDifferingQuantities ?? false))
                {
                    // Calculate total price
                    decimal totalPrice = default;
                    // A total that differs from the unit price is kept; e.g. unit price 100 and
                    // total 300 give a totalPrice of 300, which becomes the unit price at quantity
                    // 1.
                    if (_returnPosition.UnitPrice != _returnPosition.TotalPrice)
                    {
                        totalPrice = _returnPosition.TotalPrice;
                    }
                    else if (_returnPosition.PriceComponents.All(pc => !pc.Values.Any()) // No components were calculated
                        && _gaebXmlPosition.ShouldSerializeIT()
                        && _gaebXmlPosition.IT != decimal.Zero)
                    {
                        // When unit price and total agree and no component has values, the file
                        // total IT is used instead.
                        totalPrice = _gaebXmlPosition.IT;
                    }

                    // Captured before SetQuantity and SetUnitPrice so that, if those calls change
                    // the labour total, the original time can be put back below.
                    var calculatedLabour = _returnPosition.LabourComponents.TotalTime;

                    _returnPosition.SetQuantity(1);
                    // A zero totalPrice, when neither case above applied, leaves the unit price as
                    // it is.
                    if (totalPrice != decimal.Zero)
                    {
                        _returnPosition.SetUnitPrice(totalPrice);
                    }
                    
                    // When the labour total changed, the hourly wage is cleared, the position's
                    // own wage switched off and the captured time appended as a further labour
                    // value.
                    if (calculatedLabour != decimal.Zero && _returnPosition.LabourComponents.TotalTime != calculatedLabour)
                    {
                        _returnPosition.LabourComponents.HourlyWage = decimal.Zero;
                        _returnPosition.LabourComponents.UseOwnHourlyWage = false;
                        _returnPosition.LabourComponents.Values.Add(new Calculation { Formula = calculatedLabour.ToString(CultureInfo.InvariantCulture) });
                    }
                }
            }

            // With a quantity and a non-zero file total, and no component or labour values to
            // compute a price from, the file total is applied while the quantity is kept.
            if (_returnPosition.QuantityComponents.Any() && _gaebXmlPosition.ShouldSerializeIT() && _gaebXmlPosition.IT != decimal.Zero && _returnPosition.Quantity != decimal.Zero)
            {
                if (!_returnPosition.PriceComponents.Any(pc => pc.Values.Any())
                    && !_returnPosition.LabourComponents.Values.Any())
                {
                    _returnPosition.SetTotalPriceAndKeepQuantity(_gaebXmlPosition.IT);
                }
            }

            // Runs after every quantity change above, because percentage splits are computed from
            // the final quantity.
            ReadQuantityAssignments(qtySplits);

            // App Description (Produktinformationen) & StandardReferences
            if (_gaebXmlPosition.ShouldSerializeDescription())
            {
                // Standard references are read from the description element whenever one is
                // present, independent of the text conversion above.
                StandardsReferenceReader.ReadStandardReferences(_returnPosition, _gaebXmlPosition.Description);
            }

            if (_gaebXmlPosition.ShouldSerializeProduct())
            {
                // GetProductData writes the product information straight into _returnPosition.
                new GetProductData(_gaebXmlPosition.Product, _returnPosition, _gaebHtmlReader).Get();
            }

            #region Price catalogue data
            ReadPriceCatalogueData();
            #endregion

            // The end notification receives the same source element as the start notification did.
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
        /// Creates PriceCatalogueData only when at least one of the six range values is specified;
        /// an existing instance is kept and only the specified values are overwritten.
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
        /// Turns the collected splits into quantity assignments in file order; nothing is added
        /// when the item had no splits.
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
                switch (qtySplit.ItemElementName)
                {
                    case ItemChoiceType2.Qty:
                        quantityAssignment.Quantity = qtySplit.Item;
                        break;
                    case ItemChoiceType2.QtyPcnt:
                        // A percentage split becomes an absolute quantity, e.g. 25 percent of a
                        // quantity of 40 gives 25 × 40 × 0.01 = 10.
                        quantityAssignment.Quantity = qtySplit.Item * _returnPosition.Quantity * 0.01m;
                        break;
                    // Other element names leave the assignment's quantity at its default.
                    default:
                        break;
                }

                // Split-level catalogue references are resolved against the same project
                // catalogues as the item-level ones.
                if (qtySplit.ShouldSerializeCtlgAssign())
                {
                    foreach (var catalogueReference in ProjectCatalogueReader.ReadCatalogueReferences(qtySplit.CtlgAssign, _finalizer.ServiceSpecification.ProjectCatalogues))
                    {
                        quantityAssignment.CatalogueReferences.Add(catalogueReference);
                    }
                }

                _returnPosition.QuantityAssignments.Add(quantityAssignment);
            }
        }

        /// <summary>
        /// Starts the position with one copy of each project price component, then places UPComp1
        /// to UPComp6 at indices 0 to 5, so the file's component order lines up with the project's.
        /// </summary>
        private void AddPriceComponents()
        {
            foreach (var priceComponent in _project.ProjectInformation.PriceComponents)
            {
                _returnPosition.PriceComponents.Add(new PriceComponent(priceComponent));
            }

            #region Components of the unit-price (Komponenten des Einheitspreises)

            #region UPComp1
            if (_gaebXmlPosition.UPComp1Specified)
            {
                AddPriceComponentValue(0, _gaebXmlPosition.UPComp1);
            }
            #endregion

            #region UPComp2
            if (_gaebXmlPosition.UPComp2Specified)
            {
                AddPriceComponentValue(1, _gaebXmlPosition.UPComp2);
            }
            #endregion

            #region UPComp3
            if (_gaebXmlPosition.UPComp3Specified)
            {
                AddPriceComponentValue(2, _gaebXmlPosition.UPComp3);
            }
            #endregion

            #region UPComp4
            if (_gaebXmlPosition.UPComp4Specified)
            {
                AddPriceComponentValue(3, _gaebXmlPosition.UPComp4);
            }
            #endregion

            #region UPComp5
            if (_gaebXmlPosition.UPComp5Specified)
            {
                AddPriceComponentValue(4, _gaebXmlPosition.UPComp5);
            }
            #endregion

            #region UPComp6
            if (_gaebXmlPosition.UPComp6Specified)
            {
                AddPriceComponentValue(5, _gaebXmlPosition.UPComp6);
            }
            #endregion

            #endregion
        }

        private void AddPriceComponentValue(int priceComponentIndex, decimal price)
        {
            // Pads with empty components when the project defines fewer; e.g. with two project
            // components, an UPComp5 value first adds three empty ones so that index 4 exists.
            while (_returnPosition.PriceComponents.Count < priceComponentIndex + 1)
            {
                _returnPosition.PriceComponents.Add(new PriceComponent());
            }

            _returnPosition.PriceComponents[priceComponentIndex].Values.Add(new Calculation());
            // Written with the invariant culture so the formula always uses a decimal point.
            _returnPosition.PriceComponents[priceComponentIndex].Values[0].Formula = price.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Wraps one bidder comment in a BidComm element. A div, span or text element is serialized
        /// inside it, a plain string becomes a line break, and any other object leaves the element
        /// empty.
        /// </summary>
        private string SerializeBidderComments(object currentBidComObject)
        {
            var bidderCommentBuilder = new StringBuilder();
            bidderCommentBuilder.Append("<BidComm>");
            if (currentBidComObject is tgdiv gaebDiv)
            {
                bidderCommentBuilder.Append(gaebDiv.Serialize());
            }
            else if (currentBidComObject is tgspan gaebSpan)
            {
                bidderCommentBuilder.Append(gaebSpan.Serialize());
            }
            else if (currentBidComObject is tgpMLText gaebPMlText)
            {
                bidderCommentBuilder.Append(gaebPMlText.Serialize());
            }
            else if (currentBidComObject is tgMLText gaebMlText)
            {
                bidderCommentBuilder.Append(gaebMlText.Serialize());
            }
            else if (currentBidComObject is string _)
            {
                bidderCommentBuilder.Append("<br />");
            }
            return bidderCommentBuilder.Append("</BidComm>").ToString();
        }

        #region Alternative positions (AddPositions)
        /// <summary>
        /// The order matters. CastFromAddPosition must run first so Get can read through
        /// _gaebXmlPosition. The finalizer entry follows Get because it needs the finished
        /// Position. The price fallback comes last because it checks the UnitPrice that Get
        /// produced.
        /// </summary>
        private Position CastAddPositionToRegular(IConverterPlugin importPlugin)
        {
            // Cast to regular position
            CastFromAddPosition();
            // Get all details
            Get(importPlugin);
            // Finalizer should process reference
            _finalizer.ComplementionPositionsToProcess.Add(new CompletionPositionInformation(_gaebXmlAddPosition, _returnPosition));
            // Get the position's unit price
            GetComplementaryPositionPrice();

            // Only IdentAsMark and AllInCat map to a specific complementing type; other values
            // give Undefined, and without a markup type the property keeps its default.
            if (_gaebXmlAddPosition.ShouldSerializeMarkupType())
            {
                _returnPosition.GaebComplementingType = _gaebXmlAddPosition.MarkupType switch
                {
                    tgMarkupItemMarkupType.IdentAsMark => PositionComplementingType.AllPreviousMarkedPositions,
                    tgMarkupItemMarkupType.AllInCat => PositionComplementingType.AllPreviousPositions,
                    _ => PositionComplementingType.Undefined,
                };
            }

            return _returnPosition;
        }

        /// <summary>
        /// Applies only when Get produced no unit price: the markup percentage becomes a quantity
        /// and ITMarkup a price component.
        /// </summary>
        private void GetComplementaryPositionPrice()
        {
            if (_returnPosition.UnitPrice != decimal.Zero)
            {
                return;
            }

            // Get Markup Price
            if (_gaebXmlAddPosition.MarkupSpecified)
            {
                // The percentage is stored as a quantity with unit "%", e.g. Markup 5 gives the
                // formula "5" in "%".
                var markupPrice = _gaebXmlAddPosition.Markup;
                _returnPosition.QuantityComponents.Add(new Calculation());
                _returnPosition.QuantityComponents[_returnPosition.QuantityComponents.Count - 1].Formula = markupPrice.ToString(CultureInfo.InvariantCulture);
                _returnPosition.UnitTag = "%";
            }

            // Get IT_Markup Price (Full price only)
            if (_gaebXmlAddPosition.ITMarkupSpecified)
            {
                // ITMarkup is divided by 100 and appended as a new component, e.g. 250 gives the
                // formula "2.5".
                var itMarkupPrice = _gaebXmlAddPosition.ITMarkup / 100;
                _returnPosition.PriceComponents.Add(new PriceComponent());
                _returnPosition.PriceComponents[_returnPosition.PriceComponents.Count - 1].Values.Add(new Calculation());
                _returnPosition.PriceComponents[_returnPosition.PriceComponents.Count - 1].Values[0].Formula = itMarkupPrice.ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Copies the fields that markup item and regular item share into a new tgItem so the
        /// regular reading path can handle the markup item. Specified flags are copied only when
        /// set, so an unset value keeps the new tgItem's default.
        /// </summary>
        private void CastFromAddPosition()
        {
            // Fields not assigned below keep the defaults of a new tgItem; the markup-specific
            // values are read from _gaebXmlAddPosition itself later.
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

            // The reference object is copied as is; only its element name is mapped between the
            // two schema enums, and any other name leaves the default.
            _gaebXmlPosition.Item = _gaebXmlAddPosition.Item;
            switch (_gaebXmlAddPosition.ItemElementName)
            {
                case ItemChoiceType4.RefPerfNo:
                    _gaebXmlPosition.ItemElementName = ItemChoiceType1.RefPerfNo;
                    break;
                case ItemChoiceType4.RefRNo:
                    _gaebXmlPosition.ItemElementName = ItemChoiceType1.RefRNo;
                    break;
                default:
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
                // Only Ref and Rep are mapped to their item counterparts.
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
        #endregion

        #region Position Classification

        /// <summary>
        /// Sets service, price and position types and links alternatives and repetitions. The
        /// shared dictionary, finalizer and helper it updates are why results depend on reading
        /// order.
        /// </summary>
        private void ReadPositionClassification()
        {
            if (_gaebXmlPosition.HourItSpecified && _gaebXmlPosition.HourIt == tgYesNo.Yes)
            {
                _returnPosition.ServiceType = ServiceType.HourlyPaidWork;
            }

            // Provis takes precedence, and ALNSerNo is only consulted when neither Provis value is
            // present.
            if (_gaebXmlPosition.ProvisSpecified && _gaebXmlPosition.Provis == tgProvis.WithoutTotal) // Provis = 0, "Reiner Text"
            {
                _returnPosition.PriceType = Interfaces.PriceType.WithoutTotal;
                _returnPosition.PositionType = Interfaces.PositionType.Optional;
            }
            else if (_gaebXmlPosition.ProvisSpecified && _gaebXmlPosition.Provis == tgProvis.WithTotal) // Provis = 1, "Positionstext mit Preisangabe"
            {
                _returnPosition.PositionType = Interfaces.PositionType.Optional;
            }
            else if (_gaebXmlPosition.ShouldSerializeALNSerNo() && _gaebXmlPosition.ALNSerNo.Trim() != "0") // Provis = Not in file, ALNSerNo is any other value except "0"
            {
                // A non-zero serial number marks an alternative even without a group number.
                _returnPosition.PriceType = Interfaces.PriceType.WithoutTotal;
                _returnPosition.PositionType = Interfaces.PositionType.Alternative;
            }

            // The group number becomes a non-negative identifier, e.g. "-3" gives 3; a non-numeric
            // group number sets no identifier but still keys the shared dictionary.
            if (_gaebXmlPosition.ShouldSerializeALNGroupNo())
            {
                var alnGroupNo = _gaebXmlPosition.ALNGroupNo;

                if (int.TryParse(alnGroupNo, out var parseNumber))
                {
                    // The number should be positive, be simple otherwise converting back would not be possible
                    if (parseNumber < 0)
                    {
                        parseNumber *= -1;
                    }

                    _returnPosition.AlternativeGroupIdentifier = parseNumber;
                }

                // The serial number, trimmed of spaces and leading minus signs, decides between
                // base and alternative; a missing serial number counts as "0", i.e. a base.
                var alternativeIdentifierToCheck = _gaebXmlPosition.ShouldSerializeALNSerNo() ? _gaebXmlPosition.ALNSerNo.Trim().TrimStart(new[] { '-' }) : "0";

                // Only the first base of a group is registered; a later base with the same group
                // number is not added.
                if (alternativeIdentifierToCheck == "0" && !_basePositionIdsByGroupIdentifier.ContainsKey(alnGroupNo))
                {
                    _basePositionIdsByGroupIdentifier.Add(alnGroupNo, _returnPosition.Id);
                }
                else if (alternativeIdentifierToCheck != "0")
                {
                    _returnPosition.PriceType = Interfaces.PriceType.WithoutTotal;
                    _returnPosition.PositionType = Interfaces.PositionType.Alternative;

                    // An alternative is linked only when its base was read earlier; e.g. serial
                    // "-2" is trimmed to "2" and stored as identifier 2.
                    if (_basePositionIdsByGroupIdentifier.ContainsKey(alnGroupNo))
                    {
                        _returnPosition.AlternativeTo = _basePositionIdsByGroupIdentifier[alnGroupNo];

                        if (int.TryParse(alternativeIdentifierToCheck, out var alternativeIdentifier))
                        {
                            _returnPosition.AlternativeIdentifier = alternativeIdentifier;
                        }
                    }
                }
            }

            // When no identifier was set, such as for an alternative whose base was not yet read
            // or for a base with "0", the raw serial number is parsed, and negative values are
            // flipped as for the group number.
            if (_gaebXmlPosition.ShouldSerializeALNSerNo())
            {
                if (!_returnPosition.AlternativeIdentifier.HasValue)
                {
                    if (int.TryParse(_gaebXmlPosition.ALNSerNo, out var parsedSerialNumber))
                    {
                        // The number should be positive, be simple otherwise converting back would not be possible
                        if (parsedSerialNumber < 0)
                        {
                            parsedSerialNumber *= -1;
                        }

                        _returnPosition.AlternativeIdentifier = parsedSerialNumber;
                    }
                }
            }

            // A reference to an execution description is kept on the finalizer under the position
            // id; only the first one per id is stored.
            if (_gaebXmlPosition.ItemElementName == ItemChoiceType1.RefPerfNo)
            {
                if (!string.IsNullOrWhiteSpace(_gaebXmlPosition.Item?.IDRef))
                {
                    if (!_finalizer.ExecutionDescriptionReferencesByPositionId.ContainsKey(_returnPosition.Id))
                    {
                        _finalizer.ExecutionDescriptionReferencesByPositionId.Add(_returnPosition.Id, _gaebXmlPosition.Item.IDRef);
                    }
                }
            }

            // In the offer phase an item without total is set to have no total, overriding any
            // earlier price type, unless it is a markup item with ITMarkup.
            if (_finalizer.Project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Offer && !_gaebXmlPosition.ITSpecified)
            {
                if (!(_gaebXmlAddPosition?.ITMarkupSpecified ?? false))
                {
                    _returnPosition.PriceType = Interfaces.PriceType.WithoutTotal;
                }
            }

            // Repeated positions from outline tender contain a reference to the base position
            if (_gaebXmlAddPosition == null)
            {
                // Only regular items get here, which is why the markup constructor can leave the
                // repetition helper unset.
                if (_gaebXmlPosition.RefDescrSpecified)
                {
                    // Only means: this is the base position
                    if (_gaebXmlPosition.RefDescr == tgItemRefDescr.Ref)
                    {
                        // Repetitions that follow without their own reference are linked to this
                        // position.
                        _repetitionPositionHelper.LastEncounteredBasePositionId = _returnPosition.Id;
                    }
                    // Part means this is a repeated position
                    else if (_gaebXmlPosition.RefDescr == tgItemRefDescr.Rep && _gaebXmlPosition.ShouldSerializeItem() && _gaebXmlPosition.ItemElementName == ItemChoiceType1.RefRNo && !string.IsNullOrWhiteSpace(_gaebXmlPosition.Item?.IDRef))
                    {
                        // A repetition naming its base by GAEB id is stored with that id, to be
                        // matched against the base by id rather than by position order.
                        _repetitionPositionHelper.BasePositionGaebXmlIdsByRepetitionPositions.Add(_returnPosition, _gaebXmlPosition.Item.IDRef);
                    }
                    else if (_gaebXmlPosition.RefDescr == tgItemRefDescr.Rep && _repetitionPositionHelper.LastEncounteredBasePositionId.HasValue)
                    {
                        // Otherwise the repetition links to the most recent base, e.g. base,
                        // repetition, repetition all point to that base.
                        _returnPosition.RepetitionTo = _repetitionPositionHelper.LastEncounteredBasePositionId;
                    }
                }
                // Reset the last encountered base position reference if the position does not have a repetition tag
                else
                {
                    // Any item without RefDescr ends the sequence, so a later repetition without
                    // its own reference gets no link.
                    _repetitionPositionHelper.LastEncounteredBasePositionId = null;
                }
            }
        }
        #endregion Position Classification
    }
}
