/*
 * Converts one GAEB XML 3.3 item, either a regular tgItem or a markup (complementing)
 * tgMarkupItem, into a Position. Get fills a new Position in a fixed order: identifiers and flags,
 * price and labour components, quantities and status, descriptions, item number, tax and
 * classification, then derived quantities or prices, lump-sum correction, quantity assignments,
 * takeoff rows, hold-out data and price catalogue data. A markup item given alone is first copied
 * into a synthetic tgItem, then converted by re-entering Get, and finally given its complementing
 * price and type. Some results cannot be resolved from one item alone and are recorded for later
 * steps: base positions for alternatives in a dictionary the caller supplies, repetition state in
 * RepetitionPositionHelper, and references and complementing positions in the Finalizer. An
 * optional import plugin is notified before and after each conversion.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3_2019.ServiceSpecification.Elements.PositionElements;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using Dravitia.REB.Formulas;
using Dravitia.REB.Formulas.Serialization;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3_2019.ServiceSpecification.Elements
{
    /// <summary>
    /// Holds one source item and the Position being built. Each Get call replaces _returnPosition,
    /// and the markup path also replaces _gaebXmlPosition, so one instance converts one item at a
    /// time.
    /// </summary>
    internal class GetPosition
    {
        /// <summary>
        /// Copied onto the new Position and passed to the item number assignment.
        /// </summary>
        private readonly int _hierarchyLevel;
        /// <summary>
        /// Tax rate of the enclosing group. When non-null it replaces the position's own tax rate,
        /// unless the position uses a different tax rate.
        /// </summary>
        private readonly decimal? _parentServSpecGroupTaxRateOverride;
        private readonly Project _project;
        /// <summary>
        /// Not readonly because CastFromAddPosition replaces it with a tgItem built from the markup
        /// item.
        /// </summary>
        private tgItem _gaebXmlPosition;
        /// <summary>
        /// Set only by the markup constructor. Whether it is non-null chooses the markup-specific
        /// branches throughout Get and ReadPositionClassification.
        /// </summary>
        private readonly tgMarkupItem _gaebXmlAddPosition;
        /// <summary>
        /// The result under construction. Get creates it anew on every call, and the private
        /// helpers all write into it.
        /// </summary>
        private Position _returnPosition;
        private readonly Finalizer _finalizer;
        private readonly string _precedingItemNumber;
        /// <summary>
        /// Maps the raw ALNGroupNo string to the Id of the first base position seen for that group.
        /// ReadPositionClassification adds base positions to it and reads it for alternatives, so
        /// the same instance must be passed for all items of a specification.
        /// </summary>
        private Dictionary<string, Guid> _basePositionIdsByGroupIdentifier;
        /// <summary>
        /// Carries the last base position Id between successive items. It is only read or written
        /// when no markup item is present, which is why the markup constructor takes no helper.
        /// </summary>
        private readonly RepetitionPositionHelper _repetitionPositionHelper;
        private readonly GAEBHtmlReader _gaebHtmlReader;
        /// <summary>
        /// Import options. They decide whether complementing data is copied into catalogues and
        /// whether lump-sum items keep differing quantities.
        /// </summary>
        private readonly GaebImportConverterOptions _options;

        /// <summary>
        /// Constructor for a regular item. A null project, item or finalizer throws
        /// ArgumentNullException without a parameter name, and a null HTML reader throws with its
        /// name. The remaining arguments are stored unchecked.
        /// </summary>
        public GetPosition(Project givenProject, tgItem givenGaebXmlPosition, Finalizer givenFinalizer, string givenPrecedingItemNumber, decimal? serviceSpecificationGroupTaxRate, Dictionary<string, Guid> basePositionIdsByGroupIdentifier, RepetitionPositionHelper repetitionPositionHelper, GAEBHtmlReader gaebHtmlReader, GaebImportConverterOptions options, int hierarchyLevel = 0)
        {
            if (givenProject == null || givenGaebXmlPosition == null || givenFinalizer == null) { throw new ArgumentNullException(); }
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
        /// Constructor for a markup item. _gaebXmlPosition stays null until Get turns the markup
        /// item into a tgItem.
        /// </summary>
        public GetPosition(Project givenProject, tgMarkupItem givenGaebXmlAddPosition, Finalizer givenFinalizer, string givenPrecedingItemNumber, decimal? serviceSpecificationGroupTaxRate, Dictionary<string, Guid> basePositionIdsByGroupIdentifier, GAEBHtmlReader gaebHtmlReader, GaebImportConverterOptions options, int hierarchyLevel = 0)
        {
            if (givenProject == null || givenGaebXmlAddPosition == null || givenFinalizer == null) { throw new ArgumentNullException(); }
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
        /// Returns the converted Position. The plugin, when given, receives the start and end hooks
        /// with the markup item if there is one, and with the regular item otherwise.
        /// </summary>
        public Position Get(IConverterPlugin importPlugin = null)
        {
            // A fresh Position on each call keeps the outer call on the markup path from leaking
            // state into the inner Get call.
            _returnPosition = new Position
            {
                HierarchyLevel = _hierarchyLevel
            };

            // If only a gaeb add position has been provided, the position can be converted using the
            // regular AddPosition
            if (_gaebXmlAddPosition != null && _gaebXmlPosition == null)
            {
                // On the markup path this outer call ends here. The cast makes _gaebXmlPosition
                // non-null, so the inner Get runs the full conversion, including the plugin hooks,
                // and does not come back to this branch.
                return CastAddPositionToRegular(importPlugin);
            }

            // After the cast both fields are set. The plugin therefore still sees the original
            // markup item, not the synthetic tgItem.
            if (_gaebXmlAddPosition != null)
            {
                importPlugin?.HandlePositionStart(_returnPosition, _gaebXmlAddPosition);
            }
            else
            {
                importPlugin?.HandlePositionStart(_returnPosition, _gaebXmlPosition);
            }

            // This item is a main group item
            if (_gaebXmlPosition.KeyItSpecified && _gaebXmlPosition.KeyIt == tgYesNo.Yes)
            {
                _returnPosition.IsMainPosition = true;
            }
            // The ID is kept only when the element is serialisable and not blank.
            if (_gaebXmlPosition.ShouldSerializeID() && !string.IsNullOrWhiteSpace(_gaebXmlPosition.ID))
            {
                _returnPosition.GaebXmlId = _gaebXmlPosition.ID;
            }
            // Getting GUID if it exists
            if (_gaebXmlPosition.ShouldSerializeGUID() && Guid.TryParse(_gaebXmlPosition.GUID, out var positionId))
            {
                _returnPosition.Id = positionId;
            }

            // An addendum number might exist for addendum positions
            if (!string.IsNullOrWhiteSpace(_gaebXmlPosition.CONo))
            {
                _returnPosition.AddendumNumber = _gaebXmlPosition.CONo;
            }

            if (_gaebXmlPosition.ShouldSerializeCOStatus())
            {
                _returnPosition.AddendumStatus = AddendumStatusConverter.ToAvaAddendumStatus(_gaebXmlPosition.COStatus);
            }

            // GAEB defines a certain amount of price components
            AddPriceComponents();

            #region Time/Labour component
            // TimeQu becomes one labour time formula in invariant culture. For example, 1.5 is
            // written as "1.5" whatever the current culture is.
            if (_gaebXmlPosition.TimeQuSpecified)
            {
                _returnPosition.LabourComponents.Values.Add(new Calculation());
                _returnPosition.LabourComponents.Values[0].Formula = _gaebXmlPosition.TimeQu.ToString(CultureInfo.InvariantCulture);
            }
            #endregion

            #region Price Reminder
            // Applies the price reminder (UP) of the item to the position.
            if (_gaebXmlPosition.ShouldSerializeUP())
            {
                PositionPriceReminderReader.ReadPriceReminderForPosition(_returnPosition, _gaebXmlPosition.UP);
            }
            #endregion

            #region Catalogue assignment
            // Catalogue references are resolved against the project catalogues of the finalizer's
            // service specification.
            if (_gaebXmlPosition.ShouldSerializeCtlgAssign())
            {
                var catalogueReferences = ProjectCatalogueReader.ReadCatalogueReferences(_gaebXmlPosition.CtlgAssign, _finalizer.ServiceSpecification.ProjectCatalogues);
                foreach (var catalogueReference in catalogueReferences)
                {
                    _returnPosition.CatalogueReferences.Add(catalogueReference);
                }
            }

            // The GAEB AddPosition has certain netto prices, which might not appear in the position 
            // and can only be extracted through the addition.
            // We assign an additional price catalogue data object with these values
            if (_gaebXmlAddPosition != null && _options.ReadOriginalComplementingPositionDataIntoCatalogues)
            {
                var itUnrounded = _gaebXmlAddPosition.IT; // Netto Position prices
                var itMarkupUnrounded = _gaebXmlAddPosition.ITMarkup; // Netto Complementation Price
                var markupUnrounded = _gaebXmlAddPosition.Markup; // Netto Complementation Percentage

                // The IT, ITMarkup and Markup values are passed exactly as read from the markup
                // item, so the original amounts survive alongside the recomputed position.
                GaebComplementingPositionCatalogueUtility.AddComplementingPositionDataCatalogue(_returnPosition, _finalizer, itUnrounded, itMarkupUnrounded, markupUnrounded);
            }
            #endregion

            // Set only when the element is specified and Yes. Otherwise the default is kept.
            if (_gaebXmlPosition.NotOfferedSpecified && _gaebXmlPosition.NotOffered == tgYes.Yes)
            {
                _returnPosition.NotOffered = true;
            }

            /* QUANTITY ASSIGNMENT */
            var gaebQuantityAssignments = new List<tgQtySplit>();
            /* QUANTITY ASSIGNMENT */

            #region Quantity
            // The quantity takeoffs are contained in the items, which can be either decimals or gaeb qty splits
            if (_gaebXmlPosition.Items != null && _gaebXmlPosition.Items.Count > 0)
            {
                var amountToBeEntered = false; // This way we can check that a quantity yes and a quantity formula have not been assigned to the same position
                var quantityInfoWasAssigned = false; // Same
                // Each decimal adds its own quantity component, so [10, 5] gives the formulas "10"
                // and "5". Splits and a tgYes exclude each other depending on order: a tgYes after
                // a split, or a split after a tgYes, reaches the throw. Any other element type
                // also throws.
                foreach (var gaebPositionQuantity in _gaebXmlPosition.Items)
                {
                    if (gaebPositionQuantity is decimal quantity) // Quantity is a massenansatz
                    {
                        _returnPosition.QuantityComponents.Add(new Calculation());
                        _returnPosition.QuantityComponents[_returnPosition.QuantityComponents.Count - 1].Formula = quantity.ToString(CultureInfo.InvariantCulture);
                    }
                    else if (gaebPositionQuantity is tgQtySplit quantityAssignment && amountToBeEntered == false) // yes/no quantity  Mengenangabe
                    {
                        gaebQuantityAssignments.Add(quantityAssignment);
                        quantityInfoWasAssigned = true;
                    }
                    else if (gaebPositionQuantity is tgYes && quantityInfoWasAssigned == false)
                    {
                        amountToBeEntered = true;
                    }
                    else
                    {
                        // Aborts the whole conversion of this position. No partial Position is
                        // returned.
                        throw new ArgumentException("Quantity assignment must be of type decimal, tgQtySplit or tgYes and there can either be a free quantity or quantity assignments, not both.");
                    }
                }

                if (amountToBeEntered) // Menge vom AN anzugeben
                {
                    _returnPosition.AmountToBeEnteredByBidder = true;
                }
            }
            // PredQty is copied into the estimated quantity. Other choices of Item1 are ignored.
            if (_gaebXmlPosition.ShouldSerializeItem1ElementName() && _gaebXmlPosition.Item1ElementName == Item1ChoiceType.PredQty) // only valid for position with item, not with item1
            {
                _returnPosition.EstimatedQuantity = _gaebXmlPosition.Item1;
            }
            // Getting unit tag
            if (_gaebXmlPosition.ShouldSerializeQU())
            {
                _returnPosition.UnitTag = _gaebXmlPosition.QU;
            }

            // Comission status Auftragsstatus
            if (_gaebXmlPosition.AcceptedSpecified)
            {
                // Only AltAccept and BasReject change the commission status. Any other value
                // leaves the default.
                switch (_gaebXmlPosition.Accepted)
                {
                    case tgAccepted.AltAccept: // position was comissioned Z1
                        _returnPosition.ComissionStatus = ComissionStatus.Commissioned;
                        break;
                    case tgAccepted.BasReject: // position was not comissioned Z0
                        _returnPosition.ComissionStatus = ComissionStatus.Removed;
                        break;
                    default:
                        break;
                }
            }
            // This runs after Accepted, so NotAppl = Yes forces Removed even when AltAccept had
            // set Commissioned.
            if (_gaebXmlPosition.NotApplSpecified)
            {
                switch (_gaebXmlPosition.NotAppl)
                {
                    case tgYesNo.Yes:
                        _returnPosition.ComissionStatus = ComissionStatus.Removed;
                        break;
                    default:
                        break;
                }
            }
            #endregion

            #region SubDescr               
            // Each sub description is converted on its own with the shared HTML reader and
            // appended in document order.
            if (_gaebXmlPosition.SubDescr != null && _gaebXmlPosition.SubDescr.Count > 0)
            {
                foreach (var subDescription in _gaebXmlPosition.SubDescr)
                {
                    _returnPosition.SubDescriptions.Add(new GetSubDescription(subDescription, _gaebHtmlReader).Get());
                }
            }
            #endregion

            #region Description part

            DeserializedDescription positionDescription = null;
            // The text comes from Description together with BidComm, from Description alone, or
            // from BidComm alone. With neither, positionDescription stays null and the text fields
            // keep their defaults.
            if (_gaebXmlPosition.ShouldSerializeDescription() && _gaebXmlPosition.Description != null)
            {
                if (!string.IsNullOrWhiteSpace(_gaebXmlPosition.Description.ID))
                {
                    _returnPosition.DescriptionId = _gaebXmlPosition.Description.ID;
                }

                if (_gaebXmlPosition.ShouldSerializeBidComm() && _gaebXmlPosition.BidComm != null)
                {
                    // The Select runs lazily, so each BidComm element is serialised only when
                    // DeserializeDescription enumerates the sequence.
                    positionDescription = _gaebHtmlReader.DeserializeDescription(_gaebXmlPosition.Description.Serialize(), _gaebXmlPosition.BidComm.Select(bidComm => bidComm.Serialize()));
                }
                else
                {
                    positionDescription = _gaebHtmlReader.DeserializeDescription(_gaebXmlPosition.Description.Serialize(), null);
                }
            }
            else if (_gaebXmlPosition.BidComm != null && _gaebXmlPosition.BidComm.Count > 0)
            {
                positionDescription = _gaebHtmlReader.DeserializeDescription(null, _gaebXmlPosition.BidComm.Select(bidComm => bidComm.Serialize()));
            }

            if (positionDescription != null)
            {
                _returnPosition.HtmlLongText = positionDescription.HtmlLongText;
                _returnPosition.HtmlShortText = positionDescription.HtmlShortText;
                _returnPosition.AdditionType = positionDescription.AdditionType;
            }

            #endregion

            #region Item number
            // Uses RNoPart and RNoIndex, the preceding item number and the hierarchy level. On the
            // markup path RNoPart and RNoIndex were copied over by CastFromAddPosition.
            _returnPosition.HandleGaebXmlPositionItemNumberAssignment(_project, _gaebXmlPosition.RNoPart, _gaebXmlPosition.RNoIndex, _precedingItemNumber, _finalizer, _hierarchyLevel);
            #endregion

            #region Complementation bool

            // Complemented is written only when MarkupIt is specified. Otherwise the Position
            // default stays.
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
                    default:
                        break;
                }
            }
            #endregion

            #region Price Composition Bool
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
                    default:
                        break;
                }
            }
            // Even without UPBkdn = Yes, a price composition is required when UPComp1 or TimeQu is
            // present in the Grant, Offer or Undefined phase of the first service specification.
            // For example, UPComp1 in Offer with UPBkdn = No ends up true.
            if (!_returnPosition.PriceCompositionRequired)
            {
                if (_gaebXmlPosition.UPComp1Specified || _gaebXmlPosition.TimeQuSpecified)
                {
                    if (_project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Grant
                        || _project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Offer
                        || _project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Undefined
                        )
                    {
                        _returnPosition.PriceCompositionRequired = true;
                    }
                }
            }
            #endregion

            #region Value added tax
            if (_gaebXmlPosition.VATSpecified)
            {
                // VAT is a percentage, so 19 becomes 0.19. It is stored only when it differs from
                // the specification's rate, so a VAT equal to the specification's rate is not
                // stored on the position.
                var taxRate = _gaebXmlPosition.VAT * 0.01m;
                if (taxRate != _project.ServiceSpecifications[0].PriceInformation.TaxRate)
                {
                    _returnPosition.TaxRate = taxRate;
                }
            }

            // If there is a tax rate override for the service specification group,
            // it has priority over a tax rate on the position itself
            if (_parentServSpecGroupTaxRateOverride != null && !_returnPosition.UseDifferentTaxRate)
            {
                _returnPosition.TaxRate = _parentServSpecGroupTaxRateOverride.Value;
            }
            #endregion

            // Getting discounts                 
            if (_gaebXmlPosition.DiscountPcntSpecified)
            {
                // Percent to factor: 5 becomes 0.05. This factor feeds the quantity derivation
                // below.
                _returnPosition.DeductionFactor = _gaebXmlPosition.DiscountPcnt / 100;
            }

            // Getting Classifications
            ReadPositionClassification();

            // QUANTITY
            if (!_returnPosition.QuantityComponents.Any() && _gaebXmlPosition.ShouldSerializeIT())
            {
                if (_gaebXmlPosition.IT != 0 && _returnPosition.UnitPrice != 0)
                {
                    var quantity = _returnPosition.DeductionFactor == 1 ? _gaebXmlPosition.IT / _returnPosition.UnitPrice : (_gaebXmlPosition.IT / _returnPosition.UnitPrice) / (1 - _returnPosition.DeductionFactor);
                    _returnPosition.QuantityComponents.Add(new Calculation() { Formula = quantity.ToString(CultureInfo.InvariantCulture) });
                }
                else if (_gaebXmlAddPosition == null && _gaebXmlPosition.IT != 0 && !_gaebXmlPosition.ShouldSerializeUP() && _finalizer.Project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Offer)
                {
                    _returnPosition.SetTotalPrice(_gaebXmlPosition.IT);
                }
                else if (_gaebXmlPosition.IT == 0)
                {
                    // A zero total is turned into an explicit quantity of "0".
                    _returnPosition.QuantityComponents.Add(new Calculation() { Formula = "0" });
                }
            }

            // If lump sum is true, the position's quantity is set to one, and therefore some values in the time/quantity component need to be corrected.
            if (_gaebXmlPosition.LumpSumItemSpecified && _gaebXmlPosition.LumpSumItem == tgYesNo.Yes)
            {
                _returnPosition.IsLumpSum = true;

                // Only correct the QTO here, if the "AllowLumpSumItemsWithDifferingQuantities" import option is false
                if (_options?.AllowLumpSumItemsWithDifferingQuantities != true)
                {
                    // The total to carry into the unit price after the quantity is forced to 1. If
                    // UnitPrice differs from TotalPrice, that total is used: quantity 4 at 25
                    // gives 100, and the unit price becomes 100. With no component values and a
                    // non-zero IT, IT is used. A result of 0 leaves the unit price unchanged.
                    var totalPricePreCorrection = default(decimal);
                    if (_returnPosition.UnitPrice != _returnPosition.TotalPrice)
                    {
                        totalPricePreCorrection = _returnPosition.TotalPrice;
                    }
                    else if (_returnPosition.PriceComponents.All(pc => !pc.Values.Any())
                        && _gaebXmlPosition.ShouldSerializeIT()
                        && _gaebXmlPosition.IT != 0)
                    {
                        totalPricePreCorrection = _gaebXmlPosition.IT;
                    }

                    // Labour time is read before SetQuantity(1). If the total then changes, the
                    // own hourly wage is cleared and the earlier total time is appended as a
                    // labour formula.
                    var labourTimePreCorrection = _returnPosition.LabourComponents.TotalTime;

                    _returnPosition.SetQuantity(1);
                    if (totalPricePreCorrection != 0)
                    {
                        _returnPosition.SetUnitPrice(totalPricePreCorrection);
                    }
                    if (labourTimePreCorrection != 0 && _returnPosition.LabourComponents.TotalTime != labourTimePreCorrection)
                    {
                        _returnPosition.LabourComponents.HourlyWage = 0;
                        _returnPosition.LabourComponents.UseOwnHourlyWage = false;
                        _returnPosition.LabourComponents.Values.Add(new Calculation() { Formula = labourTimePreCorrection.ToString(CultureInfo.InvariantCulture) });
                    }
                }
            }

            // A position with a quantity and a total but no price or labour values takes IT as its
            // total while keeping the quantity. For example, quantity 5 with IT 50 calls
            // SetTotalPriceAndKeepQuantity(50).
            if (_returnPosition.QuantityComponents.Any() && _gaebXmlPosition.ShouldSerializeIT() && _gaebXmlPosition.IT != 0 && _returnPosition.Quantity != 0)
            {
                if (!_returnPosition.PriceComponents.Any(pc => pc.Values.Any()) && !_returnPosition.LabourComponents.Values.Any())
                {
                    _returnPosition.SetTotalPriceAndKeepQuantity(_gaebXmlPosition.IT);
                }
            }

            // Called after all quantity changes, so a QtyPcnt split multiplies the final Quantity.
            ReadQuantityAssignments(gaebQuantityAssignments);

            #region References and classifications
            if (_gaebXmlPosition.ShouldSerializeDescription())
            {
                // Standards references are read from the same Description element that supplied
                // the texts.
                StandardsReferenceReader.ReadStandardReferences(_returnPosition, _gaebXmlPosition.Description);
            }
            #endregion

            #region Material references
            if (_gaebXmlPosition.ShouldSerializeProduct())
            {
                // Product data is written straight into _returnPosition by GetProductData.
                new GetProductData(_gaebXmlPosition.Product, _returnPosition, _gaebHtmlReader).Get();
            }
            #endregion

            #region QtyDeterm (Quantity Takeoff)
            // Takeoff rows replace every quantity component. The previous total is remembered so
            // that it can be restored afterwards.
            if (_gaebXmlPosition.ShouldSerializeQtyDeterm()
                 && _gaebXmlPosition.QtyDeterm.ShouldSerializeQDetermItem()
                 && _gaebXmlPosition.QtyDeterm.QDetermItem.Any())
            {
                var totalQuantity = _returnPosition.Quantity;

                _returnPosition.QuantityComponents.Clear();

                // Only rows of exactly 80 characters are parsed. Their first two characters are
                // replaced, so the parsed string is still 80 characters long. Blank or
                // other-length rows are dropped without an error.
                var rebRows = _gaebXmlPosition.QtyDeterm.QDetermItem
                    .Select(qdi => new
                    {
                        Row = qdi.QTakeoff?.Row,
                        CtlgAssign = qdi.CtlgAssign,
                        qdi
                    })
                    .Where(gr => !string.IsNullOrWhiteSpace(gr.Row) && gr.Row.Length == 80)
                    .Select(gr =>
                    {
                        // Creating "V3" rows with an old Rev header, so the converter can properly parse it
                        var row = REBRowDeserializer.ReadSingleRow("11" + gr.Row.Substring(2));
                        // The BVBS explanation is copied only onto takeoff rows, and only when the
                        // source item carries one.
                        if (row is QuantityTakeoffRow r && gr.qdi.ShouldSerializeBvbsExplanation())
                        {
                            r.BvbsExplanation = gr.qdi.BvbsExplanation;
                        }
                        return new
                        {
                            Row = row,
                            CtlgAssign = gr.CtlgAssign
                        };
                    })
                    .ToList();

                // Callback for the REB converter. It finds the source row by == against the parsed
                // row object and copies that row's catalogue assignments onto the resulting
                // calculation. Rows without assignments add nothing.
                void processCatalogAssignments(QuantityTakeoffRowBase qtoRow, Calculation calculation)
                {
                    var ctlgAssign = rebRows.FirstOrDefault(r => r.Row == qtoRow)?.CtlgAssign;
                    if (ctlgAssign != null && ctlgAssign.Any())
                    {
                        var catalogueReferences = ProjectCatalogueReader.ReadCatalogueReferences(ctlgAssign, _finalizer.ServiceSpecification.ProjectCatalogues);
                        foreach (var catalogueReference in catalogueReferences)
                        {
                            calculation.CatalogueReferences.Add(catalogueReference);
                        }
                    }
                }

                // Appends the calculations in the order the converter produces them from the row
                // list.
                foreach (var calculationRow in REBRowConverter.ConvertUngroupedRowsToCalculations(rebRows.Select(r => r.Row).ToList(), null, processCatalogAssignments))
                {
                    _returnPosition.QuantityComponents.Add(calculationRow);
                }

                if (_returnPosition.Quantity != totalQuantity)
                {
                    // Keeps the earlier total. For example, a total of 100 with rows summing to
                    // 97.5 appends "2.5", and rows summing to more than the total append a
                    // negative value.
                    var deviation = totalQuantity - _returnPosition.Quantity;
                    _returnPosition.QuantityComponents.Add(new Calculation() { Formula = deviation.ToString(CultureInfo.InvariantCulture) });
                }
            }
            #endregion

            #region Hold Out item

            // Hold-out data may add a retention entry to the finalizer keyed by this position.
            ReadHoldOutProperties();

            #endregion

            #region Price catalogue
            // Price catalogue data is read last. It only adds data and does not change prices or
            // quantities.
            ReadPriceCatalogueData();
            #endregion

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
        /// PriceCatalogueData is created at the first specified range value. If none is specified,
        /// the property is left as it was.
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
        /// Hold-out data is written only when HoldOutType is serialisable. Unmapped type or unit
        /// values become Unknown, and UseDur is copied as it is.
        /// </summary>
        private void ReadHoldOutProperties()
        {
            if (_gaebXmlPosition.ShouldSerializeHoldOutType())
            {
                _returnPosition.HoldOutProperties = new PositionHoldOutProperties();
                _returnPosition.HoldOutProperties.HoldOutType = _gaebXmlPosition.HoldOutType switch
                {
                    tgHoldOutType.BaseUseItem => HoldOutType.Base,
                    tgHoldOutType.ExtUseItem => HoldOutType.Extension,
                    tgHoldOutType.RentUseItem => HoldOutType.Rent,
                    _ => HoldOutType.Unknown
                };
                _returnPosition.HoldOutProperties.HoldOutDuration = _gaebXmlPosition.UseDur;
                _returnPosition.HoldOutProperties.HoldOutDurationUnit = _gaebXmlPosition.UseDurLblTime switch
                {
                    tgUseDurLblTime.day => HoldOutDurationUnit.Days,
                    tgUseDurLblTime.hour => HoldOutDurationUnit.Hours,
                    tgUseDurLblTime.minute => HoldOutDurationUnit.Minutes,
                    tgUseDurLblTime.month => HoldOutDurationUnit.Months,
                    tgUseDurLblTime.week => HoldOutDurationUnit.Weeks,
                    _ => HoldOutDurationUnit.Unknown
                };
                if (_gaebXmlPosition.ShouldSerializeRefBaseItem())
                {
                    // The referenced base item IDs are stored in the finalizer against this
                    // Position, which lets later processing link retention positions to their base
                    // positions.
                    _finalizer.RetentionBasePositionGaebXmlIdsByRetentionPositions.Add(_returnPosition, 
                        _gaebXmlPosition.RefBaseItem.Select((r) => r.IDRef).ToList());
                }
            }
        }

        /// <summary>
        /// Each split becomes one QuantityAssignment, with its GUID kept when it parses. Qty is
        /// absolute. QtyPcnt is a percentage of the position quantity: 25 with Quantity 80 gives
        /// 20. Any other element name leaves Quantity at its default.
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
                if (qtySplit.ShouldSerializeGUID() && Guid.TryParse(qtySplit.GUID, out var quantityAssignmentGuid))
                {
                    quantityAssignment.Id = quantityAssignmentGuid;
                }

                switch (qtySplit.ItemElementName)
                {
                    case ItemChoiceType1.Qty: // total quantity
                        quantityAssignment.Quantity = qtySplit.Item;
                        break;
                    case ItemChoiceType1.QtyPcnt: // simple quantity
                        quantityAssignment.Quantity = qtySplit.Item * _returnPosition.Quantity * 0.01m;
                        break;
                }

                if (qtySplit.ShouldSerializeCtlgAssign())
                {
                    // Catalogue references of a split are resolved against the same project
                    // catalogues as those of the position.
                    var catalogueReferences = ProjectCatalogueReader.ReadCatalogueReferences(qtySplit.CtlgAssign, _finalizer.ServiceSpecification.ProjectCatalogues);
                    foreach (var catalogueReference in catalogueReferences)
                    {
                        quantityAssignment.CatalogueReferences.Add(catalogueReference);
                    }
                }

                _returnPosition.QuantityAssignments.Add(quantityAssignment);
            }
        }

        /// <summary>
        /// Creates one component per project designation, in project order. UPComp1 to UPComp6 then
        /// go to indices 0 to 5.
        /// </summary>
        private void AddPriceComponents()
        {
            if (_project.ProjectInformation.PriceComponents.Any())
            {
                foreach (var pcDesignation in _project.ProjectInformation.PriceComponents)
                {
                    _returnPosition.PriceComponents.Add(new PriceComponent(pcDesignation));
                }
            }
            if (_gaebXmlPosition.UPComp1Specified)
            {
                // position has a price for the first price component, it already exists
                AddPriceComponentValue(0, _gaebXmlPosition.UPComp1);
            }
            if (_gaebXmlPosition.UPComp2Specified)
            {
                // position has a price for the 2nd price component, it already exists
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
        /// Adds unnamed components until the index exists. For example, with two project
        /// designations, UPComp4 appends two components and fills index 3. The formula is written
        /// into the first value entry of that component.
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
        /// Order matters. The cast comes first, then Get re-creates _returnPosition and converts it
        /// fully, then the position is registered with the finalizer, and only then are the price
        /// and type filled in. The position returned is the one built by the inner Get.
        /// </summary>
        private Position CastAddPositionToRegular(IConverterPlugin importPlugin)
        {
            CastFromAddPosition();

            // We're using the regular position converter, which accepts tgItems each
            // And since we're here only when passed a cast-clean tgAddItem, the result is fine
            Get(importPlugin);

            // Queued in the finalizer with both the markup item and the Position, for processing
            // after the whole specification has been read.
            _finalizer.ComplementionPositionsToProcess.Add(new CompletionPositionInformation(_gaebXmlAddPosition, _returnPosition));

            GetComplementaryPositionPrice();

            #region Complementing position type
            if (_gaebXmlAddPosition.MarkupTypeSpecified)
            {
                // IdentAsMark and AllInCat map to specific types. ListInSubQty and unknown values
                // become Undefined.
                _returnPosition.GaebComplementingType = _gaebXmlAddPosition.MarkupType switch
                {
                    tgMarkupType.IdentAsMark => PositionComplementingType.AllPreviousMarkedPositions,
                    tgMarkupType.AllInCat => PositionComplementingType.AllPreviousPositions,
                    tgMarkupType.ListInSubQty => PositionComplementingType.Undefined,
                    _ => PositionComplementingType.Undefined,
                };
                // There only exist different markup types in V 3.3
            }
            #endregion

            return _returnPosition;
        }

        /// <summary>
        /// Runs only when the cast data produced no unit price. Markup becomes a quantity formula
        /// with the unit "%", for example 5 gives "5" with "%". ITMarkup divided by 100 becomes an
        /// appended price component, for example 2000 gives "20".
        /// </summary>
        private void GetComplementaryPositionPrice()
        {
            if (_returnPosition.UnitPrice != 0)
            {
                // Unit price was already set anyways, nothing to do here
                return;
            }

            if (_gaebXmlAddPosition.MarkupSpecified) // then MarkupType is a percentage
            {
                var markup = _gaebXmlAddPosition.Markup;

                // Converting markup type to positions markup type
                _returnPosition.QuantityComponents.Add(new Calculation());
                _returnPosition.QuantityComponents[_returnPosition.QuantityComponents.Count - 1].Formula = markup.ToString(CultureInfo.InvariantCulture);
                _returnPosition.UnitTag = "%";
            }
            if (_gaebXmlAddPosition.ITMarkupSpecified)
            {
                var complementingPrice = _gaebXmlAddPosition.ITMarkup / 100m;
                _returnPosition.PriceComponents.Add(new PriceComponent());
                _returnPosition.PriceComponents[_returnPosition.PriceComponents.Count - 1].Values.Add(new Calculation());
                _returnPosition.PriceComponents[_returnPosition.PriceComponents.Count - 1].Values[0].Formula = complementingPrice.ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Builds the tgItem that Get reads. Specified flags are copied only when set, and every
        /// field not assigned here keeps the default of a new tgItem.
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
            // The reference kind is moved between the two choice enums. Other values leave the
            // tgItem's default element name.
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
                // Only Ref and Rep are carried over. Other values keep the default of the new item
                // while the Specified flag is still set.
                switch (_gaebXmlAddPosition.RefDescr)
                {
                    case tgRefDescr.Ref:
                        _gaebXmlPosition.RefDescr = tgRefDescr.Ref;
                        break;
                    case tgRefDescr.Rep:
                        _gaebXmlPosition.RefDescr = tgRefDescr.Rep;
                        break;
                    default:
                        break;
                }
            }
            _gaebXmlPosition.RNoIndex = _gaebXmlAddPosition.RNoIndex;
            _gaebXmlPosition.RNoPart = _gaebXmlAddPosition.RNoPart;
        }

        /// <summary>
        /// Sets service, price and position types, alternative grouping, execution-description
        /// references and repetition links. It returns early for base or linked repetition
        /// positions.
        /// </summary>
        private void ReadPositionClassification()
        {
            #region AVA classification            
            if (_gaebXmlPosition.HourItSpecified && _gaebXmlPosition.HourIt == tgYesNo.Yes)
            {
                _returnPosition.ServiceType = ServiceType.HourlyPaidWork;
            }
            // Provis WithoutTotal gives an optional item without a total, and WithTotal gives an
            // optional item only. Without Provis, any ALNSerNo other than "0" marks the item as an
            // optional alternative without a total.
            if (_gaebXmlPosition.ProvisSpecified && _gaebXmlPosition.Provis == tgProvis.WithoutTotal)
            {
                _returnPosition.PriceType = Dravitia.AVA.Interfaces.PriceType.WithoutTotal;
                _returnPosition.PositionType = Dravitia.AVA.Interfaces.PositionType.Optional;
            }
            else if (_gaebXmlPosition.ProvisSpecified && _gaebXmlPosition.Provis == tgProvis.WithTotal)
            {
                _returnPosition.PositionType = Dravitia.AVA.Interfaces.PositionType.Optional;
            }
            else if (_gaebXmlPosition.ShouldSerializeALNSerNo() && _gaebXmlPosition.ALNSerNo.Trim() != "0")
            {
                _returnPosition.PriceType = Dravitia.AVA.Interfaces.PriceType.WithoutTotal;
                _returnPosition.PositionType = Dravitia.AVA.Interfaces.PositionType.Optional;
            }
            #endregion

            #region Alternatives
            // Alternatives should contain ALNGroupNo positively numbered + their serial numbers (ALYSerNo) String, start with "-"
            if (_gaebXmlPosition.ShouldSerializeALNGroupNo())
            {
                var alternativeGroupString = _gaebXmlPosition.ALNGroupNo;
                // The sign is dropped, so "-3" gives group 3. The dictionary still uses the raw
                // string, so "3" and "-3" are different keys.
                if (int.TryParse(alternativeGroupString, out var parsedAlternativeGroupIdentifier))
                {
                    if (parsedAlternativeGroupIdentifier < 0) { parsedAlternativeGroupIdentifier *= -1; }
                    _returnPosition.AlternativeGroupIdentifier = parsedAlternativeGroupIdentifier;
                }
                // Trimmed and stripped of leading '-' characters, so " -2 " becomes "2". A missing
                // serial number counts as "0", which marks a base position.
                var alternativeIdentifierString = _gaebXmlPosition.ShouldSerializeALNSerNo() ? _gaebXmlPosition.ALNSerNo.Trim().TrimStart('-') : "0";

                /* BASE POSITIONS */ // only base positions will contain alngroupno without leading -
                if (alternativeIdentifierString == "0" && !_basePositionIdsByGroupIdentifier.ContainsKey(alternativeGroupString))
                {
                    _basePositionIdsByGroupIdentifier.Add(alternativeGroupString, _returnPosition.Id);
                }
                // These positions are alternatives, they are priced
                /* ALTERNATIVE POSITIONS */
                else if (alternativeIdentifierString != "0")
                {
                    // Alternatives are always optional without a total. They are linked only when
                    // their base was registered earlier, so a base must come before its
                    // alternatives in the input.
                    _returnPosition.PriceType = Dravitia.AVA.Interfaces.PriceType.WithoutTotal;
                    _returnPosition.PositionType = Dravitia.AVA.Interfaces.PositionType.Optional;
                    if (_basePositionIdsByGroupIdentifier.ContainsKey(alternativeGroupString))
                    {
                        _returnPosition.AlternativeTo = _basePositionIdsByGroupIdentifier[alternativeGroupString];
                        if (int.TryParse(alternativeIdentifierString, out var parsedAlternativeIdentifier))
                        {
                            _returnPosition.AlternativeIdentifier = parsedAlternativeIdentifier;
                        }
                    }
                }
            }
            // Adding parsed identifier for non-grouped alternatives
            if (_gaebXmlPosition.ShouldSerializeALNSerNo())
            {
                // Fallback for alternatives without a parsed group identifier. The raw ALNSerNo is
                // parsed with its sign dropped, so "-4" gives 4 and a base's "0" gives 0.
                if (_returnPosition.AlternativeIdentifier == null && int.TryParse(_gaebXmlPosition.ALNSerNo, out var alternativeIdentifier))
                {
                    if (alternativeIdentifier < 0) { alternativeIdentifier *= -1; }
                    _returnPosition.AlternativeIdentifier = alternativeIdentifier;
                }
            }
            #endregion

            // Reference to execution description
            if (_gaebXmlPosition.ItemElementName == ItemChoiceType.RefPerfNo)
            {
                // The execution-description IDRef is stored per position Id. If the Id already
                // exists, the first entry is kept.
                if (!string.IsNullOrWhiteSpace(_gaebXmlPosition.Item?.IDRef) && !_finalizer.ExecutionDescriptionReferencesByPositionId.ContainsKey(_returnPosition.Id))
                {
                    _finalizer.ExecutionDescriptionReferencesByPositionId.Add(_returnPosition.Id, _gaebXmlPosition.Item.IDRef);
                }
            }

            // For DP4, if there is an unit price, then the item needs to be changed to a block type item
            if (_finalizer.Project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Offer && !_gaebXmlPosition.ITSpecified)
            {
                // In the Offer phase an item without IT is priced without a total, unless it is a
                // markup item that carries ITMarkup.
                if (!(_gaebXmlAddPosition?.ITMarkupSpecified ?? false))
                {
                    _returnPosition.PriceType = Dravitia.AVA.Interfaces.PriceType.WithoutTotal;
                }
            }

            // REPETITION - For LVs, where items can ONLY be assigned to main items
            if (_gaebXmlAddPosition == null)
            {
                // refdescr No = Basis positions
                if (_gaebXmlPosition.RefDescrSpecified)
                {
                    // A Ref item becomes the last base position, and the method ends here.
                    if (_gaebXmlPosition.RefDescr == tgRefDescr.Ref)
                    {
                        _repetitionPositionHelper.LastEncounteredBasePositionId = _returnPosition.Id;
                        return;
                    }
                    else if (_gaebXmlPosition.RefDescr == tgRefDescr.Rep
                        && _gaebXmlPosition.ShouldSerializeItem()
                        && _gaebXmlPosition.ItemElementName == ItemChoiceType.RefRNo
                        )
                    {
                        // We can only accurately reference repetition positions to base positions,
                        // if there is an item idref
                        if (!string.IsNullOrWhiteSpace(_gaebXmlPosition.Item?.IDRef))
                        {
                            // A repetition with an explicit IDRef is stored for later resolution,
                            // and the method ends.
                            _repetitionPositionHelper.BasePositionGaebXmlIdsByRepetitionPositions.Add(_returnPosition, _gaebXmlPosition.Item.IDRef);
                            return;
                        }
                    }

                    // This is a repetition position, if refDescr = Yes and there is no item idref to reference
                    if (_gaebXmlPosition.RefDescr == tgRefDescr.Rep && _repetitionPositionHelper.LastEncounteredBasePositionId != null)
                    {
                        _returnPosition.RepetitionTo = _repetitionPositionHelper.LastEncounteredBasePositionId;
                    }
                }
                else
                {
                    // Any regular item without RefDescr clears the last base. A repetition that
                    // follows such an item therefore gets no RepetitionTo.
                    _repetitionPositionHelper.LastEncounteredBasePositionId = null;
                }
            }
        }
    }
}
