/*
 * Converts one GAEB XML 3.3 BoQ category (tgBoQCtgy) into a ServiceSpecificationGroup, recursing
 * into child elements through GetElement.Get. Get reads ID, commission and addendum data, and the
 * label first. It then settles the item number and converts the children, which receive this
 * group's number and effective tax rate. After the children are added, it links repetition
 * positions, applies discount totals, reads catalogue references and resolves alternative-group
 * links. The caller's baseGroupIdsByGroupIdentifier is shared state: base groups register in it so
 * that later sibling alternatives can find them.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3_2019.ServiceSpecification.Elements
{
    internal class GetServiceSpecificationGroup
    {
        /// <summary>
        /// Depth of this group; children are converted one level deeper.
        /// </summary>
        private readonly int _hierarchyLevel;
        /// <summary>
        /// Null means no rate was set above; the project tax rate is then used for the comparison
        /// in Get.
        /// </summary>
        private readonly decimal? _parentServSpecTaxRate;
        private readonly Project _project;
        private readonly tgBoQCtgy _gaebXmlServSpecGroup;
        /// <summary>
        /// Created anew on every Get call; the private helpers write into it, so they only work
        /// after Get has created it.
        /// </summary>
        private ServiceSpecificationGroup _returnObject;
        private readonly Finalizer _finalizer;
        private readonly string _precedingItemNumber;
        private readonly Dravitia.AVA.Contents.ServiceSpecification _serviceSpecification;
        /// <summary>
        /// Owned by the caller and shared among sibling groups. It maps an ALNBGroupNo string to
        /// the Id of the first base group seen with that number.
        /// </summary>
        private readonly Dictionary<string, Guid> _baseGroupIdsByGroupIdentifier;
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;

        public GetServiceSpecificationGroup(Project givenProject,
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
            // The preceding item number, tax rate and options may be null here; the remaining
            // references are required.
            if (givenProject == null
                || givenGaebXmlServSpecGroup == null
                || givenFinalizer == null
                || givenServiceSpecification == null)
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
        /// The plugin is optional. HandleGroupStart sees the empty group, and HandleGroupEnd sees
        /// it fully populated.
        /// </summary>
        public ServiceSpecificationGroup Get(IConverterPlugin importPlugin = null)
        {
            _returnObject = new ServiceSpecificationGroup();

            importPlugin?.HandleGroupStart(_returnObject, _gaebXmlServSpecGroup);

            if (_gaebXmlServSpecGroup.ShouldSerializeID()
                && !string.IsNullOrWhiteSpace(_gaebXmlServSpecGroup.ID))
            {
                _returnObject.GaebXmlId = _gaebXmlServSpecGroup.ID;
            }

            // Comission status
            if (_gaebXmlServSpecGroup.AcceptedSpecified)
            {
                // Throws NotImplementedException for acceptance values that GetComissionStatus
                // does not map.
                _returnObject.ComissionStatus = Components.GetComissionStatus.Get(_gaebXmlServSpecGroup.Accepted);
            }
            if (_gaebXmlServSpecGroup.NotApplBoQSpecified
                && _gaebXmlServSpecGroup.NotApplBoQ == tgYesNo.Yes)
            {
                // Runs after the Accepted mapping, so NotApplBoQ = Yes always overrides it with
                // Removed.
                _returnObject.ComissionStatus = ComissionStatus.Removed;
            }

            // Label
            var deserializedLabel = _gaebHtmlReader.DeserializeDescription(_gaebXmlServSpecGroup.LblTx.Serialize());
            // The label XML is serialized and run through the HTML reader; only the plain-text
            // short text is kept.
            _returnObject.ShortText = deserializedLabel.ShortTextAsPlainText;

            // Addendum
            if (!string.IsNullOrWhiteSpace(_gaebXmlServSpecGroup.CONo))
            {
                _returnObject.AddendumNumber = _gaebXmlServSpecGroup.CONo;
            }
            if (_gaebXmlServSpecGroup.ShouldSerializeCOStatus())
            {
                _returnObject.AddendumStatus = AddendumStatusConverter.ToAvaAddendumStatus(_gaebXmlServSpecGroup.COStatus);
            }

            // Must run before AssignItemNumber, so that the project schema is adjusted for this
            // RNoPart before the number is built from it.
            ExpandProjectItemNumberSchemaIfRequired();
            // The assigned number is needed below, because children get ItemNumber.ToString() as
            // their preceding number.
            AssignItemNumber();

            // The tax rate is only passed on to the children if it differs from the parent (or project) tax rate
            decimal? groupTaxRate = (_gaebXmlServSpecGroup.Totals?.VATSpecified ?? false)
                && Math.Abs(_gaebXmlServSpecGroup.Totals.VAT * 0.01m - (_parentServSpecTaxRate ?? _serviceSpecification.ProjectTaxRate)) > 0.0001m
                ? _gaebXmlServSpecGroup.Totals.VAT * 0.01m
                : _parentServSpecTaxRate;

            // Child elements
            if (_gaebXmlServSpecGroup.BoQBody.Items != null
                && _gaebXmlServSpecGroup.BoQBody.Items.Count > 0)
            {
                // Checks for price updates, duplicate item numbers and duplicate element IDs are
                // suspended while children are bulk-added. They are restored at the end of this
                // block, and groups without children never toggle them.
                _returnObject.IgnoreChildPriceUpdates = true;
                _returnObject.IgnoreDuplicateItemNumbers = true;
                _returnObject.IgnoreDuplicateElementIds = true;

                // All three helpers are fresh per group. Repetition linking therefore only looks
                // at this group's direct children, and child groups share their own base-group
                // dictionary.
                var childBasePositionIdsByGroupIdentifier = new Dictionary<string, Guid>();
                var childBaseGroupIdsByGroupIdentifier = new Dictionary<string, Guid>();
                var repetitionPositionHelper = new RepetitionPositionHelper();

                foreach (var gaebXmlElement in _gaebXmlServSpecGroup.BoQBody.Items)
                {
                    // Only sub-groups, item lists, performance descriptions and remarks are
                    // accepted; any other body element throws NotSupportedException.
                    if (gaebXmlElement is tgBoQCtgy
                        || gaebXmlElement is tgItemlist
                        || gaebXmlElement is tgPerfDescr
                        || gaebXmlElement is tgRemark)
                    {
                        // groupTaxRate is VAT/100 only when it differs from the inherited rate by
                        // more than 0.0001; otherwise the parent rate is passed on. For example,
                        // VAT 7 under 0.19 gives 0.07, while VAT 19 under 0.19 passes 0.19 on
                        // unchanged.
                        var childElements = GetElement.Get(gaebXmlElement,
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
                            groupTaxRate);
                        // A null or empty result adds nothing to the group.
                        if (childElements != null && childElements.Count > 0)
                        {
                            foreach (IElement childElement in childElements)
                            {
                                _returnObject.Elements.Add(childElement);
                            }
                        }
                    }
                    else
                    {
                        throw new NotSupportedException();
                    }
                }

                // Link repetition positions to their base positions
                foreach (var basePositionReference in repetitionPositionHelper.BasePositionGaebXmlIdsByRepetitionPositions)
                {
                    // The base is searched only among direct child positions of this group, by
                    // GaebXmlId, and the first match wins.
                    var basePosition = _returnObject.Elements
                        .OfType<Position>()
                        .FirstOrDefault(p => p.GaebXmlId == basePositionReference.Value);
                    // If no base is found, or the position refers to itself, RepetitionTo is left
                    // as it was.
                    if (basePosition != null && basePosition != basePositionReference.Key)
                    {
                        basePositionReference.Key.RepetitionTo = basePosition.Id;
                    }
                }

                _returnObject.IgnoreDuplicateItemNumbers = false;
                _returnObject.IgnoreChildPriceUpdates = false;
                _returnObject.IgnoreDuplicateElementIds = false;
            }

            // Discounts
            if (_gaebXmlServSpecGroup.Totals?.ItemsElementName != null
                && _gaebXmlServSpecGroup.Totals.ItemsElementName.Length != 0)
            {
                // ItemsElementName[i] names the kind of the value at Items[i]; the two arrays are
                // read in parallel.
                for (var i = 0; i < _gaebXmlServSpecGroup.Totals.ItemsElementName.Length; i++)
                {
                    switch (_gaebXmlServSpecGroup.Totals.ItemsElementName[i])
                    {
                        case ItemsChoiceType1.TotalLSUM:
                            break;

                        // An absolute amount is taken only while no percentage factor is set. If
                        // DiscountPcnt comes earlier in the array, the amount is ignored; if it
                        // comes later, both values end up set.
                        case ItemsChoiceType1.DiscountAmt:
                            if (_returnObject.DeductionFactor == 0m)
                            {
                                _returnObject.AbsoluteDeduction = _gaebXmlServSpecGroup.Totals.Items[i];
                            }
                            break;

                        case ItemsChoiceType1.DiscountPcnt:
                            // For example, 5 becomes a factor of 0.05.
                            _returnObject.DeductionFactor = _gaebXmlServSpecGroup.Totals.Items[i] / 100m;
                            break;

                        case ItemsChoiceType1.TotAfterDisc:
                            // This runs after the children were added, so TotalPrice already
                            // reflects them.
                            SetDeductionFactorFromTotalsSum(_returnObject, _gaebXmlServSpecGroup.Totals.Items[i]);
                            break;

                        default:
                            throw new NotSupportedException();
                    }
                }
            }

            // Catalogue references
            if (_gaebXmlServSpecGroup.ShouldSerializeCtlgAssign())
            {
                foreach (var catalogueReference in ProjectCatalogueReader.ReadCatalogueReferences(_gaebXmlServSpecGroup.CtlgAssign, _serviceSpecification.ProjectCatalogues))
                {
                    _returnObject.CatalogueReferences.Add(catalogueReference);
                }
            }

            ReadAlternativeTo();

            importPlugin?.HandleGroupEnd(_returnObject, _gaebXmlServSpecGroup);

            return _returnObject;
        }

        /// <summary>
        /// For example, TotalPrice 1000 and a total after discount of 950 give 1 − 950/1000 = 0.05.
        /// A zero total returns early, which avoids a division by zero and leaves the factor
        /// unchanged.
        /// </summary>
        private void SetDeductionFactorFromTotalsSum(ServiceSpecificationGroup givenServSpecGroup, decimal givenTotalsSum)
        {
            if (givenServSpecGroup.TotalPrice == 0m)
            {
                return;
            }
            givenServSpecGroup.DeductionFactor = 1m - givenTotalsSum / givenServSpecGroup.TotalPrice;
        }

        /// <summary>
        /// Does nothing without RNoPart, since there is then no own number part to fit into the
        /// schema.
        /// </summary>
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
                // Without RNoPart, the group reuses the preceding number, normalized to one
                // trailing dot: "01.02" and "01.02." both become "01.02.", and "" becomes "".
                _returnObject.ItemNumber = new ItemNumber(_project.ProjectInformation.ItemNumberSchema,
                    (_precedingItemNumber.TrimEnd('.') + ".").TrimStart('.'));
                return;
            }
            ItemNumberImportExtensions.AssignItemNumber(_returnObject, _project, _gaebXmlServSpecGroup.RNoPart, null, _precedingItemNumber);
        }

        /// <summary>
        /// Resolves alternative groups from ALNBGroupNo and ALNBSerNo. A serial of "0", or none at
        /// all, marks a base group. Any other serial marks an alternative, which gets PriceType
        /// WithoutTotal and, when its base was registered earlier, an AlternativeTo link.
        /// </summary>
        private void ReadAlternativeTo()
        {
            if (_gaebXmlServSpecGroup.ShouldSerializeALNBSerNo()
                && _gaebXmlServSpecGroup.ALNBSerNo.Trim() != "0")
            {
                _returnObject.PriceType = PriceType.WithoutTotal;
            }

            if (_gaebXmlServSpecGroup.ShouldSerializeALNBGroupNo())
            {
                var groupIdentifier = _gaebXmlServSpecGroup.ALNBGroupNo;
                if (int.TryParse(groupIdentifier, out var alternativeGroupIdentifier))
                {
                    if (alternativeGroupIdentifier < 0)
                    {
                        // Negative group numbers are stored as their absolute value, so "-3"
                        // becomes 3. The dictionary still uses the raw string as its key.
                        alternativeGroupIdentifier *= -1;
                    }
                    _returnObject.AlternativeGroupIdentifier = alternativeGroupIdentifier;
                }

                var serialNumber = _gaebXmlServSpecGroup.ShouldSerializeALNBSerNo()
                    ? _gaebXmlServSpecGroup.ALNBSerNo.Trim()
                    : "0";
                // The first base group registered for a number wins. A later base with the same
                // number changes nothing.
                if (serialNumber == "0" && !_baseGroupIdsByGroupIdentifier.ContainsKey(groupIdentifier))
                {
                    _baseGroupIdsByGroupIdentifier.Add(groupIdentifier, _returnObject.Id);
                }
                else if (serialNumber != "0")
                {
                    _returnObject.PriceType = PriceType.WithoutTotal;
                    // An alternative that appears before its base gets no AlternativeTo, because
                    // lookup only sees groups already registered.
                    if (_baseGroupIdsByGroupIdentifier.ContainsKey(groupIdentifier))
                    {
                        _returnObject.AlternativeTo = _baseGroupIdsByGroupIdentifier[groupIdentifier];
                        if (int.TryParse(serialNumber, out var alternativeIdentifier))
                        {
                            _returnObject.AlternativeIdentifier = alternativeIdentifier;
                        }
                    }
                }
            }

            // Fallback when no identifier was set above: the raw serial is parsed and made
            // non-negative, for example "-2" becomes 2. This also covers a serial of "0".
            if (_gaebXmlServSpecGroup.ShouldSerializeALNBSerNo())
            {
                if (!_returnObject.AlternativeIdentifier.HasValue
                    && int.TryParse(_gaebXmlServSpecGroup.ALNBSerNo, out var serialAlternativeIdentifier))
                {
                    if (serialAlternativeIdentifier < 0)
                    {
                        serialAlternativeIdentifier *= -1;
                    }
                    _returnObject.AlternativeIdentifier = serialAlternativeIdentifier;
                }
            }
        }
    }
}
