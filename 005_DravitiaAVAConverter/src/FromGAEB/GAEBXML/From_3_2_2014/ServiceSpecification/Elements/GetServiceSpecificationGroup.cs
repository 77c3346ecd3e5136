/*
 * Converts one GAEB XML 3.2 (2014) BoQ category into a ServiceSpecificationGroup. Get first copies
 * the group's own data: ID, commission status, short text and addendum data. It then extends the
 * project's item number schema and assigns the group's number. Next it hands each child of the BoQ
 * body to GetElement, passing this group's number as the preceding number, the next hierarchy
 * level and the resolved tax rate. After the children it links repetition positions to their base
 * positions, applies the totals to the deduction settings, and reads catalogue references and
 * alternative-group data. The dictionary of base group ids passed in is written to, so later
 * groups that share it can point at a base group read earlier.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2014.ServiceSpecification.Components;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2014.ServiceSpecification.Elements
{
    /// <summary>
    /// Use one instance per GAEB category: the constructor stores the inputs, and each call to Get
    /// builds a new group in _returnObject.
    /// </summary>
    internal class GetServiceSpecificationGroup
    {
        /// <summary>
        /// Depth of this group; it defaults to 0 and children are converted with this value plus
        /// one.
        /// </summary>
        private readonly int _hierarchyLevel;
        /// <summary>
        /// Tax rate inherited from the enclosing group, or null if none was set above; when it is
        /// null, the comparison in Get uses the service specification's ProjectTaxRate.
        /// </summary>
        private readonly decimal? _parentServSpecTaxRate;
        private readonly Project _project;
        private readonly tgBoQCtgy _gaebXmlServSpecGroup;
        /// <summary>
        /// Created at the start of Get; AssignItemNumber and ReadAlternativeTo write to it, so they
        /// only work after Get has created it.
        /// </summary>
        private ServiceSpecificationGroup _returnObject;
        private readonly Finalizer _finalizer;
        /// <summary>
        /// Number of the enclosing element. It is not null-checked, but AssignItemNumber calls
        /// TrimEnd on it when the group has no RNoPart.
        /// </summary>
        private readonly string _precedingItemNumber;
        private readonly Contents.ServiceSpecification _serviceSpecification;
        /// <summary>
        /// Maps the raw ALNBGroupNo string to the Id of the base group of that alternative group;
        /// ReadAlternativeTo both adds to it and reads from it.
        /// </summary>
        private readonly Dictionary<string, Guid> _baseGroupIdsByGroupIdentifier;
        private readonly GAEBHtmlReader _gaebHtmlReader;
        /// <summary>
        /// May be null; it is only passed on to GetElement.
        /// </summary>
        private readonly GaebImportConverterOptions _importOptions;

        public GetServiceSpecificationGroup(Project givenProject,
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
            // All four are checked together, and the exception carries no parameter name.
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
            // The dictionary and the HTML reader are required, but the import options and the
            // preceding item number are stored without checks.
            _baseGroupIdsByGroupIdentifier = baseGroupIdsByGroupIdentifier ?? throw new ArgumentNullException(nameof(baseGroupIdsByGroupIdentifier));
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
            _importOptions = importOptions;
            _hierarchyLevel = hierarchyLevel;
        }

        /// <summary>
        /// The plugin hooks wrap the whole conversion. HandleGroupStart sees a group that has only
        /// HierarchyLevel set, and HandleGroupEnd sees the finished group.
        /// </summary>
        public ServiceSpecificationGroup Get(IConverterPlugin importPlugin = null)
        {
            //Starting to build new BoQGroup
            _returnObject = new ServiceSpecificationGroup() { HierarchyLevel = _hierarchyLevel };
            importPlugin?.HandleGroupStart(_returnObject, _gaebXmlServSpecGroup);

            // The GAEB ID is copied only when it is present and not blank.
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

            // This check runs after Accepted, so NotApplBoQ = Yes overrides whatever status
            // Accepted produced.
            if (_gaebXmlServSpecGroup.NotApplBoQSpecified && _gaebXmlServSpecGroup.NotApplBoQ == tgYesNo.Yes)
            {
                _returnObject.ComissionStatus = ComissionStatus.Removed;
            }

            //LblTx
            var lblTxAsHtml = _gaebHtmlReader.DeserializeDescription(_gaebXmlServSpecGroup.LblTx.Serialize());
            _returnObject.ShortText = lblTxAsHtml.ShortTextAsPlainText;

            //CONo
            if (!string.IsNullOrWhiteSpace(_gaebXmlServSpecGroup.CONo))
            {
                _returnObject.AddendumNumber = _gaebXmlServSpecGroup.CONo;
            }

            //COStatus
            if (_gaebXmlServSpecGroup.ShouldSerializeCOStatus())
            {
                _returnObject.AddendumStatus = AddendumStatusConverter.ToAvaAddendumStatus(_gaebXmlServSpecGroup.COStatus);
            }

            // The order matters. The schema tiers must fit RNoPart before the number is parsed,
            // and the number must exist before the children are read, because each child receives
            // it as its preceding number.
            ExpandProjectItemNumberSchemaIfRequired();
            AssignItemNumber();

            // Determine the tax rate for positions within this group
            decimal? taxRate = (_gaebXmlServSpecGroup.Totals?.VATSpecified == true) // VAT is specified
                && Math.Abs((_gaebXmlServSpecGroup.Totals.VAT * 0.01m) - (_parentServSpecTaxRate ?? _serviceSpecification.ProjectTaxRate)) > 0.0001m // Group tax rate differs from default VAT
                ? (_gaebXmlServSpecGroup.Totals.VAT * 0.01m)
                : _parentServSpecTaxRate;

            //BoQBody Items
            if (_gaebXmlServSpecGroup.BoQBody.Items != null && _gaebXmlServSpecGroup.BoQBody.Items.Count > 0)
            {
                //BoQInfo, BoQCtgy or Item || Itemlist
                _returnObject.IgnoreChildPriceUpdates = true;
                _returnObject.IgnoreDuplicateItemNumbers = true;
                _returnObject.IgnoreDuplicateElementIds = true;

                // These are fresh for each group, so identifiers for alternatives and repetitions
                // are resolved only among this group's direct children.
                var childBasePositionIdsByGroupIdentifier = new Dictionary<string, Guid>();
                var childBaseGroupIdsByGroupIdentifier = new Dictionary<string, Guid>();
                var repetitionPositionHelper = new RepetitionPositionHelper();
                foreach (var item in _gaebXmlServSpecGroup.BoQBody.Items)
                {
                    // Any other child type throws NotImplementedException, which aborts the
                    // conversion of the whole group.
                    switch (item)
                    {
                        // Those are the basic items wherein is either more information, a position is located or a marker is defined
                        case tgBoQCtgy _:
                        case tgItemlist _:
                        case tgPerfDescr _:
                        case tgRemark _:
                            {
                                // The result may be null or empty; in either case nothing is
                                // added.
                                var avaItems = GetElement.Get(
                                    item,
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
                                    taxRate);

                                if (avaItems != null && avaItems.Count > 0)
                                {
                                    foreach (var avaItem in avaItems)
                                    {
                                        _returnObject.Elements.Add(avaItem);
                                    }
                                }
                            }
                            break;
                        default:
                            throw new NotImplementedException();
                    }
                }

                // Each entry maps a repetition position to the GaebXmlId of its base position.
                // Only direct Position elements of this group are searched, so bases nested in
                // sub-groups are not found. A missing base, or a position that refers to itself,
                // leaves RepetitionTo unset.
                foreach (var basePositionReference in repetitionPositionHelper.BasePositionGaebXmlIdsByRepetitionPositions)
                {
                    var basePosition = _returnObject.Elements
                        .OfType<Position>()
                        .FirstOrDefault(p => p.GaebXmlId == basePositionReference.Value);
                    if (basePosition != null && basePosition != basePositionReference.Key)
                    {
                        basePositionReference.Key.RepetitionTo = basePosition.Id;
                    }
                }
                _returnObject.IgnoreDuplicateItemNumbers = false;
                _returnObject.IgnoreChildPriceUpdates = false;
                _returnObject.IgnoreDuplicateElementIds = false;
            }

            //Totals
            if (_gaebXmlServSpecGroup.Totals?.ItemsElementName != null && _gaebXmlServSpecGroup.Totals.ItemsElementName.Length > 0)
            {
                for (var totalsIndex = 0; totalsIndex < _gaebXmlServSpecGroup.Totals.ItemsElementName.Length; totalsIndex++)
                {
                    switch (_gaebXmlServSpecGroup.Totals.ItemsElementName[totalsIndex])
                    {
                        // TotalLSUM is skipped, whatever its value.
                        case ItemsChoiceType1.TotalLSUM:
                            // We ignore this setting on all levels, since it'll break the
                            // price calculation
                            break;
                        case ItemsChoiceType1.DiscountAmt:
                            // An absolute discount is taken over only while no earlier entry has
                            // set a deduction factor.
                            if (_returnObject.DeductionFactor == 0)
                            {
                                var totalsNetSum = default(decimal);
                                for (var totalsIndexesForNetSum = 0; totalsIndexesForNetSum < _gaebXmlServSpecGroup.Totals.ItemsElementName.Length; totalsIndexesForNetSum++)
                                {
                                    if (_gaebXmlServSpecGroup.Totals.ItemsElementName[totalsIndexesForNetSum] == ItemsChoiceType1.TotAfterDisc)
                                    {
                                        totalsNetSum = _gaebXmlServSpecGroup.Totals.Items[totalsIndexesForNetSum];
                                    }
                                }
                                if (totalsNetSum == 0
                                    && _gaebXmlServSpecGroup.Totals.ShouldSerializeTotal())
                                {
                                    totalsNetSum = _gaebXmlServSpecGroup.Totals.Total;
                                }
                                if (totalsNetSum == 0)
                                {
                                    totalsNetSum = _returnObject.TotalPrice;
                                }

                                // The DiscountAmt value itself becomes AbsoluteDeduction.
                                _returnObject.AbsoluteDeduction = _gaebXmlServSpecGroup.Totals.Items[totalsIndex];
                            }
                            break;
                        case ItemsChoiceType1.DiscountPcnt:
                            // Converts the percentage to a factor: a value of 5 gives 0.05.
                            _returnObject.DeductionFactor = _gaebXmlServSpecGroup.Totals.Items[totalsIndex] / 100;
                            break;
                        case ItemsChoiceType1.TotAfterDisc:
                            // TotalPrice already includes the children added above, so the factor
                            // is derived from the computed sum.
                            SetDeductionFactorFromTotalsSum(_returnObject, _gaebXmlServSpecGroup.Totals.Items[totalsIndex]);
                            break;
                        default:
                            // Any other totals element throws NotImplementedException.
                            throw new NotImplementedException();
                    }
                }
            }

            //Catalogue References
            if (_gaebXmlServSpecGroup.ShouldSerializeCtlgAssign())
            {
                // References are resolved against the catalogues of the service specification this
                // group belongs to.
                var references = ProjectCatalogueReader
                    .ReadCatalogueReferences
                    (_gaebXmlServSpecGroup.CtlgAssign, _serviceSpecification.ProjectCatalogues);
                foreach (var reference in references)
                {
                    _returnObject.CatalogueReferences.Add(reference);
                }
            }

            // This runs after the item number has been assigned and before HandleGroupEnd, so the
            // plugin sees the alternative data.
            ReadAlternativeTo();

            //Finish level plugin
            importPlugin?.HandleGroupEnd(_returnObject, _gaebXmlServSpecGroup);

            return this._returnObject;
        }

        /// <summary>
        /// Given a sum for a net group, this calculates the deduction factor based on the group's calculated sum
        /// </summary>
        private void SetDeductionFactorFromTotalsSum(ServiceSpecificationGroup givenServSpecGroup, decimal givenTotalsSum)
        {
            if (givenServSpecGroup.TotalPrice == 0M)
            {
                return;
            }

            givenServSpecGroup.DeductionFactor = 1 - (givenTotalsSum / givenServSpecGroup.TotalPrice);
        }

        private void ExpandProjectItemNumberSchemaIfRequired()
        {
            // Without an RNoPart there is nothing to fit into the schema.
            if (!_gaebXmlServSpecGroup.ShouldSerializeRNoPart())
            {
                return;
            }

            ItemNumberImportExtensions.AdjustItemNumberSchemaTierLengthsIfRequired(_project, _gaebXmlServSpecGroup.RNoPart, _precedingItemNumber);
        }

        private void AssignItemNumber()
        {
            // Without an RNoPart the group gets the preceding number with exactly one trailing
            // dot: "01.02" and "01.02." both give "01.02.". An empty preceding number gives "."
            // and then "" after TrimStart.
            if (!_gaebXmlServSpecGroup.ShouldSerializeRNoPart())
            {
                _returnObject.ItemNumber = new ItemNumber(_project.ProjectInformation.ItemNumberSchema,
                    (_precedingItemNumber.TrimEnd('.') + ".").TrimStart('.'));
                return;
            }

            // With an RNoPart the group uses it under the preceding number; groups pass no index.
            _returnObject.AssignItemNumber(_project, _gaebXmlServSpecGroup.RNoPart, null, _precedingItemNumber);
        }

        private void ReadAlternativeTo()
        {

            // Any ALNBSerNo other than "0" marks the group as an alternative, whose price is kept
            // out of the total.
            if (_gaebXmlServSpecGroup.ShouldSerializeALNBSerNo()
                && _gaebXmlServSpecGroup.ALNBSerNo.Trim() != "0")
            {
                _returnObject.PriceType = Interfaces.PriceType.WithoutTotal;
            }

            if (_gaebXmlServSpecGroup.ShouldSerializeALNBGroupNo())
            {
                var groupIdentifier = _gaebXmlServSpecGroup.ALNBGroupNo;
                // A non-numeric group number sets no identifier but is still used as the
                // dictionary key. For example, "-3" becomes 3.
                if (int.TryParse(groupIdentifier, out var alnbGroupNo))
                {
                    if (alnbGroupNo < 0)
                    {
                        alnbGroupNo = alnbGroupNo * -1;
                    }
                    // GAEB positions alternatives use a negative number as group identifier, while AVA
                    // does not
                    _returnObject.AlternativeGroupIdentifier = alnbGroupNo;
                }
                // The serial number is compared as a trimmed string, so only the exact text "0",
                // or a missing value, counts as a base group; "00" counts as an alternative.
                var alternativeSerNo = _gaebXmlServSpecGroup.ShouldSerializeALNBSerNo()
                    ? _gaebXmlServSpecGroup.ALNBSerNo.Trim()
                    : "0";
                // The first base group registered for a key wins. The key is the raw string, so
                // "-1" and "1" are different keys even though both give identifier 1.
                if (alternativeSerNo == "0"
                    && !_baseGroupIdsByGroupIdentifier.ContainsKey(groupIdentifier))
                {
                    _baseGroupIdsByGroupIdentifier.Add(groupIdentifier, _returnObject.Id);
                }
                else if (alternativeSerNo != "0")
                {
                    _returnObject.PriceType = Interfaces.PriceType.WithoutTotal;

                    // An alternative is linked only when its base group was registered earlier
                    // with the same dictionary; otherwise AlternativeTo stays unset.
                    if (_baseGroupIdsByGroupIdentifier.ContainsKey(groupIdentifier))
                    {
                        _returnObject.AlternativeTo = _baseGroupIdsByGroupIdentifier[groupIdentifier];

                        if (int.TryParse(alternativeSerNo, out var alternativeSerNoAsInt))
                        {
                            _returnObject.AlternativeIdentifier = alternativeSerNoAsInt;
                        }
                    }
                }
            }

            // This is the fallback when no identifier came from a linked base group: the untrimmed
            // ALNBSerNo is parsed and made positive. An unlinked alternative still gets its serial
            // number, and a base group with "0" gets 0.
            if (_gaebXmlServSpecGroup.ShouldSerializeALNBSerNo())
            {
                if (!_returnObject.AlternativeIdentifier.HasValue
                    && int.TryParse(_gaebXmlServSpecGroup.ALNBSerNo, out var alnBSerNo))
                {
                    if (alnBSerNo < 0)
                    {
                        alnBSerNo = alnBSerNo * -1;
                    }
                    _returnObject.AlternativeIdentifier = alnBSerNo;
                }
            }
        }
    }
}
