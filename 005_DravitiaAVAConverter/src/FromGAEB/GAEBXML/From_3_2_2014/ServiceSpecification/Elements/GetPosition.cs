/*
 * Converts one GAEB XML 3.2 position into a Position of the internal project model; the position
 * can arrive as a regular item or as a complementing markup item. Get reads the item field by
 * field in a fixed order: prices and quantities first, then tax, deduction and classification,
 * then the quantities and totals derived from those values, and last the quantity assignments,
 * references and hold-out data. A markup item is first copied into a new regular item by
 * CastFromAddPosition and run through the same Get path. It then gets its percentage quantity and
 * price markup. Some cross-references cannot be resolved from one position alone, so they are
 * recorded in the finalizer, the alternative-group dictionary and the repetition helper; these are
 * shared by successive positions, so the order in which positions are converted changes the
 * results.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2014.ServiceSpecification.Elements
{
    /// <summary>
    /// One instance serves a single source item, and the constructor used decides whether Get takes
    /// the regular path or the markup path.
    /// </summary>
    internal class GetPosition
    {
        /// <summary>
        /// Hierarchy depth copied onto the new position and passed on to item-number assignment.
        /// </summary>
        private readonly int _hierarchyLevel;

        /// <summary>
        /// Tax rate of the enclosing group; when present it replaces the position's own rate unless
        /// the position already reports UseDifferentTaxRate.
        /// </summary>
        private readonly decimal? _parentServSpecGroupTaxRateOverride;
        private readonly Project _project;

        /// <summary>
        /// Not readonly: for a markup item it starts null, and CastFromAddPosition later fills it
        /// with a copied regular item, after which every reader in this class works on that copy.
        /// </summary>
        private tgItem _gaebXmlPosition;
        /// <summary>
        /// Set only by the second constructor; when non-null, plugin callbacks receive it instead
        /// of the regular item, and several branches in Get and ReadPositionClassification behave
        /// differently.
        /// </summary>
        private readonly tgMarkupItem _gaebXmlAddPosition;

        /// <summary>
        /// Rebuilt at the start of every Get call; all private readers write into it rather than
        /// returning values.
        /// </summary>
        private Position _returnPosition;
        private readonly Finalizer _finalizer;
        /// <summary>
        /// Handed to item-number assignment together with the project and finalizer.
        /// </summary>
        private readonly string _precedingItemNumber;
        /// <summary>
        /// Shared across positions: maps an alternative-group string to the Id of the first base
        /// position seen for that group, so later alternatives in the group can point to it.
        /// </summary>
        private Dictionary<string, Guid> _basePositionIdsByGroupIdentifier;
        /// <summary>
        /// Only the first constructor sets it; the repetition block in ReadPositionClassification
        /// runs only for regular items, so markup conversions never touch it.
        /// </summary>
        private readonly RepetitionPositionHelper _repetitionPositionHelper;
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _options;

        /// <summary>
        /// Regular-item constructor. Project, item, finalizer and HTML reader are required and
        /// throw ArgumentNullException when null; the other arguments are stored as given.
        /// </summary>
        public GetPosition(Project givenProject, tgItem givenGaebXmlPosition, Finalizer givenFinalizer, string givenPrecedingItemNumber, decimal? serviceSpecificationGroupTaxRate, Dictionary<string, Guid> basePositionIdsByGroupIdentifier, RepetitionPositionHelper repetitionPositionHelper, GAEBHtmlReader gaebHtmlReader, GaebImportConverterOptions options, int hierarchyLevel = 0)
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
        /// Markup-item constructor with the same checks as the regular one, but it takes no
        /// repetition helper and leaves that field null.
        /// </summary>
        public GetPosition(Project givenProject, tgMarkupItem givenGaebXmlAddPosition, Finalizer givenFinalizer, string givenPrecedingItemNumber, decimal? serviceSpecificationGroupTaxRate, Dictionary<string, Guid> basePositionIdsByGroupIdentifier, GAEBHtmlReader gaebHtmlReader, GaebImportConverterOptions options, int hierarchyLevel = 0)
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
        /// Builds and returns the position. For a markup item whose regular counterpart does not
        /// exist yet, it branches to CastAddPositionToRegular, which builds that counterpart and
        /// calls Get again; that second call runs the full body below. A given plugin is notified
        /// once at the start and once at the end of the full body.
        /// </summary>
        public Position Get(IConverterPlugin importPlugin = null)
        {
            // Creating the position here means a repeated call discards earlier results, including
            // the object made before a markup item is cast.
            _returnPosition = new Position { HierarchyLevel = _hierarchyLevel };

            // True only on the first call for a markup item; the recursive call from
            // CastAddPositionToRegular finds _gaebXmlPosition set and falls through.
            if (_gaebXmlAddPosition != null && _gaebXmlPosition == null)
            {
                return CastAddPositionToRegular(importPlugin);
            }

            if (_gaebXmlAddPosition != null)
            {
                importPlugin?.HandlePositionStart(_returnPosition, _gaebXmlAddPosition);
            }
            else
            {
                importPlugin?.HandlePositionStart(_returnPosition, _gaebXmlPosition);
            }

            // Main Position
            if (_gaebXmlPosition.KeyItSpecified && _gaebXmlPosition.KeyIt == tgYesNo.Yes)
            {
                _returnPosition.IsMainPosition = true;
            }

            // ID
            if (_gaebXmlPosition.ShouldSerializeID() && !string.IsNullOrWhiteSpace(_gaebXmlPosition.ID))
            {
                // The serialization check and the whitespace check together keep an absent or
                // blank ID from being stored.
                _returnPosition.GaebXmlId = _gaebXmlPosition.ID;
            }

            // Additional Contract Number
            if (!string.IsNullOrWhiteSpace(_gaebXmlPosition.CONo))
            {
                _returnPosition.AddendumNumber = _gaebXmlPosition.CONo;
            }

            // Additional Contract Status
            if (_gaebXmlPosition.ShouldSerializeCOStatus())
            {
                _returnPosition.AddendumStatus = AddendumStatusConverter.ToAvaAddendumStatus(_gaebXmlPosition.COStatus);
            }

            // Price Component
            AddPriceComponents();

            // Labour Component
            if (_gaebXmlPosition.TimeQuSpecified)
            {
                // TimeQu becomes the first labour value, written in invariant culture so that 2.5
                // is stored as "2.5" regardless of locale.
                _returnPosition.LabourComponents.Values.Add(new Calculation());
                _returnPosition.LabourComponents.Values[0].Formula = _gaebXmlPosition.TimeQu.ToString(CultureInfo.InvariantCulture);
            }

            // Price reminder
            if (_gaebXmlPosition.ShouldSerializeUP())
            {
                PositionPriceReminderReader.ReadPriceReminderForPosition(_returnPosition, _gaebXmlPosition.UP);
            }

            if (_gaebXmlPosition.ShouldSerializeCtlgAssign())
            {
                // Catalogue assignments are resolved against the project catalogues already held
                // by the finalizer's service specification.
                var referencesToAdd = ProjectCatalogueReader.ReadCatalogueReferences(_gaebXmlPosition.CtlgAssign, _finalizer.ServiceSpecification.ProjectCatalogues);
                foreach (var reference in referencesToAdd)
                {
                    _returnPosition.CatalogueReferences.Add(reference);
                }
            }

            // Only on the markup path, and only when the options ask for it, are the item's
            // original total, total markup and markup values stored in a catalogue on the
            // position, alongside the components GetComplementaryPositionPrice derives from them.
            if (_gaebXmlAddPosition != null && _options.ReadOriginalComplementingPositionDataIntoCatalogues)
            {
                var originalIt = _gaebXmlAddPosition.IT;
                var originalItMarkup = _gaebXmlAddPosition.ITMarkup;
                var originalMarkup = _gaebXmlAddPosition.Markup;
                GaebComplementingPositionCatalogueUtility.AddComplementingPositionDataCatalogue(_returnPosition, _finalizer, originalIt, originalItMarkup, originalMarkup);
            }

            // Position not offered
            if (_gaebXmlPosition.NotOfferedSpecified && _gaebXmlPosition.NotOffered == tgYes.Yes)
            {
                _returnPosition.NotOffered = true;
            }

            // Process Items collection, which contains the Quantity plus Quantity assignment
            var gaebXmlQuSplits = new List<tgQtySplit>();
            // Items mixes free quantities and quantity splits. Each decimal becomes its own
            // quantity component, splits are collected, and a tgYes marks the amount as
            // bidder-entered. Splits and tgYes exclude each other: for [tgYes, split] or [split,
            // tgYes] the second entry throws, and so does any entry of another type.
            if (_gaebXmlPosition.Items != null &&
                _gaebXmlPosition.Items.Count > 0)
            {
                var amountToBeEnteredByBidder = false;
                var hasQuantityAssignments = false;
                foreach (var itemObject in _gaebXmlPosition.Items)
                {
                    if (itemObject is decimal itemDecimal)
                    {
                        // Several decimals give several quantity components; each is appended and
                        // then addressed as the last entry.
                        _returnPosition.QuantityComponents.Add(new Calculation());
                        _returnPosition.QuantityComponents[_returnPosition.QuantityComponents.Count - 1].Formula = itemDecimal.ToString(CultureInfo.InvariantCulture);
                    }
                    else if (itemObject is tgQtySplit qtySplit &&
                        !amountToBeEnteredByBidder)
                    {
                        // Splits are only gathered here and become assignments at the end of Get,
                        // after the final quantity is known, because percentage splits depend on
                        // it.
                        gaebXmlQuSplits.Add(qtySplit);
                        hasQuantityAssignments = true;
                    }
                    else if (itemObject is tgYes && !hasQuantityAssignments)
                    {
                        amountToBeEnteredByBidder = true;
                    }
                    else
                    {
                        throw new ArgumentException("Quantity assignment must be of type decimal, tgQtySplit or tgYes and there can either be a free quantity or quantity assignments, not both.");
                    }
                }

                if (amountToBeEnteredByBidder)
                {
                    // Set only after the loop, so a tgYes followed by a split throws before the
                    // flag is stored.
                    _returnPosition.AmountToBeEnteredByBidder = true;
                }
            }

            // Item1
            if (_gaebXmlPosition.ShouldSerializeItem1ElementName() &&
                _gaebXmlPosition.Item1ElementName == Item1ChoiceType.PredQty)
            {
                // Only a PredQty choice is read; any other Item1 choice leaves the estimated
                // quantity unset.
                _returnPosition.EstimatedQuantity = _gaebXmlPosition.Item1;
            }

            // Unit
            if (_gaebXmlPosition.ShouldSerializeQU())
            {
                _returnPosition.UnitTag = _gaebXmlPosition.QU;
            }

            // Commissioned
            if (_gaebXmlPosition.AcceptedSpecified)
            {
                // Only BasReject and AltAccept change the status; any other accepted value leaves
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

            // NotAppl
            if (_gaebXmlPosition.NotApplSpecified && _gaebXmlPosition.NotAppl == tgYesNo.Yes)
            {
                // Runs after the accepted switch, so a not-applicable item ends up Removed even
                // when it is marked AltAccept.
                _returnPosition.ComissionStatus = ComissionStatus.Removed;
            }

            // SubDescr
            if (_gaebXmlPosition.SubDescr != null &&
                _gaebXmlPosition.SubDescr.Count > 0)
            {
                foreach (var gaebSubDescr in _gaebXmlPosition.SubDescr)
                {
                    _returnPosition.SubDescriptions.Add(new PositionElements.GetSubDescription(gaebSubDescr, _gaebHtmlReader).Get());
                }
            }

            // Description and Commentary of the Bidder
            DeserializedDescription deserializedDescription = null;
            // The description and any bidder comments are serialized back to XML and handed to the
            // HTML reader together; when there is no description but bidder comments exist, null
            // is passed as the description.
            if (_gaebXmlPosition.ShouldSerializeDescription() &&
                _gaebXmlPosition.Description != null)
            {
                if (!string.IsNullOrWhiteSpace(_gaebXmlPosition.Description.ID))
                {
                    _returnPosition.DescriptionId = _gaebXmlPosition.Description.ID;
                }

                if (_gaebXmlPosition.ShouldSerializeBidComm() &&
                    _gaebXmlPosition.BidComm != null)
                {
                    deserializedDescription = _gaebHtmlReader.DeserializeDescription(_gaebXmlPosition.Description.Serialize(), _gaebXmlPosition.BidComm.Select(bidComm => bidComm.Serialize()));
                }
                else
                {
                    deserializedDescription = _gaebHtmlReader.DeserializeDescription(_gaebXmlPosition.Description.Serialize());
                }
            }
            else if (_gaebXmlPosition.BidComm != null && _gaebXmlPosition.BidComm.Count > 0)
            {
                deserializedDescription = _gaebHtmlReader.DeserializeDescription(null, _gaebXmlPosition.BidComm.Select(bidComm => bidComm.Serialize()));
            }

            // When neither a description nor bidder comments are present, the long text, short
            // text and addition type keep their defaults.
            if (deserializedDescription != null)
            {
                _returnPosition.HtmlLongText = deserializedDescription.HtmlLongText;
                _returnPosition.HtmlShortText = deserializedDescription.HtmlShortText;
                _returnPosition.AdditionType = deserializedDescription.AdditionType;
            }

            // RNoPart
            // RNoIndex
            _returnPosition.HandleGaebXmlPositionItemNumberAssignment(_project, _gaebXmlPosition.RNoPart, _gaebXmlPosition.RNoIndex, _precedingItemNumber, _finalizer, _hierarchyLevel);

            // Complemented
            if (_gaebXmlPosition.MarkupItSpecified)
            {
                // Only an explicit Yes or No sets the flag; without MarkupIt the default stays.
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

            // PriceCompositionRequired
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

            // Check if price composition data is embedded on negotiation stage
            if (!_returnPosition.PriceCompositionRequired &&
                (_gaebXmlPosition.UPComp1Specified || _gaebXmlPosition.TimeQuSpecified))
            {
                // In the Grant, Offer and Undefined phases, a supplied first unit-price component
                // or labour time implies a price composition, so the flag is forced on even when
                // UPBkdn said No or was absent.
                if(_project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Grant ||
                   _project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Offer ||
                   _project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Undefined)
                {
                    _returnPosition.PriceCompositionRequired = true;
                }
            }

            // Price: Tax
            if (_gaebXmlPosition.VATSpecified)
            {
                // VAT is a percentage: 19 becomes 0.19. It is stored only when it differs from the
                // first service specification's rate, so positions using the common rate keep the
                // default.
                var positionTaxRate = _gaebXmlPosition.VAT * (decimal)0.01;
                if (positionTaxRate != _project.ServiceSpecifications[0].PriceInformation.TaxRate)
                {
                    _returnPosition.TaxRate = positionTaxRate;
                }
            }
            // A group tax rate then takes precedence unless UseDifferentTaxRate is already true on
            // the position.
            if(_parentServSpecGroupTaxRateOverride.HasValue &&
               _returnPosition.UseDifferentTaxRate == false)
            {
                _returnPosition.TaxRate = _parentServSpecGroupTaxRateOverride.Value;
            }

            // Price: Deduction
            if (_gaebXmlPosition.DiscountPcntSpecified)
            {
                // DiscountPcnt is also a percentage: 5 becomes a deduction factor of 0.05.
                _returnPosition.DeductionFactor = _gaebXmlPosition.DiscountPcnt / 100;
            }

            // Position Classification
            ReadPositionClassification();

            // The extended amount can, or has to be used in some exchange situations, if the position
            // is a lump sum or if the price composition is not supplied
            if (!_returnPosition.QuantityComponents.Any() &&
                _gaebXmlPosition.ShouldSerializeIT())
            {
                // When no quantity was given, it is derived from the total as IT / UnitPrice / (1
                // - DeductionFactor): IT 1000, unit price 50 and factor 0.2 give 20 / 0.8 = 25.
                if (_gaebXmlPosition.IT != 0 &&
                    _returnPosition.UnitPrice != 0)
                {
                    // DeductionFactor of 1 leads to division by 0 if not checked
                    var calculatedQuantity = _returnPosition.DeductionFactor == 1 ? _gaebXmlPosition.IT / _returnPosition.UnitPrice : (_gaebXmlPosition.IT / _returnPosition.UnitPrice) / (1 - _returnPosition.DeductionFactor);
                    _returnPosition.QuantityComponents.Add(new Calculation { Formula = calculatedQuantity.ToString(CultureInfo.InvariantCulture) });
                }
                else if (_gaebXmlAddPosition == null && _gaebXmlPosition.IT != 0 && !_gaebXmlPosition.ShouldSerializeUP() && _finalizer.Project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Offer)
                {
                    // A regular item in the Offer phase with a total but no unit price gets that
                    // total set directly instead of a derived quantity.
                    _returnPosition.SetTotalPrice(_gaebXmlPosition.IT);
                }
                else if (_gaebXmlPosition.IT == 0)
                {
                    // A zero total yields an explicit zero quantity, so the quantity components
                    // are no longer empty for the later steps.
                    _returnPosition.QuantityComponents.Add(new Calculation { Formula = "0" });
                }
            }


            // IsLumpSumItem
            if (_gaebXmlPosition.LumpSumItemSpecified &&
                _gaebXmlPosition.LumpSumItem == tgYesNo.Yes)
            {
                _returnPosition.IsLumpSum = true;

                // Lump sum items get a quantity of 1 while keeping their total price and labour time
                if (!(_options?.AllowLumpSumItemsWithDifferingQuantities ?? false))
                {
                    // newUnitPrice stays 0 unless one of the branches finds a price, and 0 means
                    // the unit price is left as SetQuantity leaves it.
                    var newUnitPrice = default(decimal);
                    if (_returnPosition.UnitPrice != _returnPosition.TotalPrice)
                    {
                        // When unit price and total differ, the quantity was not 1: quantity 4 at
                        // 25 gives a total of 100, which becomes the unit price for quantity 1.
                        newUnitPrice = _returnPosition.TotalPrice;
                    }
                    else if(_returnPosition.PriceComponents.All(pc => pc.Values.Any() == false) && _gaebXmlPosition.ShouldSerializeIT() && _gaebXmlPosition.IT != default)
                    {
                        // When no price component holds a value, the item's total is used as the
                        // unit price instead.
                        newUnitPrice = _gaebXmlPosition.IT;
                    }
                    // Captured before SetQuantity so the original labour time can be restored if
                    // the quantity change altered it.
                    var newLabourCompositionTime = _returnPosition.LabourComponents.TotalTime;
                    _returnPosition.SetQuantity(1);
                    if (newUnitPrice != 0)
                    {
                        _returnPosition.SetUnitPrice(newUnitPrice);
                    }
                    // Compared after SetQuantity: when the total time changed, another labour
                    // value holding the earlier total is appended and the hourly wage is reset.
                    if (newLabourCompositionTime != default && _returnPosition.LabourComponents.TotalTime != newLabourCompositionTime)
                    {
                        _returnPosition.LabourComponents.HourlyWage = 0;
                        _returnPosition.LabourComponents.UseOwnHourlyWage = false;
                        _returnPosition.LabourComponents.Values.Add(new Calculation { Formula = newLabourCompositionTime.ToString(CultureInfo.InvariantCulture) });
                    }
                }
            }

            // Set total price when quantity is supplied but no price composition
            if (_returnPosition.QuantityComponents.Any() &&
                _gaebXmlPosition.ShouldSerializeIT() &&
                _gaebXmlPosition.IT != 0 &&
                 _returnPosition.Quantity != default)
            {
                // Only when no price component and no labour value was read does the item's total
                // set the price, with the quantity left as read.
                if (_returnPosition.PriceComponents.Any(pc => pc.Values.Any()) == false &&
                    !_returnPosition.LabourComponents.Values.Any())
                {
                    _returnPosition.SetTotalPriceAndKeepQuantity(_gaebXmlPosition.IT);
                }
            }

            // Quantity Assignments
            ReadQuantityAssignments(gaebXmlQuSplits);

            // Standard Description References
            if (_gaebXmlPosition.ShouldSerializeDescription())
            {
                StandardsReferenceReader.ReadStandardReferences(_returnPosition, _gaebXmlPosition.Description);
            }

            // Product data
            if(_gaebXmlPosition.ShouldSerializeProduct())
            {
                // GetProductData writes into the position it is given; its return value is not
                // used.
                new PositionElements.GetProductData(_gaebXmlPosition.Product, _returnPosition, _gaebHtmlReader).Get();
            }

            // These two readers use only fields of the item, so running them last does not change
            // any value derived above.
            ReadHoldOutProperties();
            ReadPriceCatalogueData();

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
        /// Creates PriceCatalogueData lazily on the first specified bound, so it stays null when
        /// the item has none of the six values.
        /// </summary>
        private void ReadPriceCatalogueData()
        {
            if (_gaebXmlPosition.UPFromSpecified)
            {
                (_returnPosition.PriceCatalogueData ??= new PriceCatalogueData()).UnitPriceFrom = _gaebXmlPosition.UPFrom;
            }
            if (_gaebXmlPosition.UPToSpecified)
            {
                (_returnPosition.PriceCatalogueData ??= new PriceCatalogueData()).UnitPriceTo = _gaebXmlPosition.UPTo;
            }
            if (_gaebXmlPosition.UPAvgSpecified)
            {
                (_returnPosition.PriceCatalogueData ??= new PriceCatalogueData()).UnitPriceAverage = _gaebXmlPosition.UPAvg;
            }
            if (_gaebXmlPosition.UPWgFromSpecified)
            {
                (_returnPosition.PriceCatalogueData ??= new PriceCatalogueData()).WagePriceFrom = _gaebXmlPosition.UPWgFrom;
            }
            if (_gaebXmlPosition.UPWgToSpecified)
            {
                (_returnPosition.PriceCatalogueData ??= new PriceCatalogueData()).WagePriceTo = _gaebXmlPosition.UPWgTo;
            }
            if (_gaebXmlPosition.UPWgAvgSpecified)
            {
                (_returnPosition.PriceCatalogueData ??= new PriceCatalogueData()).WagePriceAverage = _gaebXmlPosition.UPWgAvg;
            }
        }

        private void ReadHoldOutProperties()
        {
            // Hold-out data exists only when a hold-out type is present; duration and its unit are
            // then read even if they were not supplied, and unmapped enum values fall back to
            // Unknown.
            if (_gaebXmlPosition.ShouldSerializeHoldOutType())
            {
                _returnPosition.HoldOutProperties = new PositionHoldOutProperties();
                _returnPosition.HoldOutProperties.HoldOutType = _gaebXmlPosition.HoldOutType switch
                {
                    tgHoldOutType.BaseUseItem => HoldOutType.Base,
                    tgHoldOutType.ExtUseItem => HoldOutType.Extension,
                    tgHoldOutType.RentUseItem => HoldOutType.Rent,
                    _ => HoldOutType.Unknown,
                };
                _returnPosition.HoldOutProperties.HoldOutDuration = _gaebXmlPosition.UseDur;
                _returnPosition.HoldOutProperties.HoldOutDurationUnit = _gaebXmlPosition.UseDurLblTime switch
                {
                    tgUseDurLblTime.hour => HoldOutDurationUnit.Hours,
                    tgUseDurLblTime.day => HoldOutDurationUnit.Days,
                    tgUseDurLblTime.week => HoldOutDurationUnit.Weeks,
                    tgUseDurLblTime.month => HoldOutDurationUnit.Months,
                    tgUseDurLblTime.minute => HoldOutDurationUnit.Minutes,
                    _ => HoldOutDurationUnit.Unknown,
                };

                if (_gaebXmlPosition.ShouldSerializeRefBaseItem())
                {
                    // Referenced base items are stored as GAEB XML IDs in the finalizer, keyed by
                    // this position, rather than looked up here.
                    _finalizer.RetentionBasePositionGaebXmlIdsByRetentionPositions.Add(_returnPosition, _gaebXmlPosition.RefBaseItem.Select(r => r.IDRef).ToList());
                }
            }
        }

        /// <summary>
        /// Turns the collected splits into assignments in source order. A Qty split is taken as is,
        /// and a QtyPcnt split is a percentage of the position's current quantity: 25 of 200 gives
        /// 50, and on a lump sum reduced to quantity 1, 50 gives 0.5. Other element names leave the
        /// assignment quantity at its default.
        /// </summary>
        private void ReadQuantityAssignments(IEnumerable<tgQtySplit> qtySplits)
        {
            if (!qtySplits.Any()) return;
            foreach (var gaebXmlQuSplit in qtySplits)
            {
                var qtyAssignment = new QuantityAssignment();
                switch (gaebXmlQuSplit.ItemElementName)
                {
                    case ItemChoiceType1.Qty:
                        qtyAssignment.Quantity = gaebXmlQuSplit.Item;
                        break;
                    case ItemChoiceType1.QtyPcnt:
                        qtyAssignment.Quantity = (gaebXmlQuSplit.Item * _returnPosition.Quantity) * (decimal)0.01;
                        break;
                }

                if (gaebXmlQuSplit.ShouldSerializeCtlgAssign())
                {
                    var referencesToAdd = ProjectCatalogueReader.ReadCatalogueReferences(gaebXmlQuSplit.CtlgAssign, _finalizer.ServiceSpecification.ProjectCatalogues);
                    foreach (var reference in referencesToAdd)
                    {
                        qtyAssignment.CatalogueReferences.Add(reference);
                    }
                }

                _returnPosition.QuantityAssignments.Add(qtyAssignment);
            }
        }

        /// <summary>
        /// Creates one named component for each project price component, then fills the six
        /// optional unit-price components by their position. Get runs this before its quantity and
        /// lump-sum steps, which test whether any component holds values.
        /// </summary>
        private void AddPriceComponents()
        {
            if (_project.ProjectInformation.PriceComponents.Any())
            {
                foreach (var priceComponentName in _project.ProjectInformation.PriceComponents)
                {
                    _returnPosition.PriceComponents.Add(new PriceComponent(priceComponentName));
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
        /// Pads the list with unnamed components until the index exists: with two project
        /// components and only UPComp4 set, two unnamed components are added and index 3 receives
        /// the value.
        /// </summary>
        private void AddPriceComponentValue(int priceComponentIndex, decimal price)
        {
            while (_returnPosition.PriceComponents.Count < priceComponentIndex + 1)
            {
                _returnPosition.PriceComponents.Add(new PriceComponent());
            }
            _returnPosition.PriceComponents[priceComponentIndex].Values.Add(new Calculation());
            _returnPosition.PriceComponents[priceComponentIndex].Values[0].Formula = price.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Markup path: copy into a regular item, run the full Get, then register the markup item
        /// and the resulting position with the finalizer. The markup-based quantity and price are
        /// added only after Get, so Get's own total and quantity logic sees the position without
        /// them.
        /// </summary>
        private Position CastAddPositionToRegular(IConverterPlugin importPlugin)
        {
            CastFromAddPosition();
            // The return value is not needed, because the recursive call stores its position in
            // _returnPosition and replaces the one the outer call created.
            Get(importPlugin);
            _finalizer.ComplementionPositionsToProcess.Add(new CompletionPositionInformation(_gaebXmlAddPosition, _returnPosition));
            GetComplementaryPositionPrice();
            // Only IdentAsMark and AllInCat map to a specific complementing type; any other markup
            // type gives Undefined.
            if (_gaebXmlAddPosition.MarkupTypeSpecified)
            {
                _returnPosition.GaebComplementingType = _gaebXmlAddPosition.MarkupType switch
                {
                    tgMarkupType.IdentAsMark => PositionComplementingType.AllPreviousMarkedPositions,
                    tgMarkupType.AllInCat => PositionComplementingType.AllPreviousPositions,
                    _ => PositionComplementingType.Undefined,
                };
            }
            return _returnPosition;
        }

        private void GetComplementaryPositionPrice()
        {
            // A unit price already obtained from the copied item takes precedence, and the markup
            // values are then ignored.
            if (_returnPosition.UnitPrice != 0)
            {
                return;
            }

            if (_gaebXmlAddPosition.MarkupSpecified)
            {
                // Markup becomes a quantity with unit "%": a markup of 15 yields the quantity
                // formula "15" in percent.
                var calculatedQuantity = _gaebXmlAddPosition.Markup;
                _returnPosition.QuantityComponents.Add(new Calculation());
                _returnPosition.QuantityComponents[_returnPosition.QuantityComponents.Count - 1].Formula = calculatedQuantity.ToString(CultureInfo.InvariantCulture);
                _returnPosition.UnitTag = "%";
            }
            if (_gaebXmlAddPosition.ITMarkupSpecified)
            {
                // ITMarkup is a percentage turned into a factor: 5 becomes 0.05, stored in a new
                // price component appended after any existing ones.
                var itMarkup = _gaebXmlAddPosition.ITMarkup / 100;
                _returnPosition.PriceComponents.Add(new PriceComponent());
                _returnPosition.PriceComponents[_returnPosition.PriceComponents.Count - 1].Values.Add(new Calculation());
                _returnPosition.PriceComponents[_returnPosition.PriceComponents.Count - 1].Values[0].Formula = itMarkup.ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Builds a fresh regular item from the markup item's matching fields so Get can read it
        /// unchanged. Optional values and their Specified flags are copied only when set, so
        /// defaults remain otherwise; quantities, unit and markup values are not copied here.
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

            // COStatus is guarded by its ShouldSerialize check rather than a Specified flag, so it
            // is copied only when that check passes.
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

            // The two item-choice enums are distinct types, so each reference kind is mapped
            // explicitly; any other value keeps the new item's default.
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

        /// <summary>
        /// Sets service type, price type and position type, alternative-group links,
        /// execution-description references and repetition links. Later steps here can override
        /// earlier ones; the Offer-phase check, for example, may set WithoutTotal on any position.
        /// </summary>
        private void ReadPositionClassification()
        {
            if (_gaebXmlPosition.HourItSpecified && _gaebXmlPosition.HourIt == tgYesNo.Yes)
            {
                _returnPosition.ServiceType = ServiceType.HourlyPaidWork;
            }
            // Provisional items are optional, and only WithoutTotal also keeps them out of the
            // total. Otherwise, an alternative number other than "0" marks an alternative
            // position.
            if (_gaebXmlPosition.ProvisSpecified && _gaebXmlPosition.Provis == tgProvis.WithoutTotal)
            {
                _returnPosition.PriceType = PriceType.WithoutTotal;
                _returnPosition.PositionType = PositionType.Optional;
            }
            else if (_gaebXmlPosition.ProvisSpecified && _gaebXmlPosition.Provis == tgProvis.WithTotal)
            {
                _returnPosition.PositionType = PositionType.Optional;
            }
            else if (_gaebXmlPosition.ShouldSerializeALNSerNo() && _gaebXmlPosition.ALNSerNo.Trim() != "0")
            {
                _returnPosition.PriceType = PriceType.WithoutTotal;
                _returnPosition.PositionType = PositionType.Alternative;
            }

            // Alternative Group Number
            // Just make sure it's positive.
            // From the GAEB standard: "Alle Positionen, die nur alternativ ausgeführt werden, müssen eine positive
            // Nummer ungleich 0 erhalten. ALN-Gruppen mit negativen Nummern dürfen nicht gedruckt werden."
            // Also, they are the same as "group identifier" in the internal object model
            int groupNumber;
            // A group "-3" parses to 3 and is stored as the identifier; a non-numeric group gets
            // no identifier but still takes part in the base lookup by its raw string.
            if (_gaebXmlPosition.ShouldSerializeALNGroupNo())
            {
                var groupIdentifier = _gaebXmlPosition.ALNGroupNo;
                if (int.TryParse(groupIdentifier, out groupNumber))
                {
                    if (groupNumber < 0) groupNumber *= -1;
                    _returnPosition.AlternativeGroupIdentifier = groupNumber;
                }

                // The serial number is trimmed and its minus sign dropped, so "-2 " becomes "2"; a
                // missing number counts as "0", which means a base position.
                var altAlnPositionIdentifierString = (_gaebXmlPosition.ShouldSerializeALNSerNo()) ? _gaebXmlPosition.ALNSerNo.Trim().TrimStart('-') : "0";

                // Only the first base position of a group is registered; a later "0" in the same
                // group changes nothing here.
                if (altAlnPositionIdentifierString == "0" && !_basePositionIdsByGroupIdentifier.ContainsKey(groupIdentifier))
                {
                    // Consider the currently processed position to be the base alternative position
                    // for later reference by other alternative positions
                    _basePositionIdsByGroupIdentifier.Add(groupIdentifier, _returnPosition.Id);
                }
                else if (altAlnPositionIdentifierString != "0")
                {
                    // If there is an included number, the current position is an alternative position
                    // However, it can only have a group identifier and position number if there's already a
                    // base alternative position
                    _returnPosition.PriceType = PriceType.WithoutTotal;
                    _returnPosition.PositionType = PositionType.Alternative;
                    // Without a registered base, the position stays an alternative but gets no
                    // AlternativeTo and no identifier from this block.
                    if (_basePositionIdsByGroupIdentifier.ContainsKey(groupIdentifier))
                    {
                        // AlternativeTo takes the base Id registered by an earlier position, and
                        // the identifier is the trimmed, unsigned serial number.
                        _returnPosition.AlternativeTo = _basePositionIdsByGroupIdentifier[groupIdentifier];
                        if(int.TryParse(altAlnPositionIdentifierString, out var alternativeIdentifierNumber))
                        {
                            _returnPosition.AlternativeIdentifier = alternativeIdentifierNumber;
                        }
                    }
                }
            }

            // Otherwise the raw serial number is parsed and its sign dropped: "-2" gives 2, and a
            // base position's "0" gives 0.
            if (_gaebXmlPosition.ShouldSerializeALNSerNo())
            {
                // Alternative Position Number, unless already set from a base alternative position
                if (!_returnPosition.AlternativeIdentifier.HasValue &&
                    int.TryParse(_gaebXmlPosition.ALNSerNo, out var alternativeIdentifier))
                {
                    if (alternativeIdentifier < 0) alternativeIdentifier *= -1;
                    _returnPosition.AlternativeIdentifier = alternativeIdentifier;
                }
            }

            // Each position records at most one execution-description reference, by its GAEB XML
            // ID.
            if (_gaebXmlPosition.ItemElementName == ItemChoiceType.RefPerfNo &&
                !string.IsNullOrWhiteSpace(_gaebXmlPosition.Item?.IDRef) &&
                !_finalizer.ExecutionDescriptionReferencesByPositionId.ContainsKey(_returnPosition.Id))
            {
                _finalizer.ExecutionDescriptionReferencesByPositionId.Add(_returnPosition.Id, _gaebXmlPosition.Item.IDRef);
            }

            // Positions without a total price are marked as planned in this exchange phase,
            // unless a complementing position supplies a total price markup
            if (_finalizer.Project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Offer &&
                !_gaebXmlPosition.ITSpecified &&
                _gaebXmlAddPosition?.ITMarkupSpecified != true)
            {
                // In the Offer phase this overrides any price type set above, including for
                // optional items with total; a markup item with ITMarkup is exempt.
                _returnPosition.PriceType = PriceType.WithoutTotal;
            }

            // Repetition
            if (_gaebXmlAddPosition == null)
            {
                // Only regular items take part. A Ref item becomes the latest base, and a Rep item
                // either names its base by ID, which is stored in the helper, or falls back to the
                // latest base. An item without RefDescr clears the latest base so that later Rep
                // items do not attach across it.
                if (_gaebXmlPosition.RefDescrSpecified)
                {
                    if (_gaebXmlPosition.RefDescr == tgRefDescr.Ref)
                    {
                        // New base position
                        _repetitionPositionHelper.LastEncounteredBasePositionId = _returnPosition.Id;
                        // Returning here skips the Rep checks, which are all that remain in the
                        // method.
                        return;
                    }
                    if (_gaebXmlPosition.RefDescr == tgRefDescr.Rep &&
                        _gaebXmlPosition.ShouldSerializeItem() &&
                        _gaebXmlPosition.ItemElementName == ItemChoiceType.RefRNo)
                    {
                        // Explicit repetition position, with reference
                        if (!string.IsNullOrWhiteSpace(_gaebXmlPosition.Item?.IDRef))
                        {
                            // The base is kept as a GAEB XML ID keyed by this position, since the
                            // referenced base may not have been converted yet.
                            _repetitionPositionHelper.BasePositionGaebXmlIdsByRepetitionPositions.Add(_returnPosition, _gaebXmlPosition.Item.IDRef);
                            return;
                        }
                    }
                    // When there is no latest base, a Rep item without an explicit reference gets
                    // no repetition link.
                    if (_gaebXmlPosition.RefDescr == tgRefDescr.Rep &&
                        _repetitionPositionHelper.LastEncounteredBasePositionId != null)
                    {
                        // Repetition Item (as per GAEB specification), implicit reference
                        // Uncertain how Item Tag is supposed to look, so just trust the RefDescr value to be correct
                        _returnPosition.RepetitionTo = _repetitionPositionHelper.LastEncounteredBasePositionId;
                        return;
                    }
                }
                else
                {
                    // No RefDescr specified, so there is no base position to refer to
                    _repetitionPositionHelper.LastEncounteredBasePositionId = null;
                }
            }
        }
    }
}
