using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2007.ServiceSpecification.Components;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2007.ServiceSpecification.Elements
{
    /// <summary>
    /// This class reads a <see cref="tgBoQCtgy"/>, which is a GAEB XML service specification group, and returns its <see cref="ServiceSpecificationGroup"/> equivalent
    /// This converter also imports all nested children (groups and positions)
    /// 
    /// Example GAEB XML hierarchy:
    /// <see cref="tgBoQCtgy"/>
    ///   -> <see cref="tgBoQCtgy"/>
    ///      -> <see cref="tgBoQCtgy"/>
    ///      -> <see cref="tgBoQCtgy"/>        
    ///   -> <see cref="tgBoQCtgy"/>
    ///      -> Positions...
    /// and so forth
    /// </summary>
    internal class GetServiceSpecificationGroup
    {
        /// <summary>
        /// The group's depth in the tree; each nested group or item list is read with this value
        /// plus one.
        /// </summary>
        private readonly int _hierarchyLevel;
        private readonly decimal? _parentServSpecTaxRate;
        private readonly Project _project;
        private readonly tgBoQCtgy _gaebXmlServSpecGroup;
        private ServiceSpecificationGroup _returnObject;
        private readonly Finalizer _finalizer;
        private readonly string _precedingItemNumber;
        private readonly Contents.ServiceSpecification _serviceSpecification;
        private readonly Dictionary<string, Guid> _baseGroupIdsByGroupIdentifier;
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;

        /// <summary>
        /// Project, group, finalizer, service specification, the base-group map and the HTML reader
        /// are required; the preceding item number, tax rate and import options may be null.
        /// </summary>
        internal GetServiceSpecificationGroup(Project givenProject,
            tgBoQCtgy givenGaebXmlServSpecGroup,
            Finalizer givenFinalizer,
            string givenPrecedingItemNumber,
            Contents.ServiceSpecification givenServiceSpecification,
            decimal? givenServSpecTaxRate,
            Dictionary<string, Guid> baseGroupIdsByGroupIdentifier,
            GAEBHtmlReader gaebHtmlReader,
            GaebImportConverterOptions importOptions,
            int hierarchyLevel = 0)
        {
            if (givenProject == null ||
                givenGaebXmlServSpecGroup == null ||
                givenFinalizer == null ||
                givenServiceSpecification == null)
            {
                throw new ArgumentNullException();
            }


            _project = givenProject;
            _gaebXmlServSpecGroup = givenGaebXmlServSpecGroup;
            _finalizer = givenFinalizer;
            _serviceSpecification = givenServiceSpecification;
            _precedingItemNumber = givenPrecedingItemNumber;
            _parentServSpecTaxRate = givenServSpecTaxRate;
            _baseGroupIdsByGroupIdentifier = baseGroupIdsByGroupIdentifier ?? throw new ArgumentNullException(nameof(baseGroupIdsByGroupIdentifier));
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
            _importOptions = importOptions;
            _hierarchyLevel = hierarchyLevel;
        }

        /// <summary>
        /// Builds the group and all nested children in one pass; the plugin, when given, sees the
        /// group before any field is read and again after everything is filled in.
        /// </summary>
        internal ServiceSpecificationGroup Get(IConverterPlugin importPlugin)
        {
            _returnObject = new ServiceSpecificationGroup()
            {
                HierarchyLevel = _hierarchyLevel
            };

            importPlugin?.HandleGroupStart(_returnObject, _gaebXmlServSpecGroup);

            // Set Gaeb Xml ID
            if (_gaebXmlServSpecGroup.ShouldSerializeID() &&
                !string.IsNullOrWhiteSpace(_gaebXmlServSpecGroup.ID))
            {
                _returnObject.GaebXmlId = _gaebXmlServSpecGroup.ID;
            }

            // Accepted and comission status
            if (_gaebXmlServSpecGroup.AcceptedSpecified)
            {
                _returnObject.ComissionStatus = GetComissionStatus.Get(_gaebXmlServSpecGroup.Accepted);
            }

            // Comission status is Not Applicable
            if (_gaebXmlServSpecGroup.NotApplBoQSpecified &&
                _gaebXmlServSpecGroup.NotApplBoQ == tgYesNo.Yes)
            {
                // Runs after the accepted status so that a NotApplBoQ flag of Yes always wins over
                // it.
                _returnObject.ComissionStatus = ComissionStatus.Removed;
            }

            var descriptionData = _gaebHtmlReader.DeserializeDescription(_gaebXmlServSpecGroup.LblTx.Serialize());

            _returnObject.ShortText = descriptionData.ShortTextAsPlainText;

            // Add addendum reference
            if (!string.IsNullOrWhiteSpace(_gaebXmlServSpecGroup.CONo))
            {
                _returnObject.AddendumNumber = _gaebXmlServSpecGroup.CONo;
            }

            if (_gaebXmlServSpecGroup.ShouldSerializeCOStatus())
            {
                _returnObject.AddendumStatus = AddendumStatusConverter.ToAvaAddendumStatus(_gaebXmlServSpecGroup.COStatus);
            }

            // Before assigning an item number and containing the element we now need to adjust the schema if it hasn't been done in an earlier level already
            ExpandProjectItemNumberSchemaIfRequired();

            AssignItemNumber();

            // Get the tax rate of this group, if available
            var servSpecTaxRate =
                _gaebXmlServSpecGroup.Totals != null &&
                _gaebXmlServSpecGroup.Totals.VATSpecified &&
                Math.Abs(_gaebXmlServSpecGroup.Totals.VAT * 0.01M - (_parentServSpecTaxRate ?? _serviceSpecification.ProjectTaxRate)) > 0.0001M ?
                    _gaebXmlServSpecGroup.Totals.VAT * 0.01M :
                    _parentServSpecTaxRate;

            // Get sub elements
            // GaebXml uses tgItemlist for Position containers

            if (_gaebXmlServSpecGroup.BoQBody.Items != null &&
                _gaebXmlServSpecGroup.BoQBody.Items.Count > 0)
            {
                // These checks are suspended while children are added one by one and restored at
                // the end; an exception from a child leaves them switched off.
                _returnObject.IgnoreChildPriceUpdates = true;
                _returnObject.IgnoreDuplicateItemNumbers = true;
                _returnObject.IgnoreDuplicateElementIds = true;
                // Shared by all direct children of this group so that alternatives and repetitions
                // can refer to siblings read earlier in the same loop.
                var childBasePositionIdsByGroupIdentifier = new Dictionary<string, Guid>();
                var childBaseGroupIdsByGroupIdentifier = new Dictionary<string, Guid>();
                var repetitionPositionHelper = new RepetitionPositionHelper();
                foreach (var item in _gaebXmlServSpecGroup.BoQBody.Items)
                {
                    if (item is tgBoQCtgy ||
                        item is tgItemlist ||
                        item is tgPerfDescr ||
                        item is tgRemark)
                    {
                        var parsedElements = GetElement.Get(item,
                            _project,
                            _finalizer,
                            _returnObject.ItemNumber.ToString(),
                            _serviceSpecification,
                            importPlugin,
                            childBasePositionIdsByGroupIdentifier,
                            childBaseGroupIdsByGroupIdentifier,
                            repetitionPositionHelper,
                            _gaebHtmlReader,
                            _importOptions,
                            _hierarchyLevel + 1,
                            servSpecTaxRate);
                        if (parsedElements != null &&
                            parsedElements.Count > 0)
                        {
                            foreach (var element in parsedElements)
                            {
                                _returnObject.Elements.Add(element);
                            }
                        }
                    }
                    else
                    {
                        // Any body element other than a group, item list, performance description
                        // or remark aborts the whole import.
                        throw new NotImplementedException();
                    }
                }

                // Gather positions to update repetition references
                foreach (var basePositionReference in repetitionPositionHelper.BasePositionGaebXmlIdsByRepetitionPositions)
                {
                    // Only direct Position children are searched, so a repetition whose base lies
                    // in another group keeps no RepetitionTo link.
                    var basePosition = _returnObject.Elements
                        .OfType<Position>()
                        .FirstOrDefault(p => p.GaebXmlId == basePositionReference.Value);
                    // A position is never linked as a repetition of itself.
                    if (basePosition != null && basePosition != basePositionReference.Key)
                    {
                        basePositionReference.Key.RepetitionTo = basePosition.Id;
                    }
                }

                _returnObject.IgnoreDuplicateItemNumbers = false;
                _returnObject.IgnoreChildPriceUpdates = false;
                _returnObject.IgnoreDuplicateElementIds = false;
            }

            // Set deduction factor and total price
            // PriceTotal is mandatory
            if (_gaebXmlServSpecGroup.Totals?.ItemsElementName != null &&
                _gaebXmlServSpecGroup.Totals.ItemsElementName.Length > 0)
            {
                for (var i = 0; i < _gaebXmlServSpecGroup.Totals.ItemsElementName.Length; i++)
                {
                    switch (_gaebXmlServSpecGroup.Totals.ItemsElementName[i])
                    {
                        case ItemsChoiceType1.TotalLSUM:
                            // Ignoring this for now, as we lack testfiles to see how it works
                            break;
                        case ItemsChoiceType1.DiscountAmt:
                            // This is only set if there is no deduction factor yet
                            if (_returnObject.DeductionFactor == 0)
                            {
                                // PriceFinal might not be available, but PriceTotal is
                                decimal consolidatedTotalsSum = 0;
                                // If several PriceFinal entries exist, the last one wins.
                                for (var j = 0; j < _gaebXmlServSpecGroup.Totals.ItemsElementName.Length; j++)
                                {
                                    if (_gaebXmlServSpecGroup.Totals.ItemsElementName[j] == ItemsChoiceType1.TotAfterDisc)
                                    {
                                        consolidatedTotalsSum = _gaebXmlServSpecGroup.Totals.Items[j];
                                    }
                                }
                                // From the GAEB XML standard:
                                // 6.3.1.3 
                                // PriceFinal = Abschlussbetrag = Betrag nach Abschlagsfaktor."
                                // PriceTotal = Summe der Leistungen bei Abruf."

                                // When an alternative entry "culminates" the other entries, there is no PriceFinal
                                if (consolidatedTotalsSum == 0 &&
                                    _gaebXmlServSpecGroup.Totals.ShouldSerializeTotal())
                                {
                                    // For no item without child elements, or at least no prices, the consolidated total sum is 0
                                    consolidatedTotalsSum = _gaebXmlServSpecGroup.Totals.Total;
                                }

                                // If there is a deduction factor, the PriceFinal will be 0, so we try to calculate the consolidated group price manually
                                if (consolidatedTotalsSum == 0)
                                {
                                    // The consolidated sum is computed through three fallbacks but
                                    // not used afterwards; only the absolute deduction below is
                                    // stored.
                                    consolidatedTotalsSum = _returnObject.TotalPrice;
                                }

                                // The "PriceTotal" in GAEB XML is the sum of all assigned positions without deduction
                                // The Dravitia standard however summarizes these costs with the deduction applied
                                _returnObject.AbsoluteDeduction = _gaebXmlServSpecGroup.Totals.Items[i];
                            }
                            break;
                        case ItemsChoiceType1.DiscountPcnt:
                            // GAEB gives the factor as a percentage, so 5 becomes 0.05.
                            _returnObject.DeductionFactor = _gaebXmlServSpecGroup.Totals.Items[i] / 100;
                            break;
                        case ItemsChoiceType1.TotAfterDisc:
                            // Example: TotalPrice 1000 and PriceFinal 950 give a factor of 1 -
                            // 950/1000 = 0.05.
                            SetDeductionFactorFromTotalsSum(_returnObject, _gaebXmlServSpecGroup.Totals.Items[i]);
                            break;
                        default:
                            throw new NotImplementedException();
                    }
                }
            }

            // Read catalogue references
            if (_gaebXmlServSpecGroup.ShouldSerializeCtlgAssign())
            {
                var catalogueReferences = ProjectCatalogueReader.ReadCatalogueReferences(_gaebXmlServSpecGroup.CtlgAssign, _serviceSpecification.ProjectCatalogues);
                foreach (var catalogueReference in catalogueReferences)
                {
                    _returnObject.CatalogueReferences.Add(catalogueReference);
                }
            }

            // Read alternatives
            ReadAlternativeTo();

            importPlugin?.HandleGroupEnd(_returnObject, _gaebXmlServSpecGroup);

            return _returnObject;
        }

        /// <summary>
        /// Leaves the factor unchanged when the group has no total price, to avoid dividing by
        /// zero.
        /// </summary>
        private void SetDeductionFactorFromTotalsSum(ServiceSpecificationGroup givenServSpecGroup,
            decimal givenTotalsSum)
        {
            if (givenServSpecGroup.TotalPrice == 0)
            {
                // We can't calculate the deduction factor then, as it would result in a division by 0
                return;
            }
            // PriceDiscountFactor = 1 - (PriceSum / TotalPrice)
            givenServSpecGroup.DeductionFactor = 1 - givenTotalsSum / givenServSpecGroup.TotalPrice;
        }

        private void ExpandProjectItemNumberSchemaIfRequired()
        {

            if (!_gaebXmlServSpecGroup.ShouldSerializeRNoPart())
            {
                return;
            }

            _project.AdjustItemNumberSchemaTierLengthsIfRequired(_gaebXmlServSpecGroup.RNoPart, _precedingItemNumber);
        }

        /// <summary>
        /// Without an own RNoPart the group reuses the parent number with exactly one trailing dot,
        /// so "01" becomes "01." and an empty number becomes "".
        /// </summary>
        private void AssignItemNumber()
        {
            if (!_gaebXmlServSpecGroup.ShouldSerializeRNoPart())
            {
                // No item number for this position was set
                _returnObject.ItemNumber = new ItemNumber(_project.ProjectInformation.ItemNumberSchema, (_precedingItemNumber.TrimEnd('.') + ".").TrimStart('.'));
            }
            else
            {
                _returnObject.AssignItemNumber(_project, _gaebXmlServSpecGroup.RNoPart, null, _precedingItemNumber);
            }
        }

        /// <summary>
        /// A serial number other than "0" marks the group as an alternative priced by the bidder;
        /// serial "0" with a group number registers it as the base that later alternatives point
        /// to.
        /// </summary>
        private void ReadAlternativeTo()
        {
            if (_gaebXmlServSpecGroup.ShouldSerializeALNBSerNo() &&
                _gaebXmlServSpecGroup.ALNBSerNo.Trim() != "0")
            {
                _returnObject.PriceType = PriceType.WithoutTotal;
            }





            if (_gaebXmlServSpecGroup.ShouldSerializeALNBGroupNo())
            {
                var alternativeGroupNo = _gaebXmlServSpecGroup.ALNBGroupNo;
                if (int.TryParse(alternativeGroupNo, out var alternativeGroupIdentifier))
                {
                    // Negative numbers are invalid here - GAEBXML Standard uses negative numbers for some other behavior
                    if (alternativeGroupIdentifier < 0)
                    {
                        // A negative group number is stored as its absolute value, so -3 becomes
                        // 3.
                        alternativeGroupIdentifier = alternativeGroupIdentifier * -1;
                    }
                    _returnObject.AlternativeGroupIdentifier = alternativeGroupIdentifier;
                }

                var aternativeSerNo = _gaebXmlServSpecGroup.ShouldSerializeALNBSerNo() ? _gaebXmlServSpecGroup.ALNBSerNo.Trim() : "0";
                // Let's do a preliminary check to see if the element has a SerNo of zero and is a Group element. In that case we don't look for matching depending elements
                if (aternativeSerNo == "0" &&
                    !_baseGroupIdsByGroupIdentifier.ContainsKey(alternativeGroupNo))
                {
                    _baseGroupIdsByGroupIdentifier.Add(alternativeGroupNo, _returnObject.Id);
                }
                else if (aternativeSerNo != "0")
                {
                    // Setting the PriceType to this value indicates that this element is dependent on other elements
                    _returnObject.PriceType = PriceType.WithoutTotal;
                    // Add the "AlternativeTo" Guid
                    if (_baseGroupIdsByGroupIdentifier.ContainsKey(alternativeGroupNo))
                    {
                        _returnObject.AlternativeTo = _baseGroupIdsByGroupIdentifier[alternativeGroupNo];
                        if (int.TryParse(aternativeSerNo, out var alternativeSerIdentifier))
                        {
                            _returnObject.AlternativeIdentifier = alternativeSerIdentifier;
                        }
                    }
                }
            }
            if (_gaebXmlServSpecGroup.ShouldSerializeALNBSerNo())
            {
                // Fallback for serial numbers not set above, e.g. when no group number exists or
                // the base was not found yet.
                if (!_returnObject.AlternativeIdentifier.HasValue &&
                    int.TryParse(_gaebXmlServSpecGroup.ALNBSerNo, out var alternativeSerIdentifier))
                {
                    // Negative numbers are invalid here - GAEBXML Standard uses negative numbers for some other behavior
                    if (alternativeSerIdentifier < 0)
                    {
                        alternativeSerIdentifier = alternativeSerIdentifier * -1;
                    }
                    _returnObject.AlternativeIdentifier = alternativeSerIdentifier;
                }
            }
        }
    }
}
