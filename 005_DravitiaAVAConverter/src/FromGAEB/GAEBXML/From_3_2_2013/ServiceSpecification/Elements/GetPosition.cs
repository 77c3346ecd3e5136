/*
 * Converts one GAEB XML 3.2 position into a Position, starting from either a regular item (tgItem)
 * or a markup item (tgMarkupItem) together with state shared across the whole import. Get reads
 * the item in a fixed order: price components and labour time, references and flags, quantities,
 * status, texts, numbering, tax and discount, classification, then total price, quantity splits,
 * takeoff rows, hold-out data and price catalogue data. A markup-only instance first copies its
 * data into a new tgItem and reruns Get on that item, then adds markup pricing and registers
 * itself with the finalizer. Links that point at other positions by GAEB ID are written into the
 * finalizer, the base-position dictionary and the repetition helper, so they can be resolved once
 * every position exists. Optional import plugin hooks run before and after each conversion.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2013.ServiceSpecification.Elements.PositionElements;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;
using Dravitia.REB.Formulas;
using Dravitia.REB.Formulas.Serialization;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2013.ServiceSpecification.Elements
{
    /// <summary>
    /// Compiles a <see cref="tgItem"/> to a <see cref="Position"/> object
    /// </summary>
    internal class GetPosition
    {
        /// <summary>
        /// Copied onto the new Position and handed to item number assignment, so numbering knows
        /// how deep the position sits.
        /// </summary>
        private readonly int _hierarchyLevel;
        /// <summary>
        /// Tax rate inherited from the enclosing group; when set, it replaces the position's own
        /// rate unless the position already reports UseDifferentTaxRate.
        /// </summary>
        private readonly decimal? _parentServSpecGroupTaxRateOverride;
        private readonly Project _project;
        /// <summary>
        /// Not readonly because CastFromAddPosition replaces it with a tgItem built from the markup
        /// item; for instances made by the markup constructor it stays null until then.
        /// </summary>
        private tgItem _gaebXmlPosition;
        private readonly tgMarkupItem _gaebXmlAddPosition;
        /// <summary>
        /// Recreated by every Get call; the private readers below read and write this field, so
        /// they must only run after Get has assigned it.
        /// </summary>
        private Position _returnPosition;
        private readonly Finalizer _finalizer;
        private readonly string _precedingItemNumber;
        /// <summary>
        /// Shared with the caller and written by ReadPositionClassification: the first base
        /// position (ALNSerNo "0") of each alternative group is stored under its raw ALNGroupNo
        /// string, so later alternatives in that group can point to it.
        /// </summary>
        private Dictionary<string, Guid> _basePositionIdsByGroupIdentifier;
        /// <summary>
        /// Holds the last base position met for repetitions and gathers repetition positions whose
        /// base is resolved later by GAEB ID; the markup constructor leaves it null, and the
        /// repetition code only runs when no markup item is set.
        /// </summary>
        private readonly RepetitionPositionHelper _repetitionPositionHelper;
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _options;

        /// <summary>
        /// Constructor for a regular item; project, item, finalizer and HTML reader are required,
        /// while the preceding item number, group tax rate and options may be null.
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
            // The HTML reader is used for sub descriptions, long and short texts and product data,
            // so a missing reader is rejected up front.
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
            _options = options;
            _hierarchyLevel = hierarchyLevel;
        }

        /// <summary>
        /// Constructor for a markup item; it leaves _gaebXmlPosition null, so Get on such an
        /// instance always goes through CastAddPositionToRegular.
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
        /// Builds a fresh Position on each call; the order of the steps matters because later steps
        /// read values that earlier ones set, such as UnitPrice, Quantity and DeductionFactor.
        /// </summary>
        public Position Get(IConverterPlugin importPlugin = null)
        {
            _returnPosition = new Position
            {
                HierarchyLevel = _hierarchyLevel,
            };

            // A complementing position can sometimes only have add position information, we can then just
            // "cast" it to a position before continueing
            if (_gaebXmlAddPosition != null && _gaebXmlPosition == null)
            {
                // Only a markup-constructed instance arrives here; the cast fills _gaebXmlPosition
                // and calls Get again, and that nested call finds both items set and takes the
                // full path below.
                return CastAddPositionToRegular(importPlugin);
            }

            // Calling import plugin
            if (_gaebXmlAddPosition != null)
            {
                // Both items are set only during the nested call for a markup item, so the plugin
                // receives the markup item instead of the synthesized tgItem.
                importPlugin?.HandlePositionStart(_returnPosition, _gaebXmlAddPosition);
            }
            else
            {
                importPlugin?.HandlePositionStart(_returnPosition, _gaebXmlPosition);
            }

            // The Specified flag must be checked first, since KeyIt holds a default enum value
            // when the element is missing from the XML.
            if (_gaebXmlPosition.KeyItSpecified
                && _gaebXmlPosition.KeyIt == tgYesNo.Yes)
            {
                _returnPosition.IsMainPosition = true;
            }

            // Blank IDs are skipped so GaebXmlId stays unset rather than holding whitespace.
            if (_gaebXmlPosition.ShouldSerializeID() && !string.IsNullOrWhiteSpace(_gaebXmlPosition.ID))
            {
                _returnPosition.GaebXmlId = _gaebXmlPosition.ID;
            }

            if (!string.IsNullOrWhiteSpace(_gaebXmlPosition.CONo))
            {
                _returnPosition.AddendumNumber = _gaebXmlPosition.CONo;
            }
            // The GAEB addendum status enum is mapped into the AVA model by a separate converter.
            if (_gaebXmlPosition.ShouldSerializeCOStatus())
            {
                _returnPosition.AddendumStatus = AddendumStatusConverter.ToAvaAddendumStatus(_gaebXmlPosition.COStatus);
            }

            // Price components run first so that UnitPrice, PriceComponents and the lump sum and
            // IT logic further down see the UPComp values.
            AddPriceComponents();

            #region TimeQu

            if (_gaebXmlPosition.TimeQuSpecified)
            {
                // A fresh position has no labour values yet, so the value just added sits at index
                // 0 and receives the time quantity as an invariant-culture formula.
                _returnPosition.LabourComponents.Values.Add(new Calculation());
                _returnPosition.LabourComponents.Values[0].Formula = _gaebXmlPosition.TimeQu.ToString(CultureInfo.InvariantCulture);
            }

            #endregion TimeQu

            #region UP, price reminder

            if (_gaebXmlPosition.ShouldSerializeUP())
            {
                // UP is only handed to the price reminder reader here; it is not written into the
                // price components.
                PositionPriceReminderReader.ReadPriceReminderForPosition(_returnPosition, _gaebXmlPosition.UP);
            }

            #endregion UP, price reminder

            #region Catalog reference (CtlgAssign)

            if (_gaebXmlPosition.ShouldSerializeCtlgAssign())
            {
                // References are resolved against the catalogues already collected for the service
                // specification, so those catalogues must be read before any positions.
                var catalogueReferences = ProjectCatalogueReader.ReadCatalogueReferences(_gaebXmlPosition.CtlgAssign, _finalizer.ServiceSpecification.ProjectCatalogues);
                foreach (var catalogueReference in catalogueReferences)
                {
                    _returnPosition.CatalogueReferences.Add(catalogueReference);
                }
            }

            // Only true during the nested Get for a markup item; with the option enabled, the
            // original IT, ITMarkup and Markup values are kept as catalogue data next to the
            // converted prices.
            if (_gaebXmlAddPosition != null && _options.ReadOriginalComplementingPositionDataIntoCatalogues)
            {
                var ait = _gaebXmlAddPosition.IT;
                var aitMarkup = _gaebXmlAddPosition.ITMarkup;
                var aMarkup = _gaebXmlAddPosition.Markup;

                GaebComplementingPositionCatalogueUtility
                    .AddComplementingPositionDataCatalogue(_returnPosition, _finalizer, ait, aitMarkup, aMarkup);
            }
            #endregion Catalog reference (CtlgAssign)

            #region Not offered

            // NotOffered is only set when explicitly Yes; a missing element leaves the position
            // offered.
            if (_gaebXmlPosition.NotOfferedSpecified && _gaebXmlPosition.NotOffered == tgYes.Yes)
            {
                _returnPosition.NotOffered = true;
            }

            #endregion Not offered

            #region quantity assignments

            // Splits are only collected here and turned into QuantityAssignments in
            // ReadQuantityAssignments, after the final quantity is known, because percentage
            // splits depend on it.
            var qtySplits = new List<tgQtySplit>();
            if (_gaebXmlPosition.Items != null && _gaebXmlPosition.Items.Count > 0)
            {
                // Items mixes three element kinds: decimal quantities, tgQtySplit entries, and a
                // tgYes marker that means the bidder enters the quantity; the two flags keep
                // splits and that marker apart.
                bool hasFreeQuantity = false;
                bool hasQuantitySplits = false;
                // Read service specification quantity assignments
                foreach (var item in _gaebXmlPosition.Items)
                {
                    // Either free quantity or quantity splits
                    if (item is decimal freeQuantity)
                    {
                        // Each decimal becomes its own quantity component, so two decimal items
                        // produce two components.
                        _returnPosition.QuantityComponents.Add(new Calculation());
                        _returnPosition.QuantityComponents[_returnPosition.QuantityComponents.Count - 1].Formula = freeQuantity.ToString(CultureInfo.InvariantCulture);
                    }
                    else if (item is tgQtySplit qtySplit && hasFreeQuantity == false)
                    {
                        qtySplits.Add(qtySplit);
                        hasQuantitySplits = true;
                    }
                    else if (item is tgYes && hasQuantitySplits == false)
                    {
                        hasFreeQuantity = true;
                    }
                    else
                    {
                        // Reached for an unknown item type or for a mix of splits and the
                        // free-quantity marker, e.g. a tgQtySplit followed by tgYes; a tgYes
                        // before a split fails the same way.
                        throw new ArgumentException($"Quantity assignment must be of type decimal, {nameof(tgQtySplit)} or {nameof(tgYes)} and there can either be a free quantity or quantity assignments, not both.");
                    }
                }

                if (hasFreeQuantity)
                {
                    // With the marker present, decimal items are still read as quantity components
                    // while the bidder is flagged to supply the amount.
                    _returnPosition.AmountToBeEnteredByBidder = true;
                }
            }

            if (_gaebXmlPosition.ShouldSerializeItem1ElementName()
                && _gaebXmlPosition.Item1ElementName == Item1ChoiceType.PredQty)
            {
                // Item1 is a choice element, so it is only read as the estimated quantity when its
                // element name says PredQty.
                _returnPosition.EstimatedQuantity = _gaebXmlPosition.Item1;
            }

            if (_gaebXmlPosition.ShouldSerializeQU())
            {
                _returnPosition.UnitTag = _gaebXmlPosition.QU;
            }

            #endregion quantity assignments

            #region position objection

            // Only AltAccept and BasReject change the commission status; any other accepted value
            // leaves it untouched.
            if (_gaebXmlPosition.AcceptedSpecified)
            {
                switch (_gaebXmlPosition.Accepted)
                {
                    case tgAccepted.AltAccept:
                        _returnPosition.ComissionStatus = ComissionStatus.Commissioned;
                        break;

                    case tgAccepted.BasReject:
                        _returnPosition.ComissionStatus = ComissionStatus.Removed;
                        break;
                }
            }

            // Runs after the accepted check, so NotAppl Yes marks the position Removed even when
            // AltAccept had set Commissioned.
            if (_gaebXmlPosition.NotApplSpecified)
            {
                switch (_gaebXmlPosition.NotAppl)
                {
                    case tgYesNo.Yes:
                        _returnPosition.ComissionStatus = ComissionStatus.Removed;
                        break;
                }
            }

            #endregion position objection

            #region Sub descriptions

            if (_gaebXmlPosition.SubDescr != null && _gaebXmlPosition.SubDescr.Count > 0)
            {
                foreach (var item in _gaebXmlPosition.SubDescr)
                {
                    // Each sub description is converted on its own and appended in document order.
                    _returnPosition.SubDescriptions.Add(new GetSubDescription(item, _gaebHtmlReader).Get());
                }
            }

            #endregion Sub descriptions

            #region Description

            // maintain correct order if a description is present and store only this one
            DeserializedDescription htmlLines = null;
            // When a description exists, its serialized XML and any bidder comments go to the HTML
            // reader in one call, so comments are merged into the same texts in order.
            if (_gaebXmlPosition.ShouldSerializeDescription() && _gaebXmlPosition.Description != null)
            {
                if (!string.IsNullOrWhiteSpace(_gaebXmlPosition.Description.ID))
                {
                    _returnPosition.DescriptionId = _gaebXmlPosition.Description.ID;
                }

                // Also add BidComm
                if (_gaebXmlPosition.ShouldSerializeBidComm() && _gaebXmlPosition.BidComm != null)
                {
                    // Bidder comments are serialized one by one and passed lazily as a sequence
                    // next to the description.
                    htmlLines = _gaebHtmlReader.DeserializeDescription(_gaebXmlPosition.Description.Serialize(), _gaebXmlPosition.BidComm.Select(bidComm => bidComm.Serialize()));
                }
                else
                {
                    htmlLines = _gaebHtmlReader.DeserializeDescription(_gaebXmlPosition.Description.Serialize(), null);
                }
            }
            else if (_gaebXmlPosition.BidComm != null && _gaebXmlPosition.BidComm.Count > 0)
            {
                // Without a description, bidder comments alone can still yield texts; the
                // description argument is null in that case.
                htmlLines = _gaebHtmlReader.DeserializeDescription(null, _gaebXmlPosition.BidComm.Select(bidComm => bidComm.Serialize()));
            }

            // Stays null when neither a description nor bidder comments exist, leaving the text
            // properties at their defaults.
            if (htmlLines != null)
            {
                _returnPosition.HtmlLongText = htmlLines.HtmlLongText;
                _returnPosition.HtmlShortText = htmlLines.HtmlShortText;
                _returnPosition.AdditionType = htmlLines.AdditionType;
            }

            #endregion Description

            #region Position numbers

            // Currently the file wouldn't have such values for alternatives (lots)
            _returnPosition.HandleGaebXmlPositionItemNumberAssignment(_project, _gaebXmlPosition.RNoPart, _gaebXmlPosition.RNoIndex,
                _precedingItemNumber, _finalizer, _hierarchyLevel);

            #endregion Position numbers

            #region misc properties

            // Only explicit Yes or No values are copied, so a missing MarkupIt leaves Complemented
            // at its default.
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

            // An explicit UPBkdn value is stored here; a missing one may still be derived as true
            // below.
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

            // Without an explicit requirement, a given first price component or time quantity in
            // the grant, offer or undefined phase marks price composition as required; the phase
            // comes from the first service specification of the project.
            if (_returnPosition.PriceCompositionRequired == false)
            {
                if (_gaebXmlPosition.UPComp1Specified
                || _gaebXmlPosition.TimeQuSpecified)
                {
                    // Version 3.3 has a dedicated value. Convert pre 3.3 GAEB XML to AVA_ServSpec version
                    // that has price composition data
                    if (_project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Grant ||
                    _project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Offer ||
                    _project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Undefined)
                    {
                        _returnPosition.PriceCompositionRequired = true;
                    }
                }
            }
            if (_gaebXmlPosition.VATSpecified)
            {
                // GAEB gives VAT as a percentage, so 19 becomes 0.19; it is only stored when it
                // differs from the first service specification's rate.
                var gaebXmlTaxRate = _gaebXmlPosition.VAT * 0.01m;
                if (gaebXmlTaxRate != _project.ServiceSpecifications[0].PriceInformation.TaxRate)
                {
                    _returnPosition.TaxRate = gaebXmlTaxRate;
                }
            }

            // The group override is applied after the position's own VAT, so it wins unless the
            // position already reports a different tax rate.
            if (_parentServSpecGroupTaxRateOverride != null && !_returnPosition.UseDifferentTaxRate)
            {
                _returnPosition.TaxRate = _parentServSpecGroupTaxRateOverride.Value;
            }

            if (_gaebXmlPosition.DiscountPcntSpecified)
            {
                // Percent to factor, e.g. DiscountPcnt 5 gives DeductionFactor 0.05, which the IT
                // reconciliation below divides out again.
                _returnPosition.DeductionFactor = _gaebXmlPosition.DiscountPcnt / 100;
            }

            #endregion misc properties

            // Sets service, price and position type plus alternative, execution description and
            // repetition links; these read the fully built item fields and write into shared
            // state.
            ReadPositionClassification();

            #region IT, total price

            // Without explicit quantities, IT is used to derive a quantity, a plain total price,
            // or a zero quantity.
            if (!_returnPosition.QuantityComponents.Any() && _gaebXmlPosition.ShouldSerializeIT())
            {
                if (_gaebXmlPosition.IT != 0 && _returnPosition.UnitPrice != 0)
                {
                    // Quantity is IT over unit price, adjusted for the discount; e.g. IT 95, unit
                    // price 10 and factor 0.05 give 95 / 10 / 0.95 = 10; a factor of 1 skips the
                    // adjustment because 1 - 1 would be a divisor of zero.
                    var quantity = _returnPosition.DeductionFactor == 1 ? _gaebXmlPosition.IT / _returnPosition.UnitPrice : _gaebXmlPosition.IT / _returnPosition.UnitPrice / (1 - _returnPosition.DeductionFactor);
                    _returnPosition.QuantityComponents.Add(new Calculation
                        {
                            Formula = quantity.ToString(CultureInfo.InvariantCulture)
                    });
                }
                // Some are complementing positions with only it, these should be mapped to TotalPrice
                else if (_gaebXmlAddPosition == null
                    && _gaebXmlPosition.IT != 0
                    && _gaebXmlPosition.ShouldSerializeUP() == false
                    && _finalizer.Project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Offer)
                {
                    // Applies only to a regular item in the offer phase with an IT but no UP and
                    // no usable unit price; any other IT with a zero unit price is left unread.
                    _returnPosition.SetTotalPrice(_gaebXmlPosition.IT);
                }
                else if (_gaebXmlPosition.IT == 0)
                {
                    // An explicit zero IT becomes an explicit zero quantity rather than no
                    // quantity at all.
                    _returnPosition.QuantityComponents.Add(new Calculation
                        {
                            Formula = "0"
                    });
                }
            }

            // Lump sum items are normalised to quantity 1 unless the options allow differing
            // quantities; a null options object counts as not allowed.
            if (_gaebXmlPosition.LumpSumItemSpecified && _gaebXmlPosition.LumpSumItem == tgYesNo.Yes)
            {
                _returnPosition.IsLumpSum = true;

                //Lump sum items are usually accompanied by two properties, UP and IT. UP is assumed to be the unique total price of the position which we transfer to the AVA_ServSpec
                // We still have to transfer the IT value since REB and other providers might think of it as total sum
                // First version, there was a position with a quantity assigned to it, in that case quantity may stay the same, the price won't have to be divided

                #region normal lump sum position
                if (!(_options?.AllowLumpSumItemsWithDifferingQuantities ?? false))
                {
                    // Zero means there is no new unit price to assign, so the current one is kept.
                    var totalPriceToAssign = 0m;
                    // The given data is of format Quantity 1 * Unit Price, where quantity has to be 1
                    // since lump sum positions don't have a variable quantity
                    if (_returnPosition.UnitPrice != _returnPosition.TotalPrice)
                    {
                        // If UnitPrice reads 100 while TotalPrice reads 300, quantity is set to 1
                        // and 300 becomes the unit price, so the lump sum keeps its total.
                        totalPriceToAssign = _returnPosition.TotalPrice;
                    }
                    // The IT might be bigger than the unit price (1 * UP), then use that if no labour components are provided
                    else if (_returnPosition.PriceComponents.All(pc => !pc.Values.Any())
                        && _gaebXmlPosition.ShouldSerializeIT()
                        && _gaebXmlPosition.IT != 0)
                    {
                        // Used only when no price component carries a value, so a unit price built
                        // from components is not replaced by IT.
                        totalPriceToAssign = _gaebXmlPosition.IT;
                    }

                    // Captured before SetQuantity so a change in labour time caused by the
                    // quantity change can be detected and restored below.
                    var timeQu = _returnPosition.LabourComponents.TotalTime;

                    // Make sure calculation formulas aren't overridden with a quantity of 1 but only do so
                    // if there is a different quantity value to assign
                    _returnPosition.SetQuantity(1);
                    // Skipping a zero keeps the existing unit price formulas instead of
                    // overwriting them.
                    if (totalPriceToAssign != 0)
                    {
                        _returnPosition.SetUnitPrice(totalPriceToAssign);
                    }
                    // If setting the quantity changed the labour total, a value with the old total
                    // is appended and the hourly wage settings are reset.
                    if (timeQu != 0
                        && _returnPosition.LabourComponents.TotalTime != timeQu)
                    {
                        // The wage is reset together with UseOwnHourlyWage so the appended time
                        // value is not priced with a position-specific wage.
                        _returnPosition.LabourComponents.HourlyWage = 0;
                        _returnPosition.LabourComponents.UseOwnHourlyWage = false;
                        _returnPosition.LabourComponents.Values.Add(new Calculation()
                        {
                            Formula = timeQu.ToString(CultureInfo.InvariantCulture)
                        });
                    }
                }
                #endregion normal lump sum position
            }
            // Applies when a quantity exists and IT is non-zero; dividing into quantity and unit
            // price can lose precision, so IT is written back while the quantity is kept.
            if (_returnPosition.QuantityComponents.Any()
                && _gaebXmlPosition.ShouldSerializeIT()
                && _gaebXmlPosition.IT != 0 && _returnPosition.Quantity != 0)
            {
                // total price was imported as quantity and unit price, potentially needs to be overridden here
            if (!_returnPosition.PriceComponents.Any(pc => pc.Values.Any())
                && !_returnPosition.LabourComponents.Values.Any())
                {
                    // Only done when neither price components nor labour values carry values,
                    // since those define the unit price themselves.
                    _returnPosition.SetTotalPriceAndKeepQuantity(_gaebXmlPosition.IT);
                }
            }

            #endregion IT, total price

            // Runs after every step that changes Quantity above, so percentage splits use the
            // final quantity.
            ReadQuantityAssignments(qtySplits);

            #region standards reference

            if (_gaebXmlPosition.ShouldSerializeDescription())
            {
                // Standard references are read from the item's own description element,
                // independent of the HTML texts built earlier.
                StandardsReferenceReader.ReadStandardReferences(_returnPosition, _gaebXmlPosition.Description);
            }

            #endregion standards reference

            #region product data

            if (_gaebXmlPosition.ShouldSerializeProduct())
            {
                // Product data is written straight into the position by GetProductData.
                new GetProductData(_gaebXmlPosition.Product, _returnPosition, _gaebHtmlReader).Get();
            }

            #endregion product data

            #region quantity takeoff

            // Only takeoff blocks with at least one item replace the quantities gathered so far.
            if (_gaebXmlPosition.ShouldSerializeQtyDeterm()
                && (_gaebXmlPosition.QtyDeterm?.ShouldSerializeQDetermItem() ?? false)
                && _gaebXmlPosition.QtyDeterm.QDetermItem.Any())
            {
                // Kept to compare with the quantity produced by the takeoff rows.
                var originalQty = _returnPosition.Quantity;

                // Totally override the quantities
                _returnPosition.QuantityComponents.Clear();

                // Only rows of exactly 80 characters are used; items without a takeoff row yield
                // null and are dropped, and each row stays paired with its item's catalogue
                // assignments.
                var rebRows = _gaebXmlPosition.QtyDeterm.QDetermItem
                    .Select(qdi => new { Row = qdi.QTakeoff?.Row, CtlgAssign = qdi.CtlgAssign, qdi })
                    .Where(gr => !string.IsNullOrWhiteSpace(gr.Row) && gr.Row.Length == 80)
                    .Select(gr =>
                    {
                        // The first two characters of each row are replaced by "11" before the REB
                        // row parser reads it.
                        var newRow = REBRowDeserializer.ReadSingleRow("11" + gr.Row.Substring(2));
                        // Handle QU-TB Explanation
                        if ((newRow as QuantityTakeoffRow) is QuantityTakeoffRow qtoRow && gr.qdi.ShouldSerializeBvbsExplanation())
                        {
                            // The pattern match only succeeds for quantity takeoff rows, so other
                            // row kinds get no explanation.
                            qtoRow.BvbsExplanation = gr.qdi.BvbsExplanation;
                        }
                        return new { Row = newRow, gr.CtlgAssign };
                    }).ToList();

                // The callback runs per converted row; rows are matched back by reference to their
                // item so each calculation gets its own catalogue references.
                foreach (var calculation in REBRowConverter
                    .ConvertUngroupedRowsToCalculations(rebRows.Select(r => r.Row).ToList(), null, (qtoRow, calculation) =>
                    {
                        // Try to find ctlg references for this row
                        var rowWithCatalogReference = rebRows.FirstOrDefault(r => r.Row == qtoRow);
                        // Rows whose item has no catalogue assignment add no references.
                        if (rowWithCatalogReference?.CtlgAssign != null && rowWithCatalogReference.CtlgAssign.Any())
                        {
                            var catReferences = ProjectCatalogueReader.ReadCatalogueReferences(rowWithCatalogReference.CtlgAssign, _finalizer.ServiceSpecification.ProjectCatalogues);
                            foreach (var catalogueReference in catReferences)
                            {
                                calculation.CatalogueReferences.Add(catalogueReference);
                            }
                        }
                    })
                    )
                {
                    _returnPosition.QuantityComponents.Add(calculation);
                }

                // A difference between the takeoff and the earlier quantity is added as one extra
                // component; e.g. 12 before and 10 after adds "2", while 15 after would add "-3".
                if (_returnPosition.Quantity != originalQty)
                {
                    var qtyDif = originalQty - _returnPosition.Quantity;
                    _returnPosition.QuantityComponents.Add(new Calculation
                    {
                        Formula = qtyDif.ToString(CultureInfo.InvariantCulture)
                    });
                }
            }

            #endregion quantity takeoff

            #region Hold out / repetition

            // Hold out data is read only after the quantities are complete, because it does not
            // affect prices.
            ReadHoldOutProperties();

            #endregion Hold out / repetition

            // The price catalogue data object is created only when at least one range or average
            // is given.
            ReadPriceCatalogueData();

            // Calling import plugin
            if (_gaebXmlAddPosition != null)
            {
                // The end hook receives the same item kind as the start hook.
                importPlugin?.HandlePositionEnd(_returnPosition, _gaebXmlAddPosition);
            }
            else
            {
                importPlugin?.HandlePositionEnd(_returnPosition, _gaebXmlPosition);
            }

            return _returnPosition;
        }

        /// <summary>
        /// Each specified value creates PriceCatalogueData on first use, so the property stays null
        /// when the item has no range or average values.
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
        /// Reads hold out data only when HoldOutType is present; duration and unit are then copied,
        /// with unknown enum values mapped to Unknown.
        /// </summary>
        private void ReadHoldOutProperties()
        {
            if (_gaebXmlPosition.ShouldSerializeHoldOutType())
            {
                _returnPosition.HoldOutProperties = new PositionHoldOutProperties();
                var holoutProperties = _returnPosition.HoldOutProperties;

                switch (_gaebXmlPosition.HoldOutType)
                {
                    case tgHoldOutType.BaseUseItem:
                        holoutProperties.HoldOutType = HoldOutType.Base;
                        break;
                    case tgHoldOutType.ExtUseItem:
                        holoutProperties.HoldOutType = HoldOutType.Extension;
                        break;
                    case tgHoldOutType.RentUseItem:
                        holoutProperties.HoldOutType = HoldOutType.Rent;
                        break;
                    default:
                        holoutProperties.HoldOutType = HoldOutType.Unknown;
                        break;
                }

                // The duration is copied as given; its unit comes from the mapping below.
                _returnPosition.HoldOutProperties.HoldOutDuration = _gaebXmlPosition.UseDur;

                switch (_gaebXmlPosition.UseDurLblTime)
                {
                    case tgUseDurLblTime.hour:
                        holoutProperties.HoldOutDurationUnit = HoldOutDurationUnit.Hours;
                        break;
                    case tgUseDurLblTime.minute:
                        holoutProperties.HoldOutDurationUnit = HoldOutDurationUnit.Minutes;
                        break;
                    case tgUseDurLblTime.day:
                        holoutProperties.HoldOutDurationUnit = HoldOutDurationUnit.Days;
                        break;
                    case tgUseDurLblTime.week:
                        holoutProperties.HoldOutDurationUnit = HoldOutDurationUnit.Weeks;
                        break;
                    case tgUseDurLblTime.month:
                        holoutProperties.HoldOutDurationUnit = HoldOutDurationUnit.Months;
                        break;
                    default:
                        holoutProperties.HoldOutDurationUnit = HoldOutDurationUnit.Unknown;
                        break;
                }

                // Limitations/repetitions
                if (_gaebXmlPosition.ShouldSerializeRefBaseItem())
                {
                    // Referenced base items are stored as GAEB ID strings keyed by the new
                    // position, so the finalizer can link them once all positions exist.
                    _finalizer.RetentionBasePositionGaebXmlIdsByRetentionPositions.Add(
                        _returnPosition,
                        _gaebXmlPosition.RefBaseItem.Select(r => r.IDRef).ToList()
                    );
                }
            }
        }

        /// <summary>
        /// Turns the collected splits into quantity assignments with catalogue references; it must
        /// run after Quantity is final.
        /// </summary>
        private void ReadQuantityAssignments(List<tgQtySplit> qtySplits)
        {
            // If this is empty, the position most likely has a different tgQtySplit format, which would
            // be used in the TQU extension
            if (!qtySplits.Any())
            {
                // No splits means no QuantityAssignments, and the position keeps its plain
                // quantity.
                return;
            }

            foreach (var qtySplit in qtySplits)
            {
                var newQuantityAssignment = new QuantityAssignment();
                switch (qtySplit.ItemElementName)
                {
                    // AllquPart - absolute
                    case ItemChoiceType1.Qty:
                        // An absolute split is copied unchanged.
                        newQuantityAssignment.Quantity = qtySplit.Item;
                        break;

                    // AllquPcnt - percentage, have to be calculated from position quantity
                    case ItemChoiceType1.QtyPcnt:
                        // A percentage split is scaled by the position quantity, e.g. 25 percent
                        // of 40 gives 10.
                        newQuantityAssignment.Quantity = qtySplit.Item * _returnPosition.Quantity * 0.01m;
                        break;

                    // unknown
                    default:
                        // An unknown split kind still yields an assignment, with the quantity left
                        // at its default.
                        break;
                }

                // Catalog assign
                if (qtySplit.ShouldSerializeCtlgAssign())
                {
                    var catalogReferences = ProjectCatalogueReader.ReadCatalogueReferences(qtySplit.CtlgAssign, _finalizer.ServiceSpecification.ProjectCatalogues);
                    foreach (var catalogueReference in catalogReferences)
                    {
                        newQuantityAssignment.CatalogueReferences.Add(catalogueReference);
                    }
                }

                _returnPosition.QuantityAssignments.Add(newQuantityAssignment);
            }
        }

        /// <summary>
        /// Creates the named price components from the project template, then fills in the UPComp
        /// values by position.
        /// </summary>
        private void AddPriceComponents()
        {
            // The price composition elements should be taken from the potential project information property
            // of which a template should be provided as reference for the import

            // Note that these price component values correspond exactly to the XML
            // element names in the GAEB format while allowing a custom template
            if (_project.ProjectInformation.PriceComponents.Any())
            {
                // Template names are added in order, so index 0 matches the first name and
                // therefore UPComp1.
                foreach (var priceComponentName in _project.ProjectInformation.PriceComponents)
                {
                    _returnPosition.PriceComponents.Add(new PriceComponent(priceComponentName));
                }
            }

            // UPComp1 to UPComp6 map to indices 0 to 5, independent of how many template names
            // exist.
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
            // Pads with unnamed components when the template is shorter; e.g. two names and a
            // given UPComp4 add unnamed components at indices 2 and 3.
            while (_returnPosition.PriceComponents.Count < priceComponentIndex + 1)
            {
                _returnPosition.PriceComponents.Add(new PriceComponent());
            }

            // Each component starts without values here, so the value just added is at index 0 and
            // takes the price as an invariant-culture formula.
            _returnPosition.PriceComponents[priceComponentIndex].Values.Add(new Calculation());
            _returnPosition.PriceComponents[priceComponentIndex].Values[0].Formula =
                price.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Builds a Position from a markup-only item: it copies the markup fields into a regular
        /// item, runs the normal conversion, then applies markup pricing and type.
        /// </summary>
        private Position CastAddPositionToRegular(IConverterPlugin importPlugin)
        {
            // Must run first, because the nested Get reads _gaebXmlPosition throughout.
            CastFromAddPosition();
            // The nested call replaces _returnPosition, so the steps below work on that new
            // position.
            Get(importPlugin);

            // Markup positions are queued in the finalizer for processing after the other
            // positions.
            _finalizer.ComplementionPositionsToProcess.Add(new CompletionPositionInformation(_gaebXmlAddPosition, _returnPosition));

            // Instead of the quantity and unit price, complementing positions have
            // markup percentage and/or
            // item price markup percentage (part of position)
            // values but no unit price or quantity. These are converted here
            GetComplementaryPositionPrice();

            // IdentAsMark maps to all previous marked positions, AllInCat to all previous
            // positions, and anything else to Undefined.
            if (_gaebXmlAddPosition.MarkupTypeSpecified)
            {
                _returnPosition.GaebComplementingType =
                    _gaebXmlAddPosition.MarkupType == tgMarkupType.IdentAsMark
                        ? PositionComplementingType.AllPreviousMarkedPositions
                        : _gaebXmlAddPosition.MarkupType == tgMarkupType.AllInCat
                            ? PositionComplementingType.AllPreviousPositions
                        : PositionComplementingType.Undefined;
            }

            return _returnPosition;
        }

        /// <summary>
        /// Fills in markup pricing only when the normal conversion produced no unit price.
        /// </summary>
        private void GetComplementaryPositionPrice()
        {
            if (_returnPosition.UnitPrice != 0)
            {
                return;
            }

            if (_gaebXmlAddPosition.MarkupSpecified)
            {
                // The markup percentage becomes a quantity component and the unit tag becomes a
                // percent sign, so it reads like a quantity of percent.
                var markup = _gaebXmlAddPosition.Markup;
                _returnPosition.QuantityComponents.Add(new Calculation()
                {
                    Formula = markup.ToString(CultureInfo.InvariantCulture)
                });
                _returnPosition.UnitTag = "%";
            }

            if (_gaebXmlAddPosition.ITMarkupSpecified)
            {
                // Percent to factor, e.g. ITMarkup 3 gives 0.03, stored as a new unnamed price
                // component appended after any existing ones.
                var itMarkup = _gaebXmlAddPosition.ITMarkup / 100;
                _returnPosition.PriceComponents.Add(new PriceComponent());
                _returnPosition.PriceComponents[_returnPosition.PriceComponents.Count - 1].Values.Add(new Calculation()
                {
                    Formula = itMarkup.ToString(CultureInfo.InvariantCulture)
                });
            }
        }

        /// <summary>
        /// Copies the data to the given tgItem
        /// </summary>
        private void CastFromAddPosition()
        {
            // The new item starts with every Specified flag false, so only fields set below count
            // as given.
            _gaebXmlPosition = new tgItem();

            // Optional values are copied together with their Specified flag; otherwise the reading
            // code in Get would ignore them.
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
            // Only the two reference kinds are mapped between the choice enums; other values keep
            // the new item's default.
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
                // RefDescr is copied value by value for Ref and Rep; other values keep the default
                // while the flag is still set.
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
            // Number parts are copied so the nested Get can assign item numbers as for a regular
            // item.
            _gaebXmlPosition.RNoIndex = _gaebXmlAddPosition.RNoIndex;
            _gaebXmlPosition.RNoPart = _gaebXmlAddPosition.RNoPart;
        }

        /// <summary>
        /// Reads all properties reated to the position type, e.g. sub-/main position
        /// </summary>
        private void ReadPositionClassification()
        {
            // Hourly paid work is marked only for an explicit Yes.
            if (_gaebXmlPosition.HourItSpecified && _gaebXmlPosition.HourIt == tgYesNo.Yes)
            {
                _returnPosition.ServiceType = ServiceType.HourlyPaidWork;
            }

            // Provisional position
            if (_gaebXmlPosition.ProvisSpecified && _gaebXmlPosition.Provis == tgProvis.WithoutTotal)
            {
                // Provisional without total and provisional with total are both optional; only the
                // first is also excluded from the total.
                _returnPosition.PriceType = Interfaces.PriceType.WithoutTotal;
                _returnPosition.PositionType = Interfaces.PositionType.Optional;
            }
            // Provisional sum
            else if (_gaebXmlPosition.ProvisSpecified && _gaebXmlPosition.Provis == tgProvis.WithTotal)
            {
                _returnPosition.PositionType = Interfaces.PositionType.Optional;
            }
            // Alternative, if alternative serial number is given
            else if (_gaebXmlPosition.ShouldSerializeALNSerNo() && _gaebXmlPosition.ALNSerNo.Trim() != "0")
            {
                // A non-zero alternative serial number marks an alternative when no provisional
                // flag applies; only the exact trimmed string "0" counts as zero.
                _returnPosition.PriceType = Interfaces.PriceType.WithoutTotal;
                _returnPosition.PositionType = Interfaces.PositionType.Alternative;
            }

            // Alternatives
            if (_gaebXmlPosition.ShouldSerializeALNGroupNo())
            {
                // The raw group string is the dictionary key, so "1" and "01" belong to different
                // groups even though both parse to 1.
                var groupIdentifierString = _gaebXmlPosition.ALNGroupNo;
                if (int.TryParse(groupIdentifierString, out int parsedAlNGroupNo))
                {
                    // Gengaeb 63.x uses negative numbers - seems to be the opposite as intended per DIN
                    // Matrix shows all accepted as 0
                    if (parsedAlNGroupNo < 0)
                    {
                        // Negative group numbers are made positive, so -2 is stored as 2.
                        parsedAlNGroupNo *= -1;
                    }
                    _returnPosition.AlternativeGroupIdentifier = parsedAlNGroupNo;
                }

                // A leading minus is stripped, so "-3" becomes "3" and "-0" becomes "0"; a missing
                // serial number counts as "0".
                var alnSerNo = _gaebXmlPosition.ShouldSerializeALNSerNo() ? _gaebXmlPosition.ALNSerNo.Trim().TrimStart('-') : "0";
                // Alternative is 0, so this is a base position - the only position of the group given.
                // There should only be one base position, so we check for that, too
                // A value > 0 is the given alternative identifier
                if (alnSerNo == "0" && !_basePositionIdsByGroupIdentifier.ContainsKey(groupIdentifierString))
                {
                    // GAEB XML only supports two levels, so we'll just store the alternative group's first Id
                    _basePositionIdsByGroupIdentifier.Add(groupIdentifierString, _returnPosition.Id);
                }
                else if (alnSerNo != "0")
                {
                    // Any non-zero serial number marks an alternative that is excluded from the
                    // total, even when its group has no base position yet.
                    _returnPosition.PriceType = Interfaces.PriceType.WithoutTotal;
                    _returnPosition.PositionType = Interfaces.PositionType.Alternative;

                    if (_basePositionIdsByGroupIdentifier.ContainsKey(groupIdentifierString))
                    {
                        // Links only to a base position met earlier in the group; an alternative
                        // that comes before its base gets no AlternativeTo.
                        _returnPosition.AlternativeTo = _basePositionIdsByGroupIdentifier[groupIdentifierString];
                        // The identifier is only set when the trimmed serial number parses;
                        // otherwise the fallback below tries the raw value.
                        if (int.TryParse(alnSerNo, out int altSerNoParsed))
                        {
                            _returnPosition.AlternativeIdentifier = altSerNoParsed;
                        }
                    }
                }
            }
            // Fallback for serial numbers not handled above, such as alternatives without a group
            // or without a known base; negative values are made positive.
            if (_gaebXmlPosition.ShouldSerializeALNSerNo())
            {
                if (!_returnPosition.AlternativeIdentifier.HasValue)
                {
                    // The raw value is parsed here, and int.TryParse accepts surrounding spaces
                    // and a leading sign by default.
                    if (int.TryParse(_gaebXmlPosition.ALNSerNo, out int parsedInt))
                    {
                        if (parsedInt < 0)
                        {
                            parsedInt *= -1;
                        }
                        _returnPosition.AlternativeIdentifier = parsedInt;
                    }
                }
            }

            // References a LB position, that has to be up to 3.2 and won't apply for 3.3
            if (_gaebXmlPosition.ItemElementName == ItemChoiceType.RefPerfNo)
            {
                // Check if ID was indicated, GAEB 90 (3.1) or context converted matches reference
                if (!string.IsNullOrWhiteSpace(_gaebXmlPosition.Item?.IDRef) && !_finalizer.ExecutionDescriptionReferencesByPositionId.ContainsKey(_returnPosition.Id))
                {
                    // Execution description references are stored once per position as ID strings,
                    // for the finalizer to resolve later.
                    _finalizer.ExecutionDescriptionReferencesByPositionId.Add(_returnPosition.Id, _gaebXmlPosition.Item.IDRef);
                }
            }

            // Although rarely used, there could be position complementing data where we need to override the pricing type
            if (_finalizer.Project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Offer
                && _gaebXmlPosition.ITSpecified == false
                && _gaebXmlAddPosition?.ITMarkupSpecified != true
            )
            {
                // In the offer phase, a position without IT, and without an IT markup from a
                // markup item, is priced without total; this overrides the types set above.
                _returnPosition.PriceType = Interfaces.PriceType.WithoutTotal;
            }

            #region repetition/wiederholung

            // The repetition logic only runs for regular items, so the helper is not touched for
            // markup items.
            if (_gaebXmlAddPosition == null)
            {
                if (_gaebXmlPosition.RefDescrSpecified)
                {
                    // At this stage we cannot get the unique identifier of the referenced position.
                    // Save position in base positions list, create and store repetition for dealing with it later
                    if (_gaebXmlPosition.RefDescr == tgRefDescr.Ref)
                    {
                        // A referenced base position becomes the target for following repetitions;
                        // returning here skips the repetition checks below.
                        _repetitionPositionHelper.LastEncounteredBasePositionId = _returnPosition.Id;
                        return;
                    }
                    else if (_gaebXmlPosition.RefDescr == tgRefDescr.Rep && _gaebXmlPosition.ShouldSerializeItem() && _gaebXmlPosition.ItemElementName == ItemChoiceType.RefRNo)
                    {
                        if (!string.IsNullOrWhiteSpace(_gaebXmlPosition.Item?.IDRef))
                        {
                            // A repetition with an explicit GAEB ID is resolved later through the
                            // helper, not through the last base position.
                            _repetitionPositionHelper.BasePositionGaebXmlIdsByRepetitionPositions.Add(_returnPosition, _gaebXmlPosition.Item.IDRef);
                            return;
                        }
                    }
                    if (_gaebXmlPosition.RefDescr == tgRefDescr.Rep && _repetitionPositionHelper.LastEncounteredBasePositionId.HasValue)
                    {
                        // A repetition without a usable ID falls back to the most recent base
                        // position.
                        _returnPosition.RepetitionTo = _repetitionPositionHelper.LastEncounteredBasePositionId;
                    }
                }
                else
                {
                    // A position without RefDescr clears the last base, so a later repetition
                    // never links across unrelated positions.
                    _repetitionPositionHelper.LastEncounteredBasePositionId = null;
                }
            }

            #endregion repetition/wiederholung
        }
    }
}
