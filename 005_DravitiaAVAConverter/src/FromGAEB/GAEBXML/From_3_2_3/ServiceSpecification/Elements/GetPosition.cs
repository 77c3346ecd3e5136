using System;
using System.Collections.Generic;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2_3;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using System.Linq;
using Dravitia.AVA.Interfaces;
using System.Globalization;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_3.ServiceSpecification.Elements.PositionElements;
using Dravitia.REB.Formulas.Serialization;
using Dravitia.REB.Formulas;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_3.ServiceSpecification.Elements
{
    /// <summary>
    /// Builds one Position from either a regular item (tgItem) or a markup item (tgMarkupItem); an
    /// instance is meant for a single Get call, because Get overwrites _returnPosition and, for
    /// markup items, replaces _gaebXmlPosition.
    /// </summary>
    internal class GetPosition
    {
        private readonly int _hierarchyLevel;
        private readonly decimal? _parentServSpecGroupTaxRateOverride;
        private readonly Project _project;
        /// <summary>
        /// Not readonly because CastFromAddPosition replaces it with a tgItem built from the markup
        /// item before Get runs again.
        /// </summary>
        private tgItem _gaebXmlPosition;
        private readonly tgMarkupItem _gaebXmlAddPosition;
        private Position _returnPosition;
        private readonly Finalizer _finalizer;
        private readonly string _precedingItemNumber;
        /// <summary>
        /// Shared across positions and written to by ReadPositionClassification, so the first base
        /// position of an alternative group registers its id here for later alternatives.
        /// </summary>
        private Dictionary<string, Guid> _basePositionIdsByGroupIdentifier;

        private readonly RepetitionPositionHelper _repetitionPositionHelper;
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _options;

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
            // Only these three are checked here; the repetition helper, options and group
            // dictionary may be null, and the methods that dereference them will throw when they
            // are.
            if (givenProject is null
                || givenGaebXmlPosition is null
                || givenFinalizer is null)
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
            // The HTML reader is required even when the item has no description, so a missing
            // reader fails at construction rather than halfway through an import.
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
            _options = options;
            _hierarchyLevel = hierarchyLevel;
        }

        /// <summary>
        /// Markup-item constructor: no repetition helper is passed, so ReadPositionClassification
        /// skips the repetition block for these positions (it only runs when _gaebXmlAddPosition is
        /// null).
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
            if (givenProject is null
                || givenGaebXmlAddPosition is null
                || givenFinalizer is null)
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
        /// Order matters: price components and quantity must be set before the unit price
        /// correction, the lump sum handling and the total price step, because each of those reads
        /// UnitPrice, TotalPrice or Quantity computed by the earlier ones.
        /// </summary>
        internal Position Get(IConverterPlugin importPlugin = null)
        {
            // A fresh Position on every call, so the recursive call from CastAddPositionToRegular
            // starts over and replaces any earlier result.
            _returnPosition = new Position
            {
                HierarchyLevel = _hierarchyLevel
            };

            // If the position is an additional position, the data is read from a different class.
            // This is only relevant for artificially created positions.
            if(!(_gaebXmlAddPosition is null) && _gaebXmlPosition is null)
            {
                // CastAddPositionToRegular fills _gaebXmlPosition and calls Get again; on that
                // second pass both fields are set, so this branch is not taken twice.
                return CastAddPositionToRegular(importPlugin);
            }

            if (!(_gaebXmlAddPosition is null))
            {
                importPlugin?.HandlePositionStart(_returnPosition, _gaebXmlAddPosition);
            }
            else
            {
                importPlugin?.HandlePositionStart(_returnPosition, _gaebXmlPosition);
            }

            // Item0 of tgYesNo stands for "yes" here; the same mapping is used for every tgYesNo
            // switch below.
            if(_gaebXmlPosition.KeyItSpecified && _gaebXmlPosition.KeyIt == tgYesNo.Yes)
            {
                _returnPosition.IsMainPosition = true;
            }

            if(_gaebXmlPosition.ShouldSerializeID() && !string.IsNullOrWhiteSpace(_gaebXmlPosition.ID))
            {
                _returnPosition.GaebXmlId = _gaebXmlPosition.ID;
            }

            if (!string.IsNullOrWhiteSpace(_gaebXmlPosition.CONo))
            {
                _returnPosition.AddendumNumber = _gaebXmlPosition.CONo;
            }

            if(_gaebXmlPosition.ShouldSerializeCOStatus())
            {
                _returnPosition.AddendumStatus = AddendumStatusConverter.ToAvaAddendumStatus(_gaebXmlPosition.COStatus);
            }

            // Must run first: it seeds the price component list from the project that later steps
            // index by position.
            AddPriceComponents();

            if (_gaebXmlPosition.TimeQuSpecified)
            {
                // The time quantity always goes into the first labour value;
                // LabourComponents.Values is expected to be empty at this point.
                _returnPosition.LabourComponents.Values.Add(new Calculation());
                _returnPosition.LabourComponents.Values[0].Formula = _gaebXmlPosition.TimeQu.ToString(CultureInfo.InvariantCulture);
            }

            if (_gaebXmlPosition.ShouldSerializeUP())
            {
                PositionPriceReminderReader.ReadPriceReminderForPosition(_returnPosition, _gaebXmlPosition.UP);
            }

            if (_gaebXmlPosition.ShouldSerializeCtlgAssign())
            {
                foreach(var catalogueReference in ProjectCatalogueReader.ReadCatalogueReferences(_gaebXmlPosition.CtlgAssign, _finalizer.ServiceSpecification.ProjectCatalogues))
                {
                    _returnPosition.CatalogueReferences.Add(catalogueReference);
                }
            }

            // _options is dereferenced without a null check on this path, unlike the lump sum
            // check further down.
            if(_gaebXmlAddPosition != null && _options.ReadOriginalComplementingPositionDataIntoCatalogues)
            {
                var it = _gaebXmlAddPosition.IT;
                var itMarkup = _gaebXmlAddPosition.ITMarkup;
                var markup = _gaebXmlAddPosition.Markup;

                GaebComplementingPositionCatalogueUtility.AddComplementingPositionDataCatalogue(
                    _returnPosition,
                    _finalizer,
                    it,
                    itMarkup,
                    markup);
            }

            // Should the position not be offered, additional setting
            if (_gaebXmlPosition.NotOfferedSpecified
                && _gaebXmlPosition.NotOffered == tgYes.Yes)
            {
                _returnPosition.NotOffered = true;
            }

            var qtySplits = new List<tgQtySplit>();
            var amountToBeEnteredByBidder = false; // to fill out means no fixed quantity given (with tgYes)
            var filledOutQuantitySplitsOnly = false; // To fill out means fixed quantity given
            // The quantity list may hold one or more decimals, quantity splits, or a single "to be
            // entered by bidder" flag, but splits and the bidder flag cannot both occur.
            if (_gaebXmlPosition.Items != null && _gaebXmlPosition.Items.Count > 0)
            {
                foreach (var item in _gaebXmlPosition.Items)
                {
                    switch (item)
                    {
                        case decimal _:
                            _returnPosition.QuantityComponents.Add(new Calculation());
                            _returnPosition.QuantityComponents[_returnPosition.QuantityComponents.Count - 1].Formula = ((decimal)item).ToString(CultureInfo.InvariantCulture);
                            break;

                        // The guards make mixing order-independent: a split after the bidder flag,
                        // or the flag after a split, falls through to the default case and throws.
                        case tgQtySplit _ when !amountToBeEnteredByBidder:
                            qtySplits.Add((tgQtySplit)item);
                            filledOutQuantitySplitsOnly = true;
                            break;

                        case tgYes _ when !filledOutQuantitySplitsOnly:
                            amountToBeEnteredByBidder = true;
                            break;

                        default:
                            // Any other element type, or a mix of free quantity and splits, aborts
                            // the whole position.
                            throw new ArgumentException("Quantity assignment must be of type decimal, tgQtySplit or tgYes and there can either be a free quantity or quantity assignments, not both.");
                    }
                }

                if (amountToBeEnteredByBidder)
                {
                    // Should the quantity be given as a free amount, additional setting
                    _returnPosition.AmountToBeEnteredByBidder = true;
                }
            }

            if (_gaebXmlPosition.ShouldSerializeItem1ElementName()
                && _gaebXmlPosition.Item1ElementName == Item1ChoiceType.PredQty)
            {
                _returnPosition.EstimatedQuantity = _gaebXmlPosition.Item1;
            }

            if (_gaebXmlPosition.ShouldSerializeQU())
            {
                _returnPosition.UnitTag = _gaebXmlPosition.QU;
            }

            if (_gaebXmlPosition.AcceptedSpecified)
            {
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

            // Only "yes" is mapped; "no" leaves any status set from Accepted unchanged, and a
            // "yes" here overrides a status from Accepted.
            if (_gaebXmlPosition.NotApplSpecified)
            {
                switch (_gaebXmlPosition.NotAppl)
                {
                    case tgYesNo.Yes:
                        _returnPosition.ComissionStatus = ComissionStatus.Removed;
                        break;
                }
            }

            if(_gaebXmlPosition.SubDescr != null && _gaebXmlPosition.SubDescr.Count > 0)
            {
                foreach(var subDescr in _gaebXmlPosition.SubDescr)
                {
                    _returnPosition.SubDescriptions.Add(new GetSubDescription(subDescr, _gaebHtmlReader).Get());
                }
            }

            // Stays null when neither a description nor bidder comments exist, so the text fields
            // keep their defaults.
            DeserializedDescription description = null;
            // When a description is given, it most likely is in HTML format
            if (_gaebXmlPosition.ShouldSerializeDescription() && _gaebXmlPosition.Description != null)
            {
                if (!string.IsNullOrWhiteSpace(_gaebXmlPosition.Description.ID))
                {
                    _returnPosition.DescriptionId = _gaebXmlPosition.Description.ID;
                }

                // Bidder comments are merged into the same deserialized text as the description,
                // instead of being stored separately.
                if (_gaebXmlPosition.ShouldSerializeBidComm() && _gaebXmlPosition.BidComm != null)
                {
                    description = _gaebHtmlReader.DeserializeDescription(
                                                _gaebXmlPosition.Description.Serialize(),
                                                _gaebXmlPosition.BidComm.Select(bidComm => bidComm.Serialize()));
                }
                else
                {
                    description = _gaebHtmlReader.DeserializeDescription(_gaebXmlPosition.Description.Serialize(), null);
                }
            }
            else if (_gaebXmlPosition.BidComm != null && _gaebXmlPosition.BidComm.Count > 0)
            {
                description = _gaebHtmlReader.DeserializeDescription(null, _gaebXmlPosition.BidComm.Select(bidComm => bidComm.Serialize()));
            }

            if (description != null)
            {

                _returnPosition.HtmlLongText = description.HtmlLongText;
                _returnPosition.HtmlShortText = description.HtmlShortText;
                _returnPosition.AdditionType = description.AdditionType;
            }

            // ----------------------------------- RNo and RNoIndex (Estimate Item Number)
            _returnPosition.HandleGaebXmlPositionItemNumberAssignment(_project, _gaebXmlPosition.RNoPart, _gaebXmlPosition.RNoIndex, _precedingItemNumber, _finalizer, _hierarchyLevel);

            // Should the position not be complemented in the bid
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

            // Should the unit price composition be revealed
            if(_gaebXmlPosition.UPBkdnSpecified)
            {
                switch(_gaebXmlPosition.UPBkdn)
                {
                    case tgYesNo.Yes:
                        _returnPosition.PriceCompositionRequired = true;
                        break;

                    case tgYesNo.No:
                        _returnPosition.PriceCompositionRequired = false;
                        break;
                }
            }

            // If UPBkdn did not ask for a price breakdown but component or time values are
            // present, the breakdown is still marked required for these three exchange phases.
            if(!_returnPosition.PriceCompositionRequired)
            {
                if (_gaebXmlPosition.UPComp1Specified || _gaebXmlPosition.TimeQuSpecified)
                {
                    if (_project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Grant
                        || _project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Offer
                        || _project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Undefined)
                    {
                        _returnPosition.PriceCompositionRequired = true;
                    }
                }
            }

            // VAT per position can be different from the tax rate given in the project information
            if (_gaebXmlPosition.VATSpecified)
            {
                // The file gives percent; the model stores a fraction, e.g. VAT 19 becomes 0.19.
                // The rate is only stored when it differs from the specification-wide rate.
                decimal taxRate = _gaebXmlPosition.VAT * .01M;
                if (taxRate != _project.ServiceSpecifications[0].PriceInformation.TaxRate)
                {
                    _returnPosition.TaxRate = taxRate;
                }
            }
            // A group-level rate wins over the item's VAT unless the position already uses its own
            // rate, as reported by UseDifferentTaxRate.
            if (_parentServSpecGroupTaxRateOverride.HasValue
                && !_returnPosition.UseDifferentTaxRate)
            {
                _returnPosition.TaxRate = _parentServSpecGroupTaxRateOverride.Value;
            }

            // Deduction in percent
            if(_gaebXmlPosition.DiscountPcntSpecified)
            {
                // Stored as a fraction: DiscountPcnt 5 gives a DeductionFactor of 0.05.
                _returnPosition.DeductionFactor = _gaebXmlPosition.DiscountPcnt / 100;
            }

            // Classification
            ReadPositionClassification();

            // Set the flattened unit price as calculation if the quantity takeoff was not provided and no price compositions are given
            if (!_returnPosition.QuantityComponents.Any() && _gaebXmlPosition.ShouldSerializeIT())
            {
                // Both zero checks avoid dividing by zero and skip the correction when no
                // components produced a unit price.
                if(_gaebXmlPosition.IT != 0 && _returnPosition.UnitPrice != 0)
                {
                    // When an item had a 100% deduction, the cumulated reduction already reduces the totalprice to 0.
                    // This means the unit price was not actually calculated in the first place.
                    // To avoid any errors, in this case the unit price is _not_ corrected, but instead used as-is.
                    var quantity = _returnPosition.DeductionFactor == 1
                        ? _gaebXmlPosition.IT / _returnPosition.UnitPrice
                        : _gaebXmlPosition.IT / _returnPosition.UnitPrice / (1 - _returnPosition.DeductionFactor);
                    _returnPosition.QuantityComponents.Add(new Calculation
                    {
                        Formula = quantity.ToString(CultureInfo.InvariantCulture)
                    });
                }
                else if(_gaebXmlAddPosition == null
                    && _gaebXmlPosition.IT != 0
                    && !_gaebXmlPosition.ShouldSerializeUP()
                    && _finalizer.Project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Offer)
                {
                    // VOB/B 2012 allows the positions to only contain a non-pricing element tgIt to mark up
                    // prices which were already calculated in a previous phase.
                    _returnPosition.SetTotalPrice(_gaebXmlPosition.IT);
                }
                else if (_gaebXmlPosition.IT == 0)
                {
                    // LV positions with 0 price
                    _returnPosition.QuantityComponents.Add(new Calculation
                    {
                        Formula = "0"
                    });
                }
            }

            // Whether an item is a flat rate
            if(_gaebXmlPosition.LumpSumItemSpecified && _gaebXmlPosition.LumpSumItem == tgYesNo.Yes)
            {
                _returnPosition.IsLumpSum = true;

                // Determine whether the original XML's quantity data should be kept instead of importing it as a lump sum flat rate.
                if ((_options?.AllowLumpSumItemsWithDifferingQuantities ?? false) == false)
                {
                    // Other check is not done on _returnPosition.QuantityComponents
                    // because the unit price is calculated later on with these flattened
                    // total prices, which breaks the formula chain in the resulting AVA
                    // item and results in loss of price component information.
                    var quantityTotalPrice = 0m;
                    // A unit price that differs from the total means the quantity was not 1; the
                    // total then becomes the lump sum unit price.
                    if (_returnPosition.UnitPrice != _returnPosition.TotalPrice)
                    {
                        // If a Formel 83 file is provided which contains a delta for a lump sum
                        // item, AVA can use the calculation engine to determine the actual unit price
                        quantityTotalPrice = _returnPosition.TotalPrice;
                    }
                    else if (_returnPosition.PriceComponents.All(pc => !pc.Values.Any())
                        && _gaebXmlPosition.ShouldSerializeIT()
                        && _gaebXmlPosition.IT != 0)
                    {
                        // There is no formula available for the prices components, but a delta set to a previous state
                        quantityTotalPrice = _gaebXmlPosition.IT;
                    }

                    // Lump sum items would ideally also keep their time quantity formulae, but that isn't possible
                    // atm in AVA. For now, we'll check whether there is a time quantity left after settings quantity
                    // and price, and if there is one, save it as a formula assigned to the labour component.
                    var quantityLabourQuantity = _returnPosition.LabourComponents.TotalTime;

                    // If both lump sum quantities are the same, or one (or both) are 0, nothing is done / changed
                    _returnPosition.SetQuantity(1);
                    // A zero total keeps whatever unit price the components produced.
                    if (quantityTotalPrice != 0)
                    {
                        _returnPosition.SetUnitPrice(quantityTotalPrice);
                    }

                    // A labour value is only added when the lump sum step changed the total time.
                    if(quantityLabourQuantity != 0 && _returnPosition.LabourComponents.TotalTime != quantityLabourQuantity)
                    {
                        // Clear preset hourly wage to avoid AVA's calculation engine from crashing,
                        // since no calculation for wage exists
                        _returnPosition.LabourComponents.HourlyWage = 0;
                        // Clearing both together keeps the engine from using a wage that has no
                        // calculation behind it.
                        _returnPosition.LabourComponents.UseOwnHourlyWage = false;

                        // Only modify the time quantity if it differs from the set one
                        _returnPosition.LabourComponents.Values.Add(new Calculation
                        {
                            Formula = quantityLabourQuantity.ToString(CultureInfo.InvariantCulture)
                        });
                    }
                }
            }

            // Handling no price composition
            if(_returnPosition.QuantityComponents.Any() && _gaebXmlPosition.ShouldSerializeIT() && _gaebXmlPosition.IT != 0)
            {
                // Standard case: This item has IT set, thus the quantity is corrected
                // Also, if the price has a deduction applied, here the real quantity is determined
                // in order to set the total price without the deduction factor
                if (_returnPosition.Quantity != 0
                    && !_returnPosition.PriceComponents.Any(pc => pc.Values.Any())
                    && !_returnPosition.LabourComponents.Values.Any())
                {
                    // Keeps the quantity and takes the total from the file, so a deduction does
                    // not change the quantity.
                    _returnPosition.SetTotalPriceAndKeepQuantity(_gaebXmlPosition.IT);
                }
            }

            // Runs after the quantity is final, because percentage splits are taken of
            // _returnPosition.Quantity.
            ReadQuantityAssignments(qtySplits);

            // Get the standard reference (REB) if given
            if (_gaebXmlPosition.ShouldSerializeDescription())
            {
                StandardsReferenceReader.ReadStandardReferences(_returnPosition, _gaebXmlPosition.Description);
            }

            if (_gaebXmlPosition.ShouldSerializeProduct())
            {
                new GetProductData(_gaebXmlPosition.Product, _returnPosition, _gaebHtmlReader).Get();
            }

            // Some exchanges include multiple quantity takeoffs per position. Those need to be converted into
            // calculations for the corresponding quantity AND catalogue references for the right order of grouping!
            if (_gaebXmlPosition.ShouldSerializeQtyDeterm()
                && _gaebXmlPosition.QtyDeterm.ShouldSerializeQDetermItem()
                && _gaebXmlPosition.QtyDeterm.QDetermItem.Any())
            {
                // Cache the existing quantity and clear the quantity components
                var unitQuantityFromAttributes = _returnPosition.Quantity;
                _returnPosition.QuantityComponents.Clear();

                // The catalog references are per group in here, they need to be matched to the correct calculation afterwards
                var rebRows = _gaebXmlPosition.QtyDeterm.QDetermItem
                                              .Select(qdi => new { Row = qdi.QTakeoff?.Row, qdi.CtlgAssign, qdi })
                                              .Where(qdi => !string.IsNullOrWhiteSpace(qdi.Row) && qdi.Row.Length == 80)
                                              .Select(qdi =>
                                              {
                                                  // The first two characters are replaced with "11"
                                                  // before parsing; the rest of the row is left as it
                                                  // is.
                                                  var correctedRow = "11" + qdi.Row.Substring(2);
                                                  var deserializedRow = REBRowDeserializer.ReadSingleRow(correctedRow);
                                                  var qdiRow = new { Row = deserializedRow, qdi.CtlgAssign };
                                                  // Only takeoff rows carry the explanation; other row
                                                  // kinds ignore it.
                                                  if (qdiRow.Row is QuantityTakeoffRow takeoffRow && qdi.qdi.ShouldSerializeBvbsExplanation())
                                                  {
                                                      takeoffRow.BvbsExplanation = qdi.qdi.BvbsExplanation;
                                                  }
                                                  return qdiRow;
                                              })
                                              .ToList();
                // The parsed row objects are kept by reference so the callback below can find each
                // row's catalogue assignment by identity.
                var rows = rebRows.Select(r => r.Row).ToList();

                foreach (var calculation in REBRowConverter.ConvertUngroupedRowsToCalculations(rows,
                    null,
                    (qtoRow, calculation) =>
                    {
                        // Matches by reference (==); if two groups produce the same row instance,
                        // the first one's catalogue references win.
                        var takeoffGroup = rebRows.FirstOrDefault(r => r.Row == qtoRow);
                        if (takeoffGroup != null)
                        {
                            var catalogueReferencesForTakeoff = takeoffGroup.CtlgAssign;
                            if (catalogueReferencesForTakeoff is object && catalogueReferencesForTakeoff.Any())
                            {
                                var projectCatalogueReferences = ProjectCatalogueReader.ReadCatalogueReferences(takeoffGroup.CtlgAssign, _finalizer.ServiceSpecification.ProjectCatalogues);
                                foreach (var catalogueReference in projectCatalogueReferences)
                                {
                                    calculation.CatalogueReferences.Add(catalogueReference);
                                }
                            }
                        }
                    }))
                {
                    _returnPosition.QuantityComponents.Add(calculation);
                }

                // Check whether there was a rounding error when determining the unit quantities from the takeoffs,
                // which would alter the overall quantity. This is done with a simple delta calculation into a new calculation.
                if(_returnPosition.Quantity != unitQuantityFromAttributes)
                {
                    var delta = unitQuantityFromAttributes - _returnPosition.Quantity;
                    _returnPosition.QuantityComponents.Add(new Calculation
                    {
                        Formula = delta.ToString(CultureInfo.InvariantCulture)
                    });
                }
            }

            // Depending on the exchange phase, additional data is read
            ReadHoldOutProperties();

            // If a price catalogue was used, the corresponding data is read
            ReadPriceCatalogueData();

            // The plugin gets the same source object it got in HandlePositionStart, so start and
            // end calls always pair up.
            switch (_gaebXmlAddPosition)
            {
                case null:
                    importPlugin?.HandlePositionEnd(_returnPosition, _gaebXmlPosition);
                    break;
                default:
                    importPlugin?.HandlePositionEnd(_returnPosition, _gaebXmlAddPosition);
                    break;
            }

            // Return the position
            return _returnPosition;
        }

        /// <summary>
        /// PriceCatalogueData is created on first use, so it stays null when no range or average
        /// value is given.
        /// </summary>
        private void ReadPriceCatalogueData()
        {
            // If a price catalogue was used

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
        /// Everything here depends on HoldOutType; duration and its unit are ignored when it is
        /// missing.
        /// </summary>
        private void ReadHoldOutProperties()
        {
            if (_gaebXmlPosition.ShouldSerializeHoldOutType())
            {
                _returnPosition.HoldOutProperties = new PositionHoldOutProperties();

                var holdOutProps = _returnPosition.HoldOutProperties;
                holdOutProps.HoldOutType = _gaebXmlPosition.HoldOutType switch
                {
                    tgHoldOutType.RentUseItem => HoldOutType.Rent,
                    tgHoldOutType.ExtUseItem => HoldOutType.Extension,
                    tgHoldOutType.BaseUseItem => HoldOutType.Base,
                    _ => HoldOutType.Unknown
                };

                // UseDur is copied even when it was not given, in which case the default value is
                // stored.
                _returnPosition.HoldOutProperties.HoldOutDuration = _gaebXmlPosition.UseDur;

                holdOutProps.HoldOutDurationUnit = _gaebXmlPosition.UseDurLblTime switch
                {
                    tgUseDurLblTime.minute => HoldOutDurationUnit.Minutes,
                    tgUseDurLblTime.hour => HoldOutDurationUnit.Hours,
                    tgUseDurLblTime.day => HoldOutDurationUnit.Days,
                    tgUseDurLblTime.week => HoldOutDurationUnit.Weeks,
                    tgUseDurLblTime.month => HoldOutDurationUnit.Months,
                    _ => HoldOutDurationUnit.Unknown
                };

                if (_gaebXmlPosition.ShouldSerializeRefBaseItem())
                {
                    // Dictionary.Add throws if this position was registered before, e.g. when Get
                    // runs twice on the same instance.
                    _finalizer.RetentionBasePositionGaebXmlIdsByRetentionPositions.Add(_returnPosition, _gaebXmlPosition.RefBaseItem.Select(r => r.IDRef).ToList());
                }
            }
        }

        private void ReadQuantityAssignments(List<tgQtySplit> qtySplits)
        {
            // An empty list leaves QuantityAssignments untouched.
            if (!qtySplits.Any())
            {
                return;
            }

            foreach (var qtySplit in qtySplits)
            {
                var quantityAssignment = new QuantityAssignment();
                // Read the quantity
                switch (qtySplit.ItemElementName)
                {
                    case ItemChoiceType1.Qty:
                        quantityAssignment.Quantity = qtySplit.Item;
                        break;

                    case ItemChoiceType1.QtyPcnt:
                        // XP is a percentage of the position quantity: 25 with a quantity of 80
                        // gives 20.
                        quantityAssignment.Quantity = qtySplit.Item * _returnPosition.Quantity * .01M;
                        break;
                }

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
        /// Project components are copied first so the UPComp values land on the matching index;
        /// missing slots are filled with empty components.
        /// </summary>
        private void AddPriceComponents()
        {
            // Price Components
            if (_project.ProjectInformation.PriceComponents.Any())
            {
                foreach (var prePriceComponent in _project.ProjectInformation.PriceComponents)
                {
                    _returnPosition.PriceComponents.Add(new PriceComponent(prePriceComponent));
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

        private void AddPriceComponentValue(int priceComponentIndex, decimal price)
        {
            // Pads the list so the index exists, e.g. only UPComp3 given on an empty list adds
            // three components.
            while (_returnPosition.PriceComponents.Count < priceComponentIndex + 1)
            {
                _returnPosition.PriceComponents.Add(new PriceComponent());
            }

            _returnPosition.PriceComponents[priceComponentIndex].Values.Add(new Calculation());
            // Writes Values[0], so when a component already had a value the new formula replaces
            // the first one and the entry just added stays empty.
            _returnPosition.PriceComponents[priceComponentIndex].Values[0].Formula = price.ToString(CultureInfo.InvariantCulture);
        }

        // This is for complementing positions in VOBXML, which are treated as stand alone positions, but reference another one
        private Position CastAddPositionToRegular(IConverterPlugin importPlugin)
        {
            // First, we need to cast the given tgMarkupItem to a tgItem, because there are some differences 
            // regarding the existence of some elements and their values.
            CastFromAddPosition();

            // Now the position can be created from the converted gaeb position, and the state can be saved to deal
            // with the additional position later
            Get(importPlugin);

            // Add the mark up item to the finalizer which will complement other positions with these values 
            _finalizer.ComplementionPositionsToProcess.Add(new CompletionPositionInformation(_gaebXmlAddPosition, _returnPosition));

            // Complementation positions can have only prices or only percentages. This treated here.
            GetComplementaryPositionPrice();

            // There are two additional options,
            // For complemented positions, the data is empty.
            if (_gaebXmlAddPosition.MarkupTypeSpecified)
            {
                _returnPosition.GaebComplementingType = _gaebXmlAddPosition.MarkupType switch
                {
                    tgMarkupType.AllInCat => PositionComplementingType.AllPreviousPositions,
                    tgMarkupType.IdentAsMark => PositionComplementingType.AllPreviousMarkedPositions,
                    tgMarkupType.ListInSubQty => PositionComplementingType.Undefined,
                    _ => PositionComplementingType.Undefined
                };
            }

            return _returnPosition;
        }

        private void GetComplementaryPositionPrice()
        {
            if (_returnPosition.UnitPrice != 0)
            {
                return;
            }

            if (_gaebXmlAddPosition.MarkupSpecified)
            {
                var markUp = _gaebXmlAddPosition.Markup;
                _returnPosition.QuantityComponents.Add(new Calculation());
                _returnPosition.QuantityComponents[_returnPosition.QuantityComponents.Count - 1].Formula = markUp.ToString(CultureInfo.InvariantCulture);
                _returnPosition.UnitTag = "%";
            }

            if (_gaebXmlAddPosition.ITMarkupSpecified)
            {
                // ITMarkup is stored as a fraction: 15 becomes 0.15.
                var itMarkup = _gaebXmlAddPosition.ITMarkup / 100;
                _returnPosition.PriceComponents.Add(new PriceComponent());
                _returnPosition.PriceComponents[_returnPosition.PriceComponents.Count - 1].Values.Add(new Calculation());
                _returnPosition.PriceComponents[_returnPosition.PriceComponents.Count - 1].Values[0].Formula = itMarkup.ToString(CultureInfo.InvariantCulture);
            }
        }

        // Overwrites the date of given tgItem with the values of the given tgMarkupItem, so the tgItem can be used in the 
        // Get Method with all the values being set as needed
        private void CastFromAddPosition()
        {
            // A new tgItem, so any field not copied below keeps its default and every Specified
            // flag not set here stays false.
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

            // The choice element is copied too, because ReadPositionClassification checks
            // ItemElementName for execution description and repetition references.
            _gaebXmlPosition.Item = _gaebXmlAddPosition.Item;

            switch (_gaebXmlAddPosition.ItemElementName)
            {
                case ItemChoiceType2.RefPerfNo:
                    _gaebXmlPosition.ItemElementName = ItemChoiceType.RefPerfNo;
                    break;

                case ItemChoiceType2.RefRNo:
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
                        _gaebXmlPosition.RefDescr = tgRefDescr.Ref;
                        break;

                    case tgRefDescr.Rep:
                        _gaebXmlPosition.RefDescr = tgRefDescr.Rep;
                        break;
                }
            }

            _gaebXmlPosition.RNoIndex = _gaebXmlAddPosition.RNoIndex;
            _gaebXmlPosition.RNoPart = _gaebXmlAddPosition.RNoPart;
        }

        private void ReadPositionClassification()
        {
            // HourIt
            if (_gaebXmlPosition.HourItSpecified
                && _gaebXmlPosition.HourIt == tgYesNo.Yes)
            {
                _returnPosition.ServiceType = ServiceType.HourlyPaidWork;
            }

            // Provis
            // If the value is 0, this is a rated position
            if (_gaebXmlPosition.ProvisSpecified && _gaebXmlPosition.Provis == tgProvis.WithoutTotal)
            {
                _returnPosition.PriceType = PriceType.WithoutTotal;
                _returnPosition.PositionType = PositionType.Optional;
            }
            // If the value is 1, this is for information only
            else if (_gaebXmlPosition.ProvisSpecified && _gaebXmlPosition.Provis == tgProvis.WithTotal)
            {
                _returnPosition.PositionType = PositionType.Optional;
            }
            // If the value is not given, but ALNSerNo is, we assume an unrated alternative position
            else if(_gaebXmlPosition.ShouldSerializeALNSerNo() && _gaebXmlPosition.ALNSerNo.Trim() != "0")
            {
                _returnPosition.PriceType = PriceType.WithoutTotal;
                _returnPosition.PositionType = PositionType.Alternative;
            }

            // If available, the position is given an alternative group identifier
            if (_gaebXmlPosition.ShouldSerializeALNGroupNo())
            {
                string ALNGroupString = _gaebXmlPosition.ALNGroupNo;
                // A group number that is not numeric is not stored as an identifier, but it is
                // still used as the dictionary key.
                if (int.TryParse(ALNGroupString, out int possibleGroupIdentifier))
                {
                    if (possibleGroupIdentifier < 0)
                    {
                        // Negative group numbers are stored as their absolute value.
                        possibleGroupIdentifier *= -1;
                    }
                    _returnPosition.AlternativeGroupIdentifier = possibleGroupIdentifier;
                }

                // Leading minus signs are stripped, so "-0" and "0" both count as a base position.
                string alenSerNoString = _gaebXmlPosition.ShouldSerializeALNSerNo() ? _gaebXmlPosition.ALNSerNo.Trim().TrimStart('-') : "0";

                // Only the first base position of a group is registered; later ones with the same
                // group string are ignored.
                if (alenSerNoString == "0" && !_basePositionIdsByGroupIdentifier.ContainsKey(ALNGroupString))
                {
                    _basePositionIdsByGroupIdentifier.Add(ALNGroupString, _returnPosition.Id);
                }
                else if (alenSerNoString != "0")
                {
                    _returnPosition.PriceType = PriceType.WithoutTotal;
                    _returnPosition.PositionType = PositionType.Alternative;
                    // Alternatives that come before their base position get no AlternativeTo link,
                    // because the dictionary is filled in document order.
                    if (_basePositionIdsByGroupIdentifier.ContainsKey(ALNGroupString))
                    {
                        _returnPosition.AlternativeTo = _basePositionIdsByGroupIdentifier[ALNGroupString];
                        if (int.TryParse(alenSerNoString, out int possibleAlternativeIndex))
                        {
                            _returnPosition.AlternativeIdentifier = possibleAlternativeIndex;
                        }
                    }
                }
            }

            // Alternative identification number / order
            if (_gaebXmlPosition.ShouldSerializeALNSerNo())
            {
                // The value from the group block wins; this fallback covers items without a group
                // or with an unknown base.
                if (!_returnPosition.AlternativeIdentifier.HasValue)
                {
                    if (int.TryParse(_gaebXmlPosition.ALNSerNo, out int alternativeOrder))
                    {
                        if (alternativeOrder < 0)
                        {
                            alternativeOrder *= -1;
                        }
                        _returnPosition.AlternativeIdentifier = alternativeOrder;
                    }
                }
            }

            // Handle given execution descriptions (by ID only)
            if(_gaebXmlPosition.ItemElementName == ItemChoiceType.RefPerfNo)
            {
                if(!string.IsNullOrWhiteSpace(_gaebXmlPosition.Item?.IDRef))
                {
                    // Only the first reference per position is kept.
                    if(!_finalizer.ExecutionDescriptionReferencesByPositionId.ContainsKey(_returnPosition.Id))
                    {
                        _finalizer.ExecutionDescriptionReferencesByPositionId.Add(_returnPosition.Id, _gaebXmlPosition.Item.IDRef);
                    }
                }
            }

            // For transfer files (GAEB 3.2) the classification depends on the next properties
            // Values are missing in various file, so the price type is determined in all cases
            if (_finalizer.Project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Offer
                && !_gaebXmlPosition.ITSpecified
                && _gaebXmlAddPosition?.ITMarkupSpecified != true)
            {
                _returnPosition.PriceType = PriceType.WithoutTotal;
            }

            // For repetition positions
            if (_gaebXmlAddPosition is null)
            {
                // Reference position
                if (_gaebXmlPosition.RefDescrSpecified)
                {
                    // A base position is remembered so later reference items without an explicit
                    // ID can point to it.
                    if (_gaebXmlPosition.RefDescr == tgRefDescr.Ref)
                    {
                        // Basis Position!
                        _repetitionPositionHelper.LastEncounteredBasePositionId = _returnPosition.Id;
                        return;
                    }
                    else if (_gaebXmlPosition.RefDescr == tgRefDescr.Rep)
                    {
                        // Already has a reference by ID
                        if (_gaebXmlPosition.ShouldSerializeItem() && _gaebXmlPosition.ItemElementName == ItemChoiceType.RefRNo)
                        {
                            if (!string.IsNullOrWhiteSpace(_gaebXmlPosition.Item?.IDRef))
                            {
                                // An explicit ID reference is resolved later by the helper, once
                                // every position has been read.
                                _repetitionPositionHelper.BasePositionGaebXmlIdsByRepetitionPositions.Add(_returnPosition, _gaebXmlPosition.Item.IDRef);
                                return;
                            }
                        }

                        // Reference position, but no ID reference
                        if (_repetitionPositionHelper.LastEncounteredBasePositionId != null)
                        {
                            _returnPosition.RepetitionTo = _repetitionPositionHelper.LastEncounteredBasePositionId;
                            return;
                        }
                    }
                }
                else
                {
                    // Any item without the reference flag clears the last base, so the link only
                    // reaches items that follow the base directly.
                    _repetitionPositionHelper.LastEncounteredBasePositionId = null;
                    return;
                }
            }
        }
    }
}
