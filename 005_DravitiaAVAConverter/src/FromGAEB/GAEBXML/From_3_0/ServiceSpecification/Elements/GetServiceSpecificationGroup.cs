using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_0.ServiceSpecification.Components;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_0;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_0.ServiceSpecification.Elements
{
    /// <summary>
    /// Converts one GAEB XML 3.0 group into a ServiceSpecificationGroup and recursively imports its
    /// child groups, items, descriptions and remarks.
    /// </summary>
    internal class GetServiceSpecificationGroup
    {
        private readonly Finalizer _finalizer;
        private readonly tgBoQCtgy _gaebXmlServSpecGroup;
        private readonly decimal? _parentServSpecTaxRate;
        private readonly string _precedingItemNumber;
        private readonly Project _project;
        private readonly Dravitia.AVA.Contents.ServiceSpecification _serviceSpecification;
        private ServiceSpecificationGroup _returnObject;

        // For alternatives, we need to store the IDs of the groups we've imported already
        private readonly Dictionary<string, Guid> _baseGroupIdsByGroupIdentifier;

        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;
        private readonly int _hierarchyLevel;

        internal GetServiceSpecificationGroup(
            Project givenProject,
            tgBoQCtgy givenGaebXmlServSpecGroup,
            Finalizer givenFinalizer,
            string givenPrecedingItemNumber,
            Dravitia.AVA.Contents.ServiceSpecification givenServiceSpecification,
            decimal? givenServSpecTaxRate,
            Dictionary<string, Guid> baseGroupIdsByGroupIdentifier,
            GAEBHtmlReader gaebHtmlReader,
            GaebImportConverterOptions importOptions,
            int hierarchyLevel = 0)
        {
            // The preceding item number may be null here, but AssignItemNumber calls TrimEnd on it
            // when the group has no RNoPart.
            if (givenProject == null || givenGaebXmlServSpecGroup == null || givenFinalizer == null || givenServiceSpecification == null)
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
        /// The order matters: the item number must exist before children are read, because they
        /// receive it as their prefix, and totals are read after the children so TotalPrice
        /// reflects them.
        /// </summary>
        internal ServiceSpecificationGroup Get(IConverterPlugin importPlugin)
        {
            _returnObject = new ServiceSpecificationGroup()
            {
                HierarchyLevel = _hierarchyLevel
            };

            importPlugin?.HandleGroupStart(_returnObject, _gaebXmlServSpecGroup);

            // In GAEB, IDs are optional, in the AVA internally they're not.
            // If no ID is given, we don't need to set it
            if (_gaebXmlServSpecGroup.ShouldSerializeID())
            {
                if (!string.IsNullOrWhiteSpace(_gaebXmlServSpecGroup.ID))
                {
                    _returnObject.GaebXmlId = _gaebXmlServSpecGroup.ID;
                }
            }

            if (_gaebXmlServSpecGroup.AcceptedSpecified)
            {
                _returnObject.ComissionStatus = GetComissionStatus.Get(_gaebXmlServSpecGroup.Accepted);
            }

            if (_gaebXmlServSpecGroup.NotApplBoQSpecified)
            {
                if (_gaebXmlServSpecGroup.NotApplBoQ == tgYesNo.Yes)
                {
                    _returnObject.ComissionStatus = ComissionStatus.Removed;
                }
            }

            // Get the short text from the group element
            DeserializedDescription groupDescription = _gaebHtmlReader.DeserializeDescription(_gaebXmlServSpecGroup.Serialize());
            _returnObject.ShortText = groupDescription.ShortTextAsPlainText;

            if (!string.IsNullOrWhiteSpace(_gaebXmlServSpecGroup.CONo))
            {
                _returnObject.AddendumNumber = _gaebXmlServSpecGroup.CONo;
            }

            if (_gaebXmlServSpecGroup.ShouldSerializeCOStatus())
            {
                _returnObject.AddendumStatus = AddendumStatusConverter.ToAvaAddendumStatus(_gaebXmlServSpecGroup.COStatus);
            }

            ExpandProjectItemNumberSchemaIfRequired();
            AssignItemNumber();

            // Normal case: the totals in the group element are the same as in the parent
            // (which either gets inferred from the project's aggregated overall
            // taxrate, or from the service specification settings)
            // However, sometimes this isn't the case and we need to use the group's taxrate
            // as the tax rate for child elements
            var serviceSpecGroupTaxRateDiffersFromParentTaxRate = _gaebXmlServSpecGroup.Totals?.VATSpecified == true
                && Math.Abs((_gaebXmlServSpecGroup.Totals.VAT / 100) - (_parentServSpecTaxRate ?? _serviceSpecification.ProjectTaxRate)) > 0.0001M;
            var childServSpecTaxRate = serviceSpecGroupTaxRateDiffersFromParentTaxRate
                ? _gaebXmlServSpecGroup.Totals.VAT / 100
                : _parentServSpecTaxRate;

            // Only the group's own item number string is passed to the children, not the item
            // number object.
            if (_gaebXmlServSpecGroup.BoQBody.Items != null && _gaebXmlServSpecGroup.BoQBody.Items.Count > 0)
            {
                // We might occasionally change the price update behavior when
                // changing the total price of items within a group. There's no
                // need to recalculate totals when importing a group, so we can
                // safely disable these recalculations here
                _returnObject.IgnoreChildPriceUpdates = true;
                // The ignore flags stay set while children are added one by one and are reset
                // after the repetition fix-up; an exception in between leaves them set.
                _returnObject.IgnoreDuplicateItemNumbers = true;
                _returnObject.IgnoreDuplicateElementIds = true;
                // These dictionaries and the repetition helper are scoped to this group, so
                // lookups between children never reach into sibling groups.
                var childBasePositionIdsByGroupIdentifier = new Dictionary<string, Guid>();
                var childBaseGroupIdsByGroupIdentifier = new Dictionary<string, Guid>();
                var repetitionPositionHelper = new RepetitionPositionHelper();
                foreach (var item in _gaebXmlServSpecGroup.BoQBody.Items)
                {
                    if (item is tgBoQCtgy || item is tgItemlist || item is tgPerfDescr || item is tgRemark)
                    {
                        var foundElements = GetElement.Get(item, _project, _finalizer, _returnObject.ItemNumber.ToString(), _serviceSpecification,
                            importPlugin, childBasePositionIdsByGroupIdentifier, childBaseGroupIdsByGroupIdentifier, repetitionPositionHelper, _gaebHtmlReader, _importOptions,
                            _hierarchyLevel + 1, childServSpecTaxRate);
                        if (foundElements != null && foundElements.Count > 0)
                        {
                            foreach (var element in foundElements)
                            {
                                _returnObject.Elements.Add(element);
                            }
                        }

                    }
                    else
                    {
                        // Any child type other than a group, item list, performance description or
                        // remark aborts the whole import.
                        throw new NotImplementedException();
                    }

                }

                // Many GAEB documents don't get this 100%, positions that specify repetitions might have broken
                // references to their target by not pointing to the "base" positions, but to other repetitions
                // of the target that weren't imported, we try to mend the hierarchy here since we have more information
                // about the elements existing in the document space
                foreach (var basePositionReference in repetitionPositionHelper.BasePositionGaebXmlIdsByRepetitionPositions)
                {
                    // Only direct Position children of this group are searched, so a repetition
                    // whose base sits in a nested group keeps its reference unchanged.
                    var reference = _returnObject.Elements
                        .OfType<Position>()
                        .FirstOrDefault(p => p.GaebXmlId == basePositionReference.Value);
                    // This check stops a position from being made a repetition of itself.
                    if (reference != null && reference != basePositionReference.Key)
                    {
                        basePositionReference.Key.RepetitionTo = reference.Id;
                    }
                }

                _returnObject.IgnoreDuplicateItemNumbers = false;
                _returnObject.IgnoreChildPriceUpdates = false;
                _returnObject.IgnoreDuplicateElementIds = false;
            }

            if (_gaebXmlServSpecGroup.Totals?.ItemsElementName != null
                && _gaebXmlServSpecGroup.Totals.ItemsElementName.Length > 0)
            {
                // ItemsElementName and Items are parallel arrays: the name at index i tells what
                // Items[i] holds.
                for (int i = 0; i < _gaebXmlServSpecGroup.Totals.ItemsElementName.Length; i++)
                {
                    switch (_gaebXmlServSpecGroup.Totals.ItemsElementName[i])
                    {
                        case ItemsChoiceType1.TotalLSUM:
                            // Accepted currency, no support yet
                            break;
                        case ItemsChoiceType1.DiscountAmt:
                            // Avoid overwriting the value that's extracted from the percentage
                            // with an absolute value
                            // We need this check, since GAEB usually has the totals and percentage,
                            // but not the absolute deductions, and those might not carry over without
                            // serializing the whole service specification object again after setting
                            // the combined deduction factor with the base percentage
                            // Hence: If there was a deduction via percentage, we need to use that
                            // Otherwise: Prefer absolute values over the factor
                            if (_returnObject.DeductionFactor == 0)
                            {
                                // Read the possible total of items, see tgServSpecGroup.Totals.ItemsElementName
                                decimal totalsSum = default(decimal);
                                for (int s = 0; s < _gaebXmlServSpecGroup.Totals.ItemsElementName.Length; s++)
                                {
                                    if (_gaebXmlServSpecGroup.Totals.ItemsElementName[s] == ItemsChoiceType1.TotAfterDisc)
                                    {
                                        totalsSum = _gaebXmlServSpecGroup.Totals.Items[s];
                                    }
                                }
                                if (totalsSum == 0 && _gaebXmlServSpecGroup.Totals.ShouldSerializeTotal())
                                {
                                    totalsSum = _gaebXmlServSpecGroup.Totals.Total;
                                }
                                // Final fallback: If no other value works, we'll use the AVA price as summed
                                // value
                                if (totalsSum == 0)
                                {
                                    // totalsSum is worked out here but never read afterwards; only
                                    // AbsoluteDeduction is assigned from this branch.
                                    totalsSum = _returnObject.TotalPrice;
                                }
                                _returnObject.AbsoluteDeduction = _gaebXmlServSpecGroup.Totals.Items[i];
                            }
                            break;
                        case ItemsChoiceType1.DiscountPcnt:
                            // 5 percent becomes the factor 0.05.
                            _returnObject.DeductionFactor = _gaebXmlServSpecGroup.Totals.Items[i] / 100;
                            break;
                        case ItemsChoiceType1.TotAfterDisc:
                            // We use the total from the totals element for calculating the base
                            // percentage or factor of a group
                            SetDeductionFactorFromTotalsSum(_returnObject, _gaebXmlServSpecGroup.Totals.Items[i]);
                            break;
                        default:
                            throw new NotImplementedException();
                    }
                }
            }

            if (_gaebXmlServSpecGroup.ShouldSerializeCtlgAssign())
            {
                var catalogueReferences = ProjectCatalogueReader.ReadCatalogueReferences(_gaebXmlServSpecGroup.CtlgAssign, _serviceSpecification.ProjectCatalogues);
                foreach (var catalogueReference in catalogueReferences)
                {
                    _returnObject.CatalogueReferences.Add(catalogueReference);
                }
            }

            ReadAlternativeTo();

            importPlugin?.HandleGroupEnd(_returnObject, _gaebXmlServSpecGroup);

            return _returnObject;
        }

        /// <summary>
        /// For example, a GAEB total of 900 against a summed price of 1000 gives a factor of 1 -
        /// 0.9 = 0.1; a zero price returns early to avoid dividing by zero.
        /// </summary>
        private void SetDeductionFactorFromTotalsSum(ServiceSpecificationGroup givenServSpecGroup, decimal givenTotalsSum)
        {
            var itemTotalPrice = givenServSpecGroup.TotalPrice;
            if (itemTotalPrice == 0)
            {
                return;
            }

            givenServSpecGroup.DeductionFactor = 1 - (givenTotalsSum / itemTotalPrice);
        }

        private void ExpandProjectItemNumberSchemaIfRequired()
        {
            if (!_gaebXmlServSpecGroup.ShouldSerializeRNoPart())
            {
                return;
            }

            ItemNumberImportExtensions.AdjustItemNumberSchemaTierLengthsIfRequired(_project, _gaebXmlServSpecGroup.RNoPart, _precedingItemNumber);
        }

        private void AssignItemNumber()
        {
            if (!_gaebXmlServSpecGroup.ShouldSerializeRNoPart())
            {
                // Without an RNoPart the group reuses the preceding number with one trailing dot,
                // so "01." and "01" both give "01." and an empty prefix gives "".
                _returnObject.ItemNumber = new ItemNumber(
                _project.ProjectInformation.ItemNumberSchema,
                (_precedingItemNumber.TrimEnd('.') + ".").TrimStart('.'));
            }
            else
            {
                ItemNumberImportExtensions.AssignItemNumber(
                    _returnObject,
                    _project,
                    _gaebXmlServSpecGroup.RNoPart,
                    null,
                    _precedingItemNumber);
            }
        }

        /// <summary>
        /// Reads the AL Nr
        /// </summary>
        private void ReadAlternativeTo()
        {
            // If there's an alternative group no, the task is alternative.
            if (_gaebXmlServSpecGroup.ShouldSerializeALNBSerNo()
                // "0" means there's a base task
                && _gaebXmlServSpecGroup.ALNBSerNo.Trim() != "0")
            {
                _returnObject.PriceType = PriceType.WithoutTotal;
            }

            // They're usually in alternative groups, we check this for by indicating a price type
            if (_gaebXmlServSpecGroup.ShouldSerializeALNBGroupNo())
            {
                string alternativeGroupIdentifierFromGaebText = _gaebXmlServSpecGroup.ALNBGroupNo;
                if (int.TryParse(alternativeGroupIdentifierFromGaebText, out int alternativeGroupIdentifierInt))
                {
                    // Alternative Group Identifiers might be negative, we return negative
                    // identifiers as positives
                    if (alternativeGroupIdentifierInt < 0)
                    {
                        alternativeGroupIdentifierInt *= -1;
                    }
                    _returnObject.AlternativeGroupIdentifier = alternativeGroupIdentifierInt;
                }

                string alternativeIdentifierFromGaebText = _gaebXmlServSpecGroup.ShouldSerializeALNBSerNo()
                    ? _gaebXmlServSpecGroup.ALNBSerNo.Trim()
                    : "0";

                // Base tasks are/should be labeled with 0, check that
                if (alternativeIdentifierFromGaebText == "0")
                {

                    // Sometimes providers give more than one zero as alternative identifier, use the first base task for all alternatives
                    // in this LV that don't specify a different base task
                    if (!_baseGroupIdsByGroupIdentifier.ContainsKey(alternativeGroupIdentifierFromGaebText))
                    {
                        // Only the first base group per number is recorded; later base groups with
                        // the same number are not registered.
                        _baseGroupIdsByGroupIdentifier.Add(alternativeGroupIdentifierFromGaebText, _returnObject.Id);
                    }

                }
                else
                {
                    // The lookup is keyed by the raw ALNBGroupNo text, so "1" and "01" count as
                    // different groups.
                    _returnObject.PriceType = PriceType.WithoutTotal;

                    // We need that key check for broken documents
                    if (_baseGroupIdsByGroupIdentifier.ContainsKey(alternativeGroupIdentifierFromGaebText))
                    {
                        // If no base group was seen earlier in document order, the group keeps the
                        // Alternative price type but gets no AlternativeTo.
                        _returnObject.AlternativeTo = _baseGroupIdsByGroupIdentifier[alternativeGroupIdentifierFromGaebText];
                        if (int.TryParse(alternativeIdentifierFromGaebText, out int parsedAlternativeIdentifier))
                        {
                            _returnObject.AlternativeIdentifier = parsedAlternativeIdentifier;
                        }
                    }
                }
            }

            // Sometimes, a wrong alternative group identifier is given. Try to infer
            // the alternative identifier from the serspecgroup serial number then!
            if (_gaebXmlServSpecGroup.ShouldSerializeALNBSerNo())
            {
                // Unlike the keyed branch, this parses the untrimmed ALNBSerNo, and it also takes
                // "0" for base groups.
                if (!_returnObject.AlternativeIdentifier.HasValue &&
                    int.TryParse(_gaebXmlServSpecGroup.ALNBSerNo, out int alternativeIdentifier))
                {
                    if (alternativeIdentifier < 0)
                    {
                        alternativeIdentifier *= -1;
                    }
                    _returnObject.AlternativeIdentifier = alternativeIdentifier;
                }
            }
        }
    }
}
