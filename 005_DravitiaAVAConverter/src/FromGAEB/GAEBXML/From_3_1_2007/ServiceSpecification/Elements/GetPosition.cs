/*
 * Converts one GAEB XML 3.1 position, either a regular tgItem or a tgMarkupItem, into a Position
 * of the AVA model. Get builds a fresh Position and reads its parts in a fixed order: flags, price
 * components, quantities, texts, item number, tax, classification, quantity assignments, product
 * data and price catalogue data. The order matters because later steps read values that earlier
 * ones set, such as UnitPrice, Quantity, DeductionFactor and PriceCompositionRequired. A
 * tgMarkupItem is first copied into a new tgItem and then read by the same Get path. The result is
 * registered with the finalizer for later complementing-position handling. State shared with other
 * conversions is the base-position dictionary, the repetition helper and the finalizer's
 * collections.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2007.ServiceSpecification.Elements.PositionElements;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using GetSubDescription = Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2007.ServiceSpecification.Elements.PositionElements.GetSubDescription;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2007.ServiceSpecification.Elements
{
    /// <summary>
    /// One instance converts one element. Get replaces _returnPosition on every call, and the
    /// markup path also replaces _gaebXmlPosition, so the fields only describe the element
    /// currently being converted.
    /// </summary>
    internal class GetPosition
    {
        /// <summary>
        /// Copied into each new Position and passed on to item number assignment.
        /// </summary>
        private readonly int _hierarchyLevel;
        /// <summary>
        /// Rate of the enclosing group. It is applied after the position's own VAT unless the
        /// position reports UseDifferentTaxRate.
        /// </summary>
        private readonly decimal? _parentServSpecGroupTaxRateOverride;
        private readonly Project _project;
        /// <summary>
        /// Not readonly: for a markup item, CastFromAddPosition replaces it with a new tgItem
        /// filled from _gaebXmlAddPosition.
        /// </summary>
        private tgItem _gaebXmlPosition;
        /// <summary>
        /// Set only by the markup constructor. Get uses it to tell complementing positions apart,
        /// and it stays set after the cast to tgItem.
        /// </summary>
        private readonly tgMarkupItem _gaebXmlAddPosition;
        /// <summary>
        /// The position being built. The private helpers write into it, so they only make sense
        /// during Get.
        /// </summary>
        private Position _returnPosition;
        private readonly Finalizer _finalizer;
        private readonly string _precedingItemNumber;
        /// <summary>
        /// Shared across the positions of one conversion. The raw ALNGroupNo string maps to the Id
        /// of the first zero-serial position seen in that group, and later alternatives use it to
        /// find their base.
        /// </summary>
        private Dictionary<string, Guid> _basePositionIdsByGroupIdentifier;
        /// <summary>
        /// Set only by the tgItem constructor. ReadPositionClassification touches it only when
        /// _gaebXmlAddPosition is null.
        /// </summary>
        private readonly RepetitionPositionHelper _repetitionPositionHelper;
        private readonly GAEBHtmlReader _gaebHtmlReader;
        /// <summary>
        /// The lump-sum step treats a null options object as if differing quantities were not
        /// allowed.
        /// </summary>
        private readonly GaebImportConverterOptions _options;

        /// <summary>
        /// Constructor for regular items. Project, item and finalizer are checked together and
        /// raise an ArgumentNullException without a parameter name; the HTML reader is checked on
        /// its own.
        /// </summary>
        internal GetPosition(Project givenProject, tgItem givenGaebXmlPosition, Finalizer givenFinalizer, string givenPrecedingItemNumber, decimal? serviceSpecificationGroupTaxRate, Dictionary<string, Guid> basePositionIdsByGroupIdentifier, RepetitionPositionHelper repetitionPositionHelper, GAEBHtmlReader gaebHtmlReader, GaebImportConverterOptions options, int hierarchyLevel = 0)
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
        /// Constructor for markup items. It takes no repetition helper, which matches the
        /// repetition step being skipped for complementing positions.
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
        /// Builds and returns the Position. For a markup item the method runs twice: the first call
        /// takes the cast branch, which calls Get again on the now-filled _gaebXmlPosition. That
        /// second call does the actual reading, and its Position becomes the result.
        /// </summary>
        internal Position Get(IConverterPlugin importPlugin = null)
        {
            // A new Position on every call, so the object from the outer call of the markup path
            // is dropped when the inner call creates its own.
            _returnPosition = new Position
            {
                HierarchyLevel = _hierarchyLevel
            };
            // True only on the first call for a markup item, before CastFromAddPosition has filled
            // _gaebXmlPosition. On the inner call both fields are set and execution continues
            // below.
            if (_gaebXmlAddPosition != null
               && _gaebXmlPosition == null)
            {
                return CastAddPositionToRegular(importPlugin);
            }

            // For complementing positions the plugin receives the original markup element, not the
            // tgItem built from it. The same choice is made for HandlePositionEnd.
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

            // The GAEB id is kept only when it is present and not blank.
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

            // Runs first because later checks look at price component values and at UnitPrice,
            // which these values feed.
            AddPriceComponents();

            // TimeQu becomes a labour component formula written in invariant culture, so 1.5 is
            // stored as "1.5" whatever the machine culture is.
            if (_gaebXmlPosition.TimeQuSpecified)
            {
                _returnPosition.LabourComponents.Values.Add(new Calculation());
                _returnPosition.LabourComponents.Values[0].Formula = _gaebXmlPosition.TimeQu.ToString(CultureInfo.InvariantCulture);
            }

            if (_gaebXmlPosition.ShouldSerializeUP())
            {
                PositionPriceReminderReader.ReadPriceReminderForPosition(_returnPosition, _gaebXmlPosition.UP);
            }

            // Catalogue assignments are resolved against the project catalogues of the finalizer's
            // service specification.
            if (_gaebXmlPosition.ShouldSerializeCtlgAssign())
            {
                foreach (var catalogueReference in ProjectCatalogueReader.ReadCatalogueReferences(_gaebXmlPosition.CtlgAssign, _finalizer.ServiceSpecification.ProjectCatalogues))
                {
                    _returnPosition.CatalogueReferences.Add(catalogueReference);
                }
            }

            // Complementing positions can keep their original IT, ITMarkup and Markup values in a
            // catalogue when the options ask for it.
            if (_gaebXmlAddPosition != null && _options.ReadOriginalComplementingPositionDataIntoCatalogues)
            {
                var directCost = _gaebXmlAddPosition.IT;
                var markupCost = _gaebXmlAddPosition.ITMarkup;
                var markupPercentage = _gaebXmlAddPosition.Markup;

                GaebComplementingPositionCatalogueUtility.AddComplementingPositionDataCatalogue(_returnPosition, _finalizer, directCost, markupCost, markupPercentage);
            }

            // Splits are only collected here. They are applied in ReadQuantityAssignments near the
            // end, after Quantity is final, because percentage splits multiply by it.
            var qtySplits = new List<tgQtySplit>();
            if (_gaebXmlPosition.Items != null && _gaebXmlPosition.Items.Count > 0)
            {
                // Items mixes three kinds of entry. Decimals may appear with anything, but
                // quantity splits and a tgYes exclude each other, and whichever comes first
                // decides. For example, [tgYes, split] throws at the split.
                var amountToBeEnteredByBidder = false;
                var hasQuantitySplits = false;
                foreach (var item in _gaebXmlPosition.Items)
                {
                    // Each decimal becomes its own quantity component, so two decimals give two
                    // components.
                    if (item is decimal decimalItem)
                    {
                        _returnPosition.QuantityComponents.Add(new Calculation());
                        _returnPosition.QuantityComponents[_returnPosition.QuantityComponents.Count - 1].Formula = decimalItem.ToString(CultureInfo.InvariantCulture);
                    }
                    else if (item is tgQtySplit qtySplit
                       && !amountToBeEnteredByBidder)
                    {
                        qtySplits.Add(qtySplit);
                        hasQuantitySplits = true;
                    }
                    else if (item is tgYes
                    && !hasQuantitySplits)
                    {
                        amountToBeEnteredByBidder = true;
                    }
                    else
                    {
                        // Also reached for any entry that is not a decimal, tgQtySplit or tgYes.
                        throw new ArgumentException("Quantity assignment must be of type decimal, tgQtySplit or tgYes and there can either be a free quantity or quantity assignments, not both.");
                    }
                }

                if (amountToBeEnteredByBidder)
                {
                    _returnPosition.AmountToBeEnteredByBidder = true;
                }
            }

            // A predicted quantity is kept separately as EstimatedQuantity and is not added to the
            // quantity components.
            if (_gaebXmlPosition.ShouldSerializeItem1ElementName()
              && _gaebXmlPosition.Item1ElementName == Item1ChoiceType.PredQty)
            {
                _returnPosition.EstimatedQuantity = _gaebXmlPosition.Item1;
            }

            if (_gaebXmlPosition.ShouldSerializeQU())
            {
                _returnPosition.UnitTag = _gaebXmlPosition.QU;
            }

            // Acceptance is read before NotAppl, so a position marked not applicable ends up
            // Removed even if it was accepted.
            if (_gaebXmlPosition.AcceptedSpecified)
            {
                // AltAccept maps to Commissioned and BasReject to Removed. Other accepted values
                // leave the status untouched.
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

            if (_gaebXmlPosition.NotApplSpecified)
            {
                switch (_gaebXmlPosition.NotAppl)
                {
                    case tgYesNo.Yes:
                        _returnPosition.ComissionStatus = ComissionStatus.Removed;
                        break;
                }
            }

            // Sub-descriptions are converted in document order, each by its own GetSubDescription.
            if (_gaebXmlPosition.SubDescr != null && _gaebXmlPosition.SubDescr.Count > 0)
            {
                foreach (tgSubDescr subDescription in _gaebXmlPosition.SubDescr)
                {
                    _returnPosition.SubDescriptions.Add(new GetSubDescription(subDescription, _gaebHtmlReader).Get());
                }
            }

            // When both Description and BidComm exist they are read together. BidComm alone is
            // read with a null description. With neither, the texts and AdditionType keep their
            // defaults.
            DeserializedDescription deserializedDescription = null;
            if (_gaebXmlPosition.ShouldSerializeDescription() && _gaebXmlPosition.Description != null)
            {
                if (_gaebXmlPosition.ShouldSerializeBidComm() && _gaebXmlPosition.BidComm != null)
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

            if (deserializedDescription != null)
            {
                _returnPosition.HtmlLongText = deserializedDescription.HtmlLongText;
                _returnPosition.HtmlShortText = deserializedDescription.HtmlShortText;
                _returnPosition.AdditionType = deserializedDescription.AdditionType;
            }

            // Derives the item number from RNoPart and RNoIndex, using the preceding item number
            // and the hierarchy level.
            _returnPosition.HandleGaebXmlPositionItemNumberAssignment(_project, _gaebXmlPosition.RNoPart, _gaebXmlPosition.RNoIndex, _precedingItemNumber, _finalizer, _hierarchyLevel);

            // MarkupIt maps Yes to Complemented true and No to false. Other values leave it
            // unchanged.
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

            // UPBkdn sets PriceCompositionRequired from the file. The next step can still force it
            // to true.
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

            // Forces price composition when the file left it off but supplies UPComp1 or TimeQu,
            // and the first service specification is in the Base, Offer or Undefined phase.
            // UPComp2 to UPComp6 alone do not trigger this.
            if (!_returnPosition.PriceCompositionRequired
               && (_gaebXmlPosition.UPComp1Specified
                || _gaebXmlPosition.TimeQuSpecified)
              && (_project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Base
                  || _project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Offer
                  || _project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Undefined))
            {
                _returnPosition.PriceCompositionRequired = true;
            }

            // VAT is a percentage, so 19 becomes 0.19. It is stored on the position only when it
            // differs from the first service specification's rate.
            if (_gaebXmlPosition.VATSpecified)
            {
                var taxRateFromGaebXmlPosition = _gaebXmlPosition.VAT * 0.01m;
                if (taxRateFromGaebXmlPosition != _project.ServiceSpecifications[0].PriceInformation.TaxRate)
                {
                    _returnPosition.TaxRate = taxRateFromGaebXmlPosition;
                }
            }

            // The enclosing group's rate replaces the position's unless the position reports
            // UseDifferentTaxRate.
            if (_parentServSpecGroupTaxRateOverride.HasValue
                && !_returnPosition.UseDifferentTaxRate)
            {
                _returnPosition.TaxRate = _parentServSpecGroupTaxRateOverride.Value;
            }

            if (_gaebXmlPosition.DiscountPcntSpecified)
            {
                // DiscountPcnt is a percentage, so 5 becomes a DeductionFactor of 0.05.
                _returnPosition.DeductionFactor = _gaebXmlPosition.DiscountPcnt / 100;
            }

            // Sets service, price and position types, alternative and repetition links and
            // execution-description references.
            ReadPositionClassification();

            // With no quantity in the file, a quantity is derived from IT, which the code treats
            // as the position total.
            if (!_returnPosition.QuantityComponents.Any()
              && _gaebXmlPosition.ShouldSerializeIT())
            {
                if (_gaebXmlPosition.IT != 0
                    && _returnPosition.UnitPrice != 0)
                {
                    // Undoes the deduction: IT 95, unit price 10 and factor 0.05 give 95 / 10 /
                    // 0.95 = 10. A factor of 1 takes the first branch, which keeps the divisor 1 -
                    // factor from being zero.
                    var quantity = _returnPosition.DeductionFactor == 1 ? _gaebXmlPosition.IT / _returnPosition.UnitPrice : _gaebXmlPosition.IT / _returnPosition.UnitPrice / (1 - _returnPosition.DeductionFactor);
                    _returnPosition.QuantityComponents.Add(new Calculation
                    {
                        Formula = quantity.ToString(CultureInfo.InvariantCulture)
                    });
                }
                else if (_gaebXmlAddPosition == null
                  && _gaebXmlPosition.IT != 0
                  && !_gaebXmlPosition.ShouldSerializeUP()
                  && _finalizer.Project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Offer)
                {
                    // Reached with IT set but a zero unit price. For regular items in the Offer
                    // phase without UP, the total is set directly instead of a quantity.
                    _returnPosition.SetTotalPrice(_gaebXmlPosition.IT);
                }
                else if (_gaebXmlPosition.IT == 0)
                {
                    // A zero IT gives an explicit quantity of "0". If IT is non-zero and no branch
                    // matches, no quantity is added.
                    _returnPosition.QuantityComponents.Add(new Calculation
                    {
                        Formula = "0"
                    });
                }
            }

            // Lump-sum items are normalised to quantity 1 unless the options explicitly allow
            // differing quantities.
            if (_gaebXmlPosition.LumpSumItemSpecified && _gaebXmlPosition.LumpSumItem == tgYesNo.Yes)
            {
                _returnPosition.IsLumpSum = true;
                // With null options, !null ?? true gives true, so the block runs. It is skipped
                // only when the option is true.
                if (!_options?.AllowLumpSumItemsWithDifferingQuantities ?? true)
                {
                    // Picks the total to keep. An existing TotalPrice differing from UnitPrice is
                    // used first. Otherwise IT is used when no price component holds a value.
                    // Otherwise it stays 0, meaning the unit price is left alone.
                    decimal desiredPositionTotalPrice = default;
                    if (_returnPosition.UnitPrice != _returnPosition.TotalPrice)
                    {
                        desiredPositionTotalPrice = _returnPosition.TotalPrice;
                    }
                    else if (_returnPosition.PriceComponents.All(pc => !pc.Values.Any())
                            && _gaebXmlPosition.ShouldSerializeIT()
                            && _gaebXmlPosition.IT != 0)
                    {
                        desiredPositionTotalPrice = _gaebXmlPosition.IT;
                    }

                    // Captured before SetQuantity(1) so the old total labour time can be compared
                    // with the value after the quantity change.
                    var labourComponentTotalTime = _returnPosition.LabourComponents.TotalTime;

                    // Example: quantity 4 at unit price 25 gives a desired total of 100, so after
                    // this the position has quantity 1 and unit price 100.
                    _returnPosition.SetQuantity(1);
                    if (desiredPositionTotalPrice != 0)
                    {
                        _returnPosition.SetUnitPrice(desiredPositionTotalPrice);
                    }

                    // If the quantity change altered the total labour time, the hourly wage is
                    // reset and the old total time is appended as a further labour value.
                    if (labourComponentTotalTime != 0
                        && _returnPosition.LabourComponents.TotalTime != labourComponentTotalTime)
                    {
                        _returnPosition.LabourComponents.HourlyWage = 0;
                        _returnPosition.LabourComponents.UseOwnHourlyWage = false;
                        _returnPosition.LabourComponents.Values.Add(new Calculation
                        {
                            Formula = labourComponentTotalTime.ToString(CultureInfo.InvariantCulture)
                        });

                    }
                }
            }

            // With a real quantity and a non-zero IT, IT is taken as the total only when nothing
            // else defines a unit price.
            if (_returnPosition.QuantityComponents.Any()
                && _gaebXmlPosition.ShouldSerializeIT()
                && _gaebXmlPosition.IT != 0
                && _returnPosition.Quantity != 0)
            {
                if (_returnPosition.PriceComponents.Any(pc => pc.Values.Any())
                    || _returnPosition.LabourComponents.Values.Any())
                {
                    // Do nothing - the total price is already calculated by quantity * unit price, due to a unit price being present
                }
                else
                {
                    // Keeps the quantity and sets the total to IT, so the unit price follows from
                    // IT divided by the quantity.
                    _returnPosition.SetTotalPriceAndKeepQuantity(_gaebXmlPosition.IT);
                }
            }

            // Runs after every quantity change above, because percentage splits use the final
            // Quantity.
            ReadQuantityAssignments(qtySplits);

            if(_gaebXmlPosition.ShouldSerializeDescription())
            {
                // Standard references are read from the same Description element that supplied the
                // texts.
                StandardsReferenceReader.ReadStandardReferences(_returnPosition, _gaebXmlPosition.Description);
            }

            if (_gaebXmlPosition.ShouldSerializeProduct())
            {
                new GetProductData(_gaebXmlPosition.Product, _returnPosition, _gaebHtmlReader).Get();
            }

            // Runs last before the plugin end hook, and only adds data without changing prices or
            // quantities.
            ReadPriceCatalogueData();

            //Finalization
            if (_gaebXmlAddPosition != null)
            {
                importPlugin?.HandlePositionEnd(_returnPosition, _gaebXmlAddPosition);
            }
            else
            {
                importPlugin?.HandlePositionEnd(_returnPosition, _gaebXmlPosition);
            }

            // On the inner call of the markup path this value is ignored; CastAddPositionToRegular
            // goes on working with _returnPosition.
            return _returnPosition;
        }

        /// <summary>
        /// Six optional catalogue values are copied. PriceCatalogueData is created on the first
        /// specified one and stays null when none are specified.
        /// </summary>
        private void ReadPriceCatalogueData()
        {
            // Price catalogue data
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
        /// Turns the splits collected in Get into quantity assignments, each with its own catalogue
        /// references.
        /// </summary>
        private void ReadQuantityAssignments(List<tgQtySplit> qtySplits)
        {
            if (!qtySplits.Any())
            {
                return;
            }

            foreach (tgQtySplit qtySplit in qtySplits)
            {
                var qtyAssignment = new QuantityAssignment();
                switch (qtySplit.ItemElementName)
                {
                    // Qty is taken as an absolute quantity.
                    case ItemChoiceType1.Qty:
                        qtyAssignment.Quantity = qtySplit.Item;
                        break;
                    case ItemChoiceType1.QtyPcnt:
                        // QtyPcnt is a share of the position quantity: 25 of a quantity of 40
                        // gives 10. Other element names leave the assignment's quantity at its
                        // default.
                        qtyAssignment.Quantity = (qtySplit.Item * _returnPosition.Quantity) * 0.01m;
                        break;
                }

                if (qtySplit.ShouldSerializeCtlgAssign())
                {
                    foreach (var catalogueReference in ProjectCatalogueReader.ReadCatalogueReferences(qtySplit.CtlgAssign, _finalizer.ServiceSpecification.ProjectCatalogues))
                    {
                        qtyAssignment.CatalogueReferences.Add(catalogueReference);
                    }
                }

                _returnPosition.QuantityAssignments.Add(qtyAssignment);
            }
        }

        /// <summary>
        /// Named components from the project come first, in project order. UPComp1 to UPComp6 then
        /// fill indices 0 to 5.
        /// </summary>
        private void AddPriceComponents()
        {
            // Example: with two project names and only UPComp4 set, AddPriceComponentValue adds
            // two unnamed components so index 3 exists.
            if (_project.ProjectInformation.PriceComponents.Any())
            {
                foreach (var pcName in _project.ProjectInformation.PriceComponents)
                {
                    _returnPosition.PriceComponents.Add(new PriceComponent(pcName));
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
        /// Pads the list with unnamed components up to the index, then writes the price as an
        /// invariant-culture formula into that component's first value.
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
        /// Order of steps for a markup item: copy it into a tgItem, run the regular Get path,
        /// register the result with the finalizer, add markup price fallbacks, then map the markup
        /// type.
        /// </summary>
        private Position CastAddPositionToRegular(IConverterPlugin importPlugin)
        {
            CastFromAddPosition();
            Get(importPlugin);

            // Registered after Get because only then does _returnPosition hold the position built
            // by the inner call. Later changes to that same object remain visible through this
            // entry.
            _finalizer.ComplementionPositionsToProcess.Add(new CompletionPositionInformation(_gaebXmlAddPosition, _returnPosition));
            // Runs after Get so it can see whether a unit price was already derived.
            GetComplementaryPositionPrice();

            if (_gaebXmlAddPosition.ShouldSerializeMarkupType())
            {
                // Unknown markup types map to Undefined, the same as ListInSubQty.
                _returnPosition.GaebComplementingType = _gaebXmlAddPosition.MarkupType switch
                {
                    tgMarkupItemMarkupType.IdentAsMark => PositionComplementingType.AllPreviousMarkedPositions,
                    tgMarkupItemMarkupType.AllInCat => PositionComplementingType.AllPreviousPositions,
                    tgMarkupItemMarkupType.ListInSubQty => PositionComplementingType.Undefined,
                    _ => PositionComplementingType.Undefined
                };
            }

            return _returnPosition;
        }

        /// <summary>
        /// Applies only when no unit price came out of the regular path.
        /// </summary>
        private void GetComplementaryPositionPrice()
        {
            if (_returnPosition.UnitPrice != 0)
            {
                return;
            }

            // Markup becomes the quantity with unit "%", so Markup 5 gives quantity "5" measured
            // in percent.
            if (_gaebXmlAddPosition.MarkupSpecified)
            {
                var markupPercentage = _gaebXmlAddPosition.Markup;
                _returnPosition.QuantityComponents.Add(new Calculation());
                _returnPosition.QuantityComponents[_returnPosition.QuantityComponents.Count - 1].Formula = markupPercentage.ToString(CultureInfo.InvariantCulture);
                _returnPosition.UnitTag = "%";
            }

            // ITMarkup is divided by 100 and appended as an extra unnamed price component after
            // any existing ones. For example, 250 gives the formula "2.5".
            if (_gaebXmlAddPosition.ITMarkupSpecified)
            {
                var markupPercentage = _gaebXmlAddPosition.ITMarkup / 100;
                _returnPosition.PriceComponents.Add(new PriceComponent());
                _returnPosition.PriceComponents[_returnPosition.PriceComponents.Count - 1].Values.Add(new Calculation());
                _returnPosition.PriceComponents[_returnPosition.PriceComponents.Count - 1].Values[0].Formula = markupPercentage.ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Builds a tgItem carrying over only the members listed here. Specified flags are copied
        /// only when set on the source, and all other members of the new tgItem keep their initial
        /// values.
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
            // Maps the markup item's choice enum to the tgItem one. Other values leave
            // ItemElementName at its initial value.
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

            // RefDescr is mapped between the two enum types. Values other than Ref and Rep keep
            // the tgItem default, even though the Specified flag is already copied.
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
        /// Classifies the position and records its links: alternative groups in the shared
        /// dictionary, execution-description references in the finalizer and repetition bases in
        /// the helper. The early returns at the end only skip later repetition steps.
        /// </summary>
        private void ReadPositionClassification()
        {
            // HourIt Yes marks hourly paid work. Any other value leaves ServiceType untouched.
            if (_gaebXmlPosition.HourItSpecified && _gaebXmlPosition.HourIt == tgYesNo.Yes)
            {
                _returnPosition.ServiceType = ServiceType.HourlyPaidWork;
            }

            if (_gaebXmlPosition.ProvisSpecified
               && _gaebXmlPosition.Provis == tgProvis.WithoutTotal)
            {
                // Provisional positions without total are optional and not part of the total price
                _returnPosition.PriceType = PriceType.WithoutTotal;
                _returnPosition.PositionType = PositionType.Optional;
            }
            else if (_gaebXmlPosition.ProvisSpecified
                   && _gaebXmlPosition.Provis == tgProvis.WithTotal)
            {
                // Provisional positions with total are optional as well
                _returnPosition.PositionType = PositionType.Optional;
            }
            else if (_gaebXmlPosition.ShouldSerializeALNSerNo()
                   && _gaebXmlPosition.ALNSerNo.Trim() != "0")
            {
                // A non-zero alternative serial number indicates an alternative position without total
                _returnPosition.PriceType = PriceType.WithoutTotal;
                _returnPosition.PositionType = PositionType.Alternative;
            }

            // ALNGroupNo is stored as a positive number, so "-3" becomes 3. A value that cannot be
            // parsed sets no identifier but is still used as the raw dictionary key below.
            if (_gaebXmlPosition.ShouldSerializeALNGroupNo())
            {
                var altGroupIdentifierRaw = _gaebXmlPosition.ALNGroupNo;
                if (int.TryParse(altGroupIdentifierRaw, out var altGroupIdentifierInt))
                {
                    if (altGroupIdentifierInt < 0)
                    {
                        altGroupIdentifierInt *= -1;
                    }

                    _returnPosition.AlternativeGroupIdentifier = altGroupIdentifierInt;
                }

                // The serial number loses surrounding blanks and leading minus signs, so "-2"
                // becomes "2". A missing serial counts as "0".
                var thisPositionAlternativeSerialNumberRaw = _gaebXmlPosition.ShouldSerializeALNSerNo() ? _gaebXmlPosition.ALNSerNo.Trim().TrimStart('-') : "0";

                // If there is no number for this alternative position number, this is the base position
                if (thisPositionAlternativeSerialNumberRaw == "0" && !_basePositionIdsByGroupIdentifier.ContainsKey(altGroupIdentifierRaw))
                {
                    // The first zero-serial position of a group becomes its base. Later
                    // zero-serial positions in the same group leave the entry unchanged. Keys are
                    // raw strings, so "3" and "03" are separate groups.
                    _basePositionIdsByGroupIdentifier.Add(altGroupIdentifierRaw, _returnPosition.Id);
                }
                // If the alternative position number is not zero, there might already be a base position for this group.
                else if (thisPositionAlternativeSerialNumberRaw != "0")
                {
                    // An alternative is linked only to a base that appeared earlier in the
                    // document. An alternative that comes first gets no AlternativeTo.
                    _returnPosition.PriceType = PriceType.WithoutTotal;
                    _returnPosition.PositionType = PositionType.Alternative;
                    if (_basePositionIdsByGroupIdentifier.ContainsKey(altGroupIdentifierRaw))
                    {
                        _returnPosition.AlternativeTo = _basePositionIdsByGroupIdentifier[altGroupIdentifierRaw];
                        if (int.TryParse(thisPositionAlternativeSerialNumberRaw, out var altSerialNumber))
                        {
                            _returnPosition.AlternativeIdentifier = altSerialNumber;
                        }
                    }
                }
            }

            // Fallback for alternatives without a linked base. The untrimmed ALNSerNo is parsed,
            // which int.TryParse allows with surrounding blanks, and a negative value becomes
            // positive.
            if (_gaebXmlPosition.ShouldSerializeALNSerNo())
            {
                if (!_returnPosition.AlternativeIdentifier.HasValue && int.TryParse(_gaebXmlPosition.ALNSerNo, out var altSerNo))
                {
                    if (altSerNo < 0)
                    {
                        altSerNo *= -1;
                    }

                    _returnPosition.AlternativeIdentifier = altSerNo;
                }
            }

            // A RefPerfNo reference is recorded in the finalizer under the position Id. An
            // existing entry for that Id is kept.
            if (_gaebXmlPosition.ItemElementName == ItemChoiceType.RefPerfNo)
            {
                if (!string.IsNullOrWhiteSpace(_gaebXmlPosition.Item?.IDRef))
                {
                    if (!_finalizer.ExecutionDescriptionReferencesByPositionId.ContainsKey(_returnPosition.Id))
                    {
                        _finalizer.ExecutionDescriptionReferencesByPositionId.Add(_returnPosition.Id, _gaebXmlPosition.Item.IDRef);
                    }
                }
            }

            // In the offer phase, every position without a total price is treated as
            // a position without total, unless it is a complementing position with a markup total
            if (_finalizer.Project.ServiceSpecifications[0].ExchangePhase == ExchangePhase.Offer
                && !_gaebXmlPosition.ITSpecified)
            {
                // A complementing position that has ITMarkup keeps its price type even without IT.
                if (!(_gaebXmlAddPosition?.ITMarkupSpecified ?? false))
                {
                    _returnPosition.PriceType = PriceType.WithoutTotal;
                }
            }

            // Repetition positions
            if (_gaebXmlAddPosition == null)
            {
                // Ref records this position as the current base. A position without RefDescr
                // clears the base, so a Rep position links only to a Ref position with no plain
                // position between them.
                if (_gaebXmlPosition.RefDescrSpecified)
                {
                    if (_gaebXmlPosition.RefDescr == tgItemRefDescr.Ref)
                    {
                        _repetitionPositionHelper.LastEncounteredBasePositionId = _returnPosition.Id;
                        return;
                    }
                    // A Rep position naming its base by RefRNo is stored with that GAEB id for
                    // later resolution, and the last-base fallback is not used.
                    if (_gaebXmlPosition.RefDescr == tgItemRefDescr.Rep
                       && _gaebXmlPosition.ShouldSerializeItem()
                       && _gaebXmlPosition.ItemElementName == ItemChoiceType.RefRNo)
                    {
                        if (!string.IsNullOrWhiteSpace(_gaebXmlPosition.Item?.IDRef))
                        {
                            _repetitionPositionHelper.BasePositionGaebXmlIdsByRepetitionPositions.Add(_returnPosition, _gaebXmlPosition.Item.IDRef);
                            return;
                        }
                    }
                    // A Rep position without a usable reference links to the last Ref position
                    // seen. With no such position it stays unlinked.
                    if (_gaebXmlPosition.RefDescr == tgItemRefDescr.Rep
                        && _repetitionPositionHelper.LastEncounteredBasePositionId.HasValue)
                    {
                        _returnPosition.RepetitionTo = _repetitionPositionHelper.LastEncounteredBasePositionId;
                        return;
                    }
                }
                else
                {
                    _repetitionPositionHelper.LastEncounteredBasePositionId = null;
                }
            }
        }
    }
}
