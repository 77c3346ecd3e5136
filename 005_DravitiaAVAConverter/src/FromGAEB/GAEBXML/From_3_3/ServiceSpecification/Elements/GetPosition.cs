/*
 * Converts one GAEB XML 3.3 service item (tgItem), or one markup item (tgMarkupItem), into a
 * Position of the AVA model. Get builds a fresh Position and fills it in a fixed order: flags and
 * IDs, price components, quantities, texts, item number, tax, classification, then quantity and
 * price reconciliation, quantity splits, standards, product data, takeoff rows, hold-out and price
 * catalogue data. A markup item is first copied onto a new tgItem, and Get runs again on that
 * copy. The group-to-base-position dictionary and the RepetitionPositionHelper are shared across
 * positions, so earlier positions decide how later alternatives and repetitions get linked. The
 * Finalizer collects ID references and complementing positions for later passes.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3.ServiceSpecification.Elements.PositionElements;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using Dravitia.REB.Formulas;
using Dravitia.REB.Formulas.Serialization;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3.ServiceSpecification.Elements
{
    /// <summary>
    /// An instance holds one source item. Get rebuilds _returnPosition on each call. Calling it
    /// writes into the shared dictionary, the repetition helper and the finalizer, so the order in
    /// which positions are converted matters.
    /// </summary>
    internal class GetPosition
    {
        /// <summary>
        /// Copied onto the Position and passed on to item number assignment.
        /// </summary>
        private readonly int _hierarchyLevel;
        /// <summary>
        /// Tax rate of the enclosing group. When it has a value, it replaces the position's own
        /// rate unless the Position reports UseDifferentTaxRate.
        /// </summary>
        private readonly decimal? _parentServSpecGroupTaxRateOverride;
        private readonly Project _project;
        /// <summary>
        /// Not readonly, because CastFromAddPosition replaces it with a tgItem built from the
        /// markup item.
        /// </summary>
        private tgItem _gaebXmlPosition;
        /// <summary>
        /// Set only by the markup-item constructor. If it is set while _gaebXmlPosition is null,
        /// Get takes the cast path.
        /// </summary>
        private readonly tgMarkupItem _gaebXmlAddPosition;
        /// <summary>
        /// Replaced at the start of every Get call. All private helpers read and write this
        /// instance.
        /// </summary>
        private Position _returnPosition;
        private readonly Finalizer _finalizer;
        /// <summary>
        /// Item number of the preceding position, handed to item number assignment.
        /// </summary>
        private readonly string _precedingItemNumber;
        /// <summary>
        /// Shared across positions: maps an ALNGroupNo string to the Id of the first base position
        /// seen for that group. Later alternatives in the same group link to it.
        /// </summary>
        private Dictionary<string, Guid> _basePositionIdsByGroupIdentifier;
        /// <summary>
        /// Shared across positions to track base positions for repetitions. The markup-item
        /// constructor leaves it null, and it is used only when no markup item is set.
        /// </summary>
        private readonly RepetitionPositionHelper _repetitionPositionHelper;
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _options;

        /// <summary>
        /// Constructor for a regular item. The project, item, finalizer and HTML reader must not be
        /// null. The other arguments are stored as given.
        /// </summary>
        public GetPosition(Project givenProject, tgItem givenGaebXmlPosition, Finalizer givenFinalizer, string givenPrecedingItemNumber, decimal? serviceSpecificationGroupTaxRate, Dictionary<string, Guid> basePositionIdsByGroupIdentifier, RepetitionPositionHelper repetitionPositionHelper, GAEBHtmlReader gaebHtmlReader, GaebImportConverterOptions options, int hierarchyLevel = 0)
        {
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
        /// Constructor for a markup item. It leaves _gaebXmlPosition null, so Get first casts the
        /// markup item into a tgItem.
        /// </summary>
        public GetPosition(Project givenProject, tgMarkupItem givenGaebXmlAddPosition, Finalizer givenFinalizer, string givenPrecedingItemNumber, decimal? serviceSpecificationGroupTaxRate, Dictionary<string, Guid> basePositionIdsByGroupIdentifier, GAEBHtmlReader gaebHtmlReader, GaebImportConverterOptions options, int hierarchyLevel = 0)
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
        /// Builds and returns the Position. importPlugin, if given, receives a start call before
        /// any field is read and an end call once every step has run.
        /// </summary>
        public Position Get(IConverterPlugin importPlugin = null)
        {
            // A fresh Position on every call. For a markup item, the inner Get call from
            // CastAddPositionToRegular replaces the Position created here.
            _returnPosition = new Position
            {
                HierarchyLevel = _hierarchyLevel
            };

            // If this is in fact an additional position
            if (_gaebXmlAddPosition != null && _gaebXmlPosition == null)
            {
                // First pass for a markup item. The method casts the markup item, calls Get again
                // and returns the result from that second pass.
                return CastAddPositionToRegular(importPlugin);
            }

            // In the second pass for a markup item both source fields are set, so the plugin
            // receives the markup item rather than the synthetic tgItem.
            if (_gaebXmlAddPosition != null)
            {
                importPlugin?.HandlePositionStart(_returnPosition, _gaebXmlAddPosition);
            }
            else
            {
                importPlugin?.HandlePositionStart(_returnPosition, _gaebXmlPosition);
            }

            // KeyIt is read only when its Specified flag is set. Without it, IsMainPosition stays
            // at its default.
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

            // COStatus is converted only when the item reports that it would serialize it.
            if (_gaebXmlPosition.ShouldSerializeCOStatus())
            {
                _returnPosition.AddendumStatus = AddendumStatusConverter.ToAvaAddendumStatus(_gaebXmlPosition.COStatus);
            }

            // Runs early, so the later checks on UnitPrice, PriceComponents and
            // PriceCompositionRequired see the UPComp values.
            AddPriceComponents();

            // The time quantity becomes a labour value. Its formula is written to index 0, which
            // is the added calculation only when the list started empty.
            if (_gaebXmlPosition.TimeQuSpecified)
            {
                _returnPosition.LabourComponents.Values.Add(new Calculation());
                _returnPosition.LabourComponents.Values[0].Formula = _gaebXmlPosition.TimeQu.ToString(CultureInfo.InvariantCulture);
            }

            // The UP element is handed to PositionPriceReminderReader, which works directly on the
            // Position.
            if (_gaebXmlPosition.ShouldSerializeUP())
            {
                PositionPriceReminderReader.ReadPriceReminderForPosition(_returnPosition, _gaebXmlPosition.UP);
            }

            var qtySplits = new List<tgQtySplit>();
            if (_gaebXmlPosition.ShouldSerializeCtlgAssign())
            {
                // Catalogue assignments are resolved against the project catalogues of the
                // finalizer's service specification.
                var catalogueReferences = ProjectCatalogueReader.ReadCatalogueReferences(_gaebXmlPosition.CtlgAssign, _finalizer.ServiceSpecification.ProjectCatalogues);
                foreach (var catalogueReference in catalogueReferences)
                {
                    _returnPosition.CatalogueReferences.Add(catalogueReference);
                }
            }

            // Runs only in the second pass for a markup item, and only when the option asks for
            // the original IT, ITMarkup and Markup values to be kept in a catalogue.
            if (_gaebXmlAddPosition != null && _options.ReadOriginalComplementingPositionDataIntoCatalogues)
            {
                var it = _gaebXmlAddPosition.IT;
                var itMarkup = _gaebXmlAddPosition.ITMarkup;
                var markup = _gaebXmlAddPosition.Markup;
                GaebComplementingPositionCatalogueUtility.AddComplementingPositionDataCatalogue(_returnPosition, _finalizer, it, itMarkup, markup);
            }

            // NotOffered is read only when specified and Yes. Otherwise the default stays.
            if (_gaebXmlPosition.NotOfferedSpecified && _gaebXmlPosition.NotOffered == tgYes.Yes)
            {
                _returnPosition.NotOffered = true;
            }

            qtySplits = new List<tgQtySplit>();
            // Items holds the quantity choice of the item. A null or empty list leaves the
            // quantity components untouched for the IT handling further down.
            if (_gaebXmlPosition.Items != null && _gaebXmlPosition.Items.Count > 0)
            {
                var amountToBeEnteredByBidder = false;
                var hasQuantitySplits = false;
                // A decimal adds one quantity component. Quantity splits and the bidder flag
                // exclude each other in either order: a flag after a split, or a split after a
                // flag, throws. Any other item type also throws.
                foreach (var positionItem in _gaebXmlPosition.Items)
                {
                    // Each decimal becomes its own quantity component in invariant format. For
                    // example, 12.5 is stored as "12.5", so the quantity is the sum of these
                    // components.
                    if (positionItem is decimal)
                    {
                        _returnPosition.QuantityComponents.Add(new Calculation());
                        _returnPosition.QuantityComponents[_returnPosition.QuantityComponents.Count - 1].Formula = ((decimal)positionItem).ToString(CultureInfo.InvariantCulture);
                    }
                    else if (positionItem is tgQtySplit && !amountToBeEnteredByBidder)
                    {
                        qtySplits.Add((tgQtySplit)positionItem);
                        hasQuantitySplits = true;
                    }
                    else if (positionItem is tgYes && !hasQuantitySplits)
                    {
                        amountToBeEnteredByBidder = true;
                    }
                    else
                    {
                        throw new ArgumentException("Quantity assignment must be of type decimal, tgQtySplit or tgYes and there can either be a free quantity or quantity assignments, not both.");
                    }
                }
                // The bidder flag is written only after the whole list has passed, so a list that
                // throws leaves it unset.
                if (amountToBeEnteredByBidder)
                {
                    _returnPosition.AmountToBeEnteredByBidder = true;
                }
            }

            // A predicted quantity is taken only when Item1 is tagged as PredQty.
            if (_gaebXmlPosition.ShouldSerializeItem1ElementName() && _gaebXmlPosition.Item1ElementName == Item1ChoiceType.PredQty)
            {
                _returnPosition.EstimatedQuantity = _gaebXmlPosition.Item1;
            }
            if (_gaebXmlPosition.ShouldSerializeQU())
            {
                _returnPosition.UnitTag = _gaebXmlPosition.QU;
            }
            if (_gaebXmlPosition.AcceptedSpecified)
            {
                // Only BasReject and AltAccept change the status. Other Accepted values leave the
                // default.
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
            // NotAppl is read after Accepted, so NotAppl Yes overrides a status taken from
            // Accepted. NotAppl No leaves the status unchanged.
            if (_gaebXmlPosition.NotApplSpecified)
            {
                switch (_gaebXmlPosition.NotAppl)
                {
                    case tgYesNo.Yes:
                        _returnPosition.ComissionStatus = ComissionStatus.Removed;
                        break;
                    case tgYesNo.No:
                        break;
                }
            }

            // Subdescriptions
            if (_gaebXmlPosition.SubDescr != null && _gaebXmlPosition.SubDescr.Count > 0)
            {
                foreach (var subDescription in _gaebXmlPosition.SubDescr)
                {
                    _returnPosition.SubDescriptions.Add(new PositionElements.GetSubDescription(subDescription, _gaebHtmlReader).Get());
                }
            }

            // Three cases: Description with bid comments, Description alone, or bid comments only,
            // passed with a null description. If none of them applies, description stays null and
            // the texts are left unset.
            DeserializedDescription description = null;
            // Description
            if (_gaebXmlPosition.ShouldSerializeDescription() && _gaebXmlPosition.Description != null)
            {
                if (!string.IsNullOrWhiteSpace(_gaebXmlPosition.Description.ID))
                {
                    _returnPosition.DescriptionId = _gaebXmlPosition.Description.ID;
                }

                if (_gaebXmlPosition.ShouldSerializeBidComm() && _gaebXmlPosition.BidComm != null)
                {
                    description = _gaebHtmlReader.DeserializeDescription(_gaebXmlPosition.Description.Serialize(), _gaebXmlPosition.BidComm.Select(bidComm => bidComm.Serialize()));
                }
                else
                {
                    description = _gaebHtmlReader.DeserializeDescription(_gaebXmlPosition.Description.Serialize());
                }
            }
            else if (_gaebXmlPosition.BidComm != null && _gaebXmlPosition.BidComm.Count > 0)
            {
                description = _gaebHtmlReader.DeserializeDescription(null, _gaebXmlPosition.BidComm.Select(bidComm => bidComm.Serialize()));
            }

            // Texts and AdditionType are copied only if a description was deserialized.
            if (description != null)
            {
                _returnPosition.HtmlLongText = description.HtmlLongText;
                _returnPosition.HtmlShortText = description.HtmlShortText;
                _returnPosition.AdditionType = description.AdditionType;
            }

            // Item number
            _returnPosition.HandleGaebXmlPositionItemNumberAssignment(
                _project,
                _gaebXmlPosition.RNoPart,
                _gaebXmlPosition.RNoIndex,
                _precedingItemNumber,
                _finalizer,
                _hierarchyLevel);

            // MarkupIt maps directly onto Complemented. An unspecified flag leaves the default.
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

            // UPBkdn maps directly onto PriceCompositionRequired.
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

            // If no explicit requirement is set, a price breakdown is still required when a first
            // UPComp value or a time quantity is present in the Grant, Offer or Undefined phase.
            // For example, an Offer file with UPComp1 but no UPBkdn ends with the flag true.
            if (!_returnPosition.PriceCompositionRequired)
            {
                if (_gaebXmlPosition.UPComp1Specified || _gaebXmlPosition.TimeQuSpecified)
                {
                    // The exchange phase is always taken from the project's first service
                    // specification.
                    if (_project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Grant
                        || _project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Offer
                        || _project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Undefined)
                    {
                        _returnPosition.PriceCompositionRequired = true;
                    }
                }
            }

            // VAT is a percentage, so 19 becomes 0.19. It is stored on the position only when it
            // differs from the service specification's rate.
            if (_gaebXmlPosition.VATSpecified)
            {
                var taxRate = _gaebXmlPosition.VAT * 0.01M;
                if (taxRate != _project.ServiceSpecifications[0].PriceInformation.TaxRate)
                {
                    _returnPosition.TaxRate = taxRate;
                }
            }
            // Runs after VAT, so a group override wins over the item's own VAT unless
            // UseDifferentTaxRate is reported.
            if (_parentServSpecGroupTaxRateOverride.HasValue && !_returnPosition.UseDifferentTaxRate)
            {
                _returnPosition.TaxRate = _parentServSpecGroupTaxRateOverride.Value;
            }
            if (_gaebXmlPosition.DiscountPcntSpecified)
            {
                // DiscountPcnt is a percentage: 5 gives a deduction factor of 0.05.
                _returnPosition.DeductionFactor = _gaebXmlPosition.DiscountPcnt / 100;
            }

            // Sets price and position types, alternative links, execution description references
            // and repetition links. The early returns inside it do not skip the rest of Get.
            ReadPositionClassification();

            // IT is used to derive a quantity only when no quantity came from Items.
            if (!_returnPosition.QuantityComponents.Any() && _gaebXmlPosition.ShouldSerializeIT())
            {
                // Should sometimes be used to correct rounding errors or add remaining amounts.
                // In this case the quantity has to be increased
                if (_gaebXmlPosition.IT != 0 && _returnPosition.UnitPrice != 0)
                {
                    // The quantity is rebuilt from the total: IT 1000 and unit price 50 give 20.
                    // With a deduction factor of 0.2 the result is 1000 / 50 / 0.8 = 25. A factor
                    // of exactly 1 skips the deduction term, which would otherwise divide by zero.
                    var calcualtedQuantity = _returnPosition.DeductionFactor == 1 ? _gaebXmlPosition.IT / _returnPosition.UnitPrice : _gaebXmlPosition.IT / _returnPosition.UnitPrice / (1 - _returnPosition.DeductionFactor);
                    _returnPosition.QuantityComponents.Add(new Calculation
                    {
                        Formula = calcualtedQuantity.ToString(CultureInfo.InvariantCulture)
                    });
                }
                else if (_gaebXmlAddPosition == null && _gaebXmlPosition.IT != 0 && !_gaebXmlPosition.ShouldSerializeUP() && _finalizer.Project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Offer)
                {
                    // With the introduction of exchange phase 4, IT0800 (total price) is used for lump sum prices
                    _returnPosition.SetTotalPrice(_gaebXmlPosition.IT);
                }
                else if (_gaebXmlPosition.IT == 0)
                {
                    // A zero total gives an explicit zero quantity, so the position does not stay
                    // without quantity components.
                    _returnPosition.QuantityComponents.Add(new Calculation { Formula = "0" });
                }
            }

            // Lump sums are normalized to quantity 1 unless the options allow differing
            // quantities. A null options object counts as not allowed.
            if (_gaebXmlPosition.LumpSumItemSpecified && _gaebXmlPosition.LumpSumItem == tgYesNo.Yes)
            {
                _returnPosition.IsLumpSum = true;

                if (!(_options?.AllowLumpSumItemsWithDifferingQuantities ?? false))
                {
                    // Always make sure that the components are set to the actual value whether there's a price breakdown section or not
                    // Eg LVs can have a complete breakdown, depending on the users settings, or just contain the relevant data as a sum per component
                    var positionPrice = default(decimal);
                    // Picks the price to keep. If the total differs from the unit price, the total
                    // is used, so a TotalPrice of 300 against a UnitPrice of 100 becomes unit
                    // price 300 at quantity 1.
                    if (_returnPosition.UnitPrice != _returnPosition.TotalPrice)
                    {
                        positionPrice = _returnPosition.TotalPrice;
                    }
                    else if (_returnPosition.PriceComponents.All(pc => !pc.Values.Any()) && _gaebXmlPosition.ShouldSerializeIT() && _gaebXmlPosition.IT != 0)
                    {
                        // Fallback for a position with no price component values at all: the IT
                        // total is used as the lump sum price.
                        positionPrice = _gaebXmlPosition.IT;
                    }

                    // The labour time is read before SetQuantity, so it can be compared with the
                    // value after the quantity change.
                    var positionLabourTime = _returnPosition.LabourComponents.TotalTime;
                    // Overrides the quantity to 1, as it's a lump sum and always only an example entry
                    _returnPosition.SetQuantity(1);

                    // With no price chosen, SetQuantity(1) runs but the unit price is left as it
                    // is.
                    if (positionPrice != 0)
                    {
                        _returnPosition.SetUnitPrice(positionPrice);
                    }

                    // If setting the quantity changed the labour time, the hourly wage is cleared
                    // and the earlier time is appended as a labour value.
                    if (positionLabourTime != 0 && _returnPosition.LabourComponents.TotalTime != positionLabourTime)
                    {
                        _returnPosition.LabourComponents.HourlyWage = 0;
                        _returnPosition.LabourComponents.UseOwnHourlyWage = default;
                        _returnPosition.LabourComponents.Values.Add(new Calculation { Formula = positionLabourTime.ToString(CultureInfo.InvariantCulture) });
                    }
                }
            }

            // If there's a quantity and a total price but no price component values, set the total price
            if (_returnPosition.QuantityComponents.Any()
                && _gaebXmlPosition.ShouldSerializeIT()
                && _gaebXmlPosition.IT != 0
                && _returnPosition.Quantity != 0)
            {
                // Applies only when no price component or labour values exist, so a total from IT
                // cannot conflict with a breakdown. The quantity is kept and the price is derived
                // from the total.
                if (!_returnPosition.PriceComponents.Any(pc => pc.Values.Any())
                    && !_returnPosition.LabourComponents.Values.Any())
                {
                    _returnPosition.SetTotalPriceAndKeepQuantity(_gaebXmlPosition.IT);
                }
            }

            // Quantity assignments
            ReadQuantityAssignments(qtySplits);

            if (_gaebXmlPosition.ShouldSerializeDescription())
            {
                // Standard references are read from the same Description element as the texts.
                StandardsReferenceReader.ReadStandardReferences(_returnPosition, _gaebXmlPosition.Description);
            }

            if (_gaebXmlPosition.ShouldSerializeProduct())
            {
                // Product data is written into _returnPosition by GetProductData.
                new GetProductData(_gaebXmlPosition.Product, _returnPosition, _gaebHtmlReader).Get();
            }

            //BVBS extractions
            if (_gaebXmlPosition.ShouldSerializeQtyDeterm()
                && _gaebXmlPosition.QtyDeterm.ShouldSerializeQDetermItem()
                && _gaebXmlPosition.QtyDeterm.QDetermItem.Any())
            {
                // The quantity before the takeoff rows is saved. The components are then replaced
                // by one calculation per takeoff row.
                var originalQuantity = _returnPosition.Quantity;
                _returnPosition.QuantityComponents.Clear();
                // Rows that are empty or not exactly 80 characters long are dropped. The first two
                // characters of each kept row are replaced with "11" before parsing.
                var rebRows = _gaebXmlPosition.QtyDeterm.QDetermItem
                    .Select(qdi => new
                    {
                        Row = qdi.QTakeoff?.Row,
                        qdi.CtlgAssign,
                        qdi
                    })
                    .Where(gr => !string.IsNullOrWhiteSpace(gr.Row) && gr.Row.Length == 80)
                    .Select(gr =>
                    {
                        var qtoRow = REBRowDeserializer.ReadSingleRow("11" + gr.Row.Substring(2));
                        // A BVBS explanation is attached only when the parsed row is a
                        // QuantityTakeoffRow.
                        if (qtoRow is QuantityTakeoffRow qtoRowObj && gr.qdi.ShouldSerializeBvbsExplanation())
                        {
                            qtoRowObj.BvbsExplanation = gr.qdi.BvbsExplanation;
                        }

                        return new
                        {
                            Row = qtoRow,
                            gr.CtlgAssign
                        };
                    })
                    .ToList();
                // For each resulting calculation, the callback finds its source row by reference
                // and copies that row's catalogue assignments onto the calculation.
                foreach (var calculation in REBRowConverter.ConvertUngroupedRowsToCalculations(rebRows.Select(r => r.Row).ToList(), null, (qtoRow, calculation) =>
                {
                    // Find the catalogue and assign it to the calculation if available
                    var correspondingRow = rebRows.FirstOrDefault(r => r.Row == qtoRow);
                    if (correspondingRow?.CtlgAssign != null && correspondingRow.CtlgAssign.Any())
                    {
                        var catalogueReferences = ProjectCatalogueReader.ReadCatalogueReferences(correspondingRow.CtlgAssign, _finalizer.ServiceSpecification.ProjectCatalogues);
                        foreach (var catalogueReference in catalogueReferences)
                        {
                            calculation.CatalogueReferences.Add(catalogueReference);
                        }
                    }
                }))
                {
                    _returnPosition.QuantityComponents.Add(calculation);
                }

                // Keeps the total unchanged. If the rows yield 9.5 where the position had 10, a
                // component of 0.5 is added; if they yield 11, a component of -1 is added.
                if (_returnPosition.Quantity != originalQuantity)
                {
                    var differenceQty = originalQuantity - _returnPosition.Quantity;
                    _returnPosition.QuantityComponents.Add(new Calculation
                    {
                        Formula = differenceQty.ToString(CultureInfo.InvariantCulture)
                    });
                }
            }

            // Hold-out and price catalogue data only add fields, so their position at the end does
            // not affect the earlier calculations.
            ReadHoldOutProperties();

            ReadPriceCatalogueData();

            // Mirrors the start hook: for a markup item the plugin again receives the markup item.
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
        /// Copies the unit price and wage price ranges and averages. The PriceCatalogueData object
        /// is created on the first specified field and reused for the others.
        /// </summary>
        private void ReadPriceCatalogueData()
        {
            // If at least one of the fields is defined, add a PriceCatalogueData object
            // Otherwise it'll stay null
            if (_gaebXmlPosition.UPFromSpecified)
            {
                _returnPosition.PriceCatalogueData = _returnPosition.PriceCatalogueData ?? new PriceCatalogueData();
                _returnPosition.PriceCatalogueData.UnitPriceFrom = _gaebXmlPosition.UPFrom;
            }
            if (_gaebXmlPosition.UPToSpecified)
            {
                _returnPosition.PriceCatalogueData = _returnPosition.PriceCatalogueData ?? new PriceCatalogueData();
                _returnPosition.PriceCatalogueData.UnitPriceTo = _gaebXmlPosition.UPTo;
            }
            if (_gaebXmlPosition.UPAvgSpecified)
            {
                _returnPosition.PriceCatalogueData = _returnPosition.PriceCatalogueData ?? new PriceCatalogueData();
                _returnPosition.PriceCatalogueData.UnitPriceAverage = _gaebXmlPosition.UPAvg;
            }

            // The wage fields follow the same pattern as the unit price fields above.
            if (_gaebXmlPosition.UPWgFromSpecified)
            {
                _returnPosition.PriceCatalogueData = _returnPosition.PriceCatalogueData ?? new PriceCatalogueData();
                _returnPosition.PriceCatalogueData.WagePriceFrom = _gaebXmlPosition.UPWgFrom;
            }
            if (_gaebXmlPosition.UPWgToSpecified)
            {
                _returnPosition.PriceCatalogueData = _returnPosition.PriceCatalogueData ?? new PriceCatalogueData();
                _returnPosition.PriceCatalogueData.WagePriceTo = _gaebXmlPosition.UPWgTo;
            }
            if (_gaebXmlPosition.UPWgAvgSpecified)
            {
                _returnPosition.PriceCatalogueData = _returnPosition.PriceCatalogueData ?? new PriceCatalogueData();
                _returnPosition.PriceCatalogueData.WagePriceAverage = _gaebXmlPosition.UPWgAvg;
            }
        }

        /// <summary>
        /// Hold-out data is read only when a HoldOutType is present, and a new
        /// PositionHoldOutProperties object is created each time.
        /// </summary>
        private void ReadHoldOutProperties()
        {
            if (_gaebXmlPosition.ShouldSerializeHoldOutType())
            {
                _returnPosition.HoldOutProperties = new PositionHoldOutProperties();
                // Types that are not listed map to Unknown rather than failing.
                _returnPosition.HoldOutProperties.HoldOutType = _gaebXmlPosition.HoldOutType switch
                {
                    tgHoldOutType.BaseUseItem => Contents.ServiceSpecificationContents.HoldOutType.Base,
                    tgHoldOutType.ExtUseItem => Contents.ServiceSpecificationContents.HoldOutType.Extension,
                    tgHoldOutType.RentUseItem => Contents.ServiceSpecificationContents.HoldOutType.Rent,
                    _ => Contents.ServiceSpecificationContents.HoldOutType.Unknown,
                };
                // UseDur is copied without checking whether it is specified.
                _returnPosition.HoldOutProperties.HoldOutDuration = _gaebXmlPosition.UseDur;
                // Time units that are not listed map to Unknown.
                _returnPosition.HoldOutProperties.HoldOutDurationUnit = _gaebXmlPosition.UseDurLblTime switch
                {
                    tgUseDurLblTime.month => HoldOutDurationUnit.Months,
                    tgUseDurLblTime.minute => HoldOutDurationUnit.Minutes,
                    tgUseDurLblTime.hour => HoldOutDurationUnit.Hours,
                    tgUseDurLblTime.day => HoldOutDurationUnit.Days,
                    tgUseDurLblTime.week => HoldOutDurationUnit.Weeks,
                    _ => HoldOutDurationUnit.Unknown,
                };
                if (_gaebXmlPosition.ShouldSerializeRefBaseItem())
                {
                    // Base item ID references are stored on the finalizer with this Position as
                    // key, to be resolved after all positions are known.
                    _finalizer.RetentionBasePositionGaebXmlIdsByRetentionPositions.Add(_returnPosition, _gaebXmlPosition.RefBaseItem.Select(r => r.IDRef).ToList());
                }
            }
        }

        /// <summary>
        /// Turns the collected quantity splits into quantity assignments. It is called after the IT
        /// and lump-sum adjustments, so percentage splits use the final quantity; a later takeoff
        /// step keeps that total by adding a difference row.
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
                // Qty is an absolute quantity. Any other element name leaves the assignment's
                // Quantity at its default.
                switch (qtySplit.ItemElementName)
                {
                    case ItemChoiceType1.Qty:
                        quantityAssignment.Quantity = qtySplit.Item;
                        break;

                    case ItemChoiceType1.QtyPcnt:
                        // A percentage of the position's quantity: 25 with a quantity of 80 gives
                        // 20.
                        quantityAssignment.Quantity = qtySplit.Item * _returnPosition.Quantity * 0.01M;
                        break;
                }

                // Get the part lists if any exist
                if (qtySplit.ShouldSerializeCtlgAssign())
                {
                    // Catalogue assignments of the split are resolved against the same project
                    // catalogues as those of the position.
                    var catalogueReferences = ProjectCatalogueReader.ReadCatalogueReferences(qtySplit.CtlgAssign, _finalizer.ServiceSpecification.ProjectCatalogues);
                    foreach (var catalogueReference in catalogueReferences)
                    {
                        quantityAssignment.CatalogueReferences.Add(catalogueReference);
                    }
                }

                // Each split yields exactly one assignment, in source order.
                _returnPosition.QuantityAssignments.Add(quantityAssignment);
            }
        }

        /// <summary>
        /// Creates one labelled component per project price component label, in order, then stores
        /// UPComp1 to UPComp6 at indexes 0 to 5.
        /// </summary>
        private void AddPriceComponents()
        {
            if (_project.ProjectInformation.PriceComponents.Any())
            {
                foreach (var priceComponentLabel in _project.ProjectInformation.PriceComponents)
                {
                    _returnPosition.PriceComponents.Add(new PriceComponent(priceComponentLabel));
                }
            }
            // Each specified UPComp value goes to its own index. Missing components are padded by
            // AddPriceComponentValue.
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
        /// Pads PriceComponents with unlabelled components up to the index. For example, with no
        /// project labels and only UPComp3, three components exist and only the third has a value.
        /// </summary>
        private void AddPriceComponentValue(int priceComponentIndex, decimal price)
        {
            while (_returnPosition.PriceComponents.Count < (priceComponentIndex + 1))
            {
                _returnPosition.PriceComponents.Add(new PriceComponent());
            }
            _returnPosition.PriceComponents[priceComponentIndex].Values.Add(new Calculation());
            // The formula goes to Values[0], which is the value just added only when the component
            // had no values before.
            _returnPosition.PriceComponents[priceComponentIndex].Values[0].Formula = price.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Sequence for a markup item: cast it into a tgItem, run Get on it, queue the result on
        /// the finalizer, derive prices, then set the complementing type. The inner Get leaves its
        /// result in _returnPosition, which is why its return value is not used.
        /// </summary>
        private Position CastAddPositionToRegular(IConverterPlugin importPlugin)
        {
            // Create a position from the addition position
            CastFromAddPosition();
            // Re-enters Get. This time _gaebXmlPosition is set, so the regular path runs with both
            // source fields present.
            Get(importPlugin);
            // Queues the markup item with its Position so the finalizer can process complementing
            // positions after all items are read.
            _finalizer.ComplementionPositionsToProcess.Add(new CompletionPositionInformation(_gaebXmlAddPosition, _returnPosition));
            // Runs after Get, so it can check whether a unit price has already been set.
            GetComplementaryPositionPrice();
            // MarkupType values that are not listed, and ListInSubQty, map to Undefined. An
            // unspecified MarkupType leaves the default.
            if (_gaebXmlAddPosition.MarkupTypeSpecified)
            {
                _returnPosition.GaebComplementingType = _gaebXmlAddPosition.MarkupType switch
                {
                    tgMarkupType.IdentAsMark => PositionComplementingType.AllPreviousMarkedPositions,
                    tgMarkupType.AllInCat => PositionComplementingType.AllPreviousPositions,
                    tgMarkupType.ListInSubQty => PositionComplementingType.Undefined,
                    _ => PositionComplementingType.Undefined,
                };
            }
            return _returnPosition;
        }

        /// <summary>
        /// Derives quantity and price from the markup values, but only for a position whose unit
        /// price is still 0.
        /// </summary>
        private void GetComplementaryPositionPrice()
        {
            if (_returnPosition.UnitPrice != 0)
            {
                // Avoid wrong interpetation
                return;
            }

            if (_gaebXmlAddPosition.MarkupSpecified)
            {
                // Is it a complement? 12 == 12%
                var markup = _gaebXmlAddPosition.Markup;
                _returnPosition.QuantityComponents.Add(new Calculation());
                _returnPosition.QuantityComponents[_returnPosition.QuantityComponents.Count - 1].Formula = markup.ToString(CultureInfo.InvariantCulture);
                // The markup percentage becomes the quantity, so the unit is set to "%".
                _returnPosition.UnitTag = "%";
            }

            if (_gaebXmlAddPosition.ITMarkupSpecified)
            {
                // Is it an assurance? 6 == 0.06 (6%)
                var itMarkup = _gaebXmlAddPosition.ITMarkup / 100;
                // The percentage goes into an extra price component appended after the existing
                // ones. For example, ITMarkup 6 becomes "0.06".
                _returnPosition.PriceComponents.Add(new PriceComponent());
                _returnPosition.PriceComponents[_returnPosition.PriceComponents.Count - 1].Values.Add(new Calculation());
                _returnPosition.PriceComponents[_returnPosition.PriceComponents.Count - 1].Values[0].Formula = itMarkup.ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Builds a tgItem from the fields that a markup item shares with a regular item. Optional
        /// values are copied together with their Specified flags only when set on the markup item.
        /// </summary>
        private void CastFromAddPosition()
        {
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
            // The two items use different choice enums. Only RefPerfNo and RefRNo are mapped; any
            // other value leaves the new item's default.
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
            // The item number parts are copied so that the second pass of Get assigns the item
            // number as for a regular item.
            _gaebXmlPosition.RNoIndex = _gaebXmlAddPosition.RNoIndex;
            _gaebXmlPosition.RNoPart = _gaebXmlAddPosition.RNoPart;
        }

        /// <summary>
        /// Derives service type, price type, position type, alternative group links, execution
        /// description references and repetition links from the item.
        /// </summary>
        private void ReadPositionClassification()
        {
            if (_gaebXmlPosition.HourItSpecified && _gaebXmlPosition.HourIt == tgYesNo.Yes)
            {
                _returnPosition.ServiceType = ServiceType.HourlyPaidWork;
            }

            // Provis WithoutTotal makes the position optional without a total, and WithTotal makes
            // it optional only. Otherwise a non-zero ALNSerNo marks an alternative without a
            // total.
            if (_gaebXmlPosition.ProvisSpecified && _gaebXmlPosition.Provis == tgProvis.WithoutTotal)
            {
                _returnPosition.PriceType = Interfaces.PriceType.WithoutTotal;
                _returnPosition.PositionType = Interfaces.PositionType.Optional;
            }
            else if (_gaebXmlPosition.ProvisSpecified && _gaebXmlPosition.Provis == tgProvis.WithTotal)
            {
                _returnPosition.PositionType = Interfaces.PositionType.Optional;
            }
            else if (_gaebXmlPosition.ShouldSerializeALNSerNo() && _gaebXmlPosition.ALNSerNo.Trim() != "0")
            {
                _returnPosition.PriceType = Interfaces.PriceType.WithoutTotal;
                _returnPosition.PositionType = Interfaces.PositionType.Alternative;
            }
            if (_gaebXmlPosition.ShouldSerializeALNGroupNo())
            {
                // ALNGroupNo
                var groupNumber = _gaebXmlPosition.ALNGroupNo;
                // A numeric group number is stored as its absolute value, so "-3" gives 3. A
                // non-numeric value leaves the identifier unset but is still used as the
                // dictionary key below.
                if (int.TryParse(groupNumber, out int alternativeGroupId))
                {
                    if (alternativeGroupId < 0)
                    {
                        alternativeGroupId *= -1;
                    }
                    _returnPosition.AlternativeGroupIdentifier = alternativeGroupId;
                }

                // Alternative identifiers
                var alternativeDescriptor = _gaebXmlPosition.ShouldSerializeALNSerNo() ? _gaebXmlPosition.ALNSerNo.Trim().TrimStart('-') : "0";
                // Only the first base position of a group is registered. Later base positions with
                // the same group number do not replace it.
                if (alternativeDescriptor == "0" && !_basePositionIdsByGroupIdentifier.ContainsKey(groupNumber))
                {
                    _basePositionIdsByGroupIdentifier.Add(groupNumber, _returnPosition.Id);
                }
                else if (alternativeDescriptor != "0")
                {
                    // An alternative links to its base only if that base was converted earlier. An
                    // alternative seen first keeps only its types.
                    _returnPosition.PriceType = Interfaces.PriceType.WithoutTotal;
                    _returnPosition.PositionType = Interfaces.PositionType.Alternative;
                    if (_basePositionIdsByGroupIdentifier.ContainsKey(groupNumber))
                    {
                        _returnPosition.AlternativeTo = _basePositionIdsByGroupIdentifier[groupNumber];
                        if (int.TryParse(alternativeDescriptor, out int alternativePositionId))
                        {
                            _returnPosition.AlternativeIdentifier = alternativePositionId;
                        }
                    }
                }
            }
            // Fallback for an identifier not set by the group logic: the raw ALNSerNo is parsed
            // and made positive, so "-2" gives 2.
            if (_gaebXmlPosition.ShouldSerializeALNSerNo())
            {
                if (!_returnPosition.AlternativeIdentifier.HasValue && int.TryParse(_gaebXmlPosition.ALNSerNo, out int alternativePositionId))
                {
                    if (alternativePositionId < 0)
                    {
                        alternativePositionId *= -1;
                    }
                    _returnPosition.AlternativeIdentifier = alternativePositionId;
                }
            }

            // DescrId
            if (_gaebXmlPosition.ItemElementName == ItemChoiceType.RefPerfNo)
            {
                // The execution description reference is recorded once per position Id. A second
                // entry for the same Id is ignored.
                if (!string.IsNullOrWhiteSpace(_gaebXmlPosition.Item?.IDRef))
                {
                    if (!_finalizer.ExecutionDescriptionReferencesByPositionId.ContainsKey(_returnPosition.Id))
                    {
                        _finalizer.ExecutionDescriptionReferencesByPositionId.Add(_returnPosition.Id, _gaebXmlPosition.Item.IDRef);
                    }
                }
            }

            //Lump Sum Items
            if (_finalizer.Project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Offer)
            {
                // In the Offer phase, an item without IT is priced without a total, except for a
                // markup item with ITMarkup.
                if (!_gaebXmlPosition.ITSpecified)
                {
                    if (!(_gaebXmlAddPosition?.ITMarkupSpecified ?? false)) // Additional price components are already a list of fixed prices, which can be added up via sum
                    {
                        _returnPosition.PriceType = Interfaces.PriceType.WithoutTotal;
                    }
                }
            }

            // Repetition links are handled only for regular items. Markup items never touch the
            // helper, which the markup constructor leaves null.
            if (_gaebXmlAddPosition == null)
            {
                // It's the main position, not an additional one
                if (_gaebXmlPosition.RefDescrSpecified)
                {
                    if (_gaebXmlPosition.RefDescr == tgRefDescr.Ref)
                    {
                        // Set as basic position
                        _repetitionPositionHelper.LastEncounteredBasePositionId = _returnPosition.Id;
                        return;
                    }
                    else if (_gaebXmlPosition.RefDescr == tgRefDescr.Rep && _gaebXmlPosition.ShouldSerializeItem() && _gaebXmlPosition.ItemElementName == ItemChoiceType.RefRNo)
                    {
                        // Is refDescr attribute, and item element is valid, for referencing another one
                        if (!string.IsNullOrWhiteSpace(_gaebXmlPosition.Item?.IDRef))
                        {
                            // An explicit ID reference is recorded on the helper for later
                            // resolution, and the implicit link below is skipped.
                            _repetitionPositionHelper.BasePositionGaebXmlIdsByRepetitionPositions.Add(_returnPosition, _gaebXmlPosition.Item.IDRef);
                            return;
                        }

                    }

                    // A Rep item without a usable ID reference links to the most recent base, if
                    // there is one.
                    if (_gaebXmlPosition.RefDescr == tgRefDescr.Rep && _repetitionPositionHelper.LastEncounteredBasePositionId != null)
                    {
                        // Repetition for most recent basic position
                        _returnPosition.RepetitionTo = _repetitionPositionHelper.LastEncounteredBasePositionId;
                        return;
                    }

                }
                else
                {
                    // An item with no RefDescr resets the base, so a later Rep item does not link
                    // across it.
                    _repetitionPositionHelper.LastEncounteredBasePositionId = null;
                }
            }
        }
    }
}
