/*
 * Converts one GAEB XML 3.3 BoQ category into a service specification group and recursively pulls
 * in its child elements. Get runs a fixed order: basic attributes and addendum data first, then
 * schema widening and item-number assignment, then children, then totals, catalogue references and
 * alternatives. The order matters because children receive this group's item number and inherited
 * tax rate, and totals-based deductions need the children's prices. A dictionary shared with
 * sibling groups links alternative groups to their base group by ALNB group number. An optional
 * plugin is notified before and after each group.
 */
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.AVA.Interfaces;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3.ServiceSpecification.Components;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3.ServiceSpecification.Elements.PositionElements;
using Dravitia.AVA.Contents;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3.ServiceSpecification.Elements
{
    using GAEBXML = Dravitia.GAEB.GAEBXML.Schemas.V3_3;

    internal class GetServiceSpecificationGroup
    {
        /// <summary>
        /// The project, source category, finalizer, service specification, id dictionary and HTML
        /// reader are mandatory. The preceding item number, tax rate and options may be null at
        /// construction.
        /// </summary>
        public GetServiceSpecificationGroup(Project givenProject, GAEBXML.tgBoQCtgy givenGaebXmlServSpecGroup, Finalizer givenFinalizer, string givenPrecedingItemNumber, Contents.ServiceSpecification givenServiceSpecification, decimal? givenServSpecTaxRate, Dictionary<string, Guid> baseGroupIdsByGroupIdentifier, GAEBHtmlReader gaebHtmlReader, GaebImportConverterOptions importOptions, int hierarchyLevel = 0)
        {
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

        private readonly int _hierarchyLevel;
        private readonly decimal? _parentServSpecTaxRate;
        private readonly Project _project;
        private readonly GAEBXML.tgBoQCtgy _gaebXmlServSpecGroup;
        private ServiceSpecificationGroup _returnObject;
        private readonly Finalizer _finalizer;
        private readonly string _precedingItemNumber;
        private readonly Contents.ServiceSpecification _serviceSpecification;
        /// <summary>
        /// Owned by the caller and shared across sibling groups, so a base group registered here is
        /// visible to later siblings, but not to siblings processed before it.
        /// </summary>
        private readonly Dictionary<string, Guid> _baseGroupIdsByGroupIdentifier;
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;

        /// <summary>
        /// Each call creates a fresh group, so calling Get twice yields two distinct groups with
        /// different ids.
        /// </summary>
        public ServiceSpecificationGroup Get(IConverterPlugin importPlugin = null)
        {
            _returnObject = new ServiceSpecificationGroup();
            if (importPlugin != null)
            {
                importPlugin.HandleGroupStart(_returnObject, _gaebXmlServSpecGroup);
            }
            if (_gaebXmlServSpecGroup.ShouldSerializeID() && !string.IsNullOrWhiteSpace(_gaebXmlServSpecGroup.ID))
            {
                _returnObject.GaebXmlId = _gaebXmlServSpecGroup.ID;
            }

            if (_gaebXmlServSpecGroup.AcceptedSpecified)
            {
                _returnObject.ComissionStatus = GetComissionStatus.Get(_gaebXmlServSpecGroup.Accepted);
            }
            // Runs after the Accepted mapping so that NotApplBoQ = Yes overrides any status from
            // it. GetComissionStatus throws for values other than the two it maps.
            if (_gaebXmlServSpecGroup.NotApplBoQSpecified && _gaebXmlServSpecGroup.NotApplBoQ == GAEBXML.tgYesNo.Yes)
            {
                _returnObject.ComissionStatus = ComissionStatus.Removed;
            }

            var groupDescription = _gaebHtmlReader.DeserializeDescription(_gaebXmlServSpecGroup.LblTx.Serialize());
            _returnObject.ShortText = groupDescription.ShortTextAsPlainText;

            // When an addendum identifier is set, the element is part of some addendum/change
            if (!string.IsNullOrWhiteSpace(_gaebXmlServSpecGroup.CONo))
            {
                _returnObject.AddendumNumber = _gaebXmlServSpecGroup.CONo;
            }

            // Add the type of the change specified in the addendum number
            if (_gaebXmlServSpecGroup.ShouldSerializeCOStatus())
            {
                _returnObject.AddendumStatus = AddendumStatusConverter.ToAvaAddendumStatus(_gaebXmlServSpecGroup.COStatus);
            }

            // The schema is widened before the item number is assigned, so an RNoPart longer than
            // the current tier length still fits.
            ExpandProjectItemNumberSchemaIfRequired();

            // Must run before the child loop, because every child is built with this group's item
            // number as its preceding number.
            AssignItemNumber();

            // VAT is stored as a percentage, so 19 becomes 0.19. A group rate is only kept when it
            // differs from the parent (or project) rate by more than 0.0001; otherwise the parent's rate is
            // inherited, which may be null.
            var serviceSpecTaxRate =
                _gaebXmlServSpecGroup.Totals?.VATSpecified == true
                && Math.Abs(_gaebXmlServSpecGroup.Totals.VAT * 0.01M - (_parentServSpecTaxRate ?? _serviceSpecification.ProjectTaxRate)) > 0.0001M
                    ? (decimal?)(_gaebXmlServSpecGroup.Totals.VAT * 0.01M)
                    : _parentServSpecTaxRate;

            // While children are bulk-added, price propagation and duplicate item-number and id
            // checks on the group are suspended, and they are switched back on after the
            // repetition fix-up below.
            if (_gaebXmlServSpecGroup.BoQBody.Items != null
                && _gaebXmlServSpecGroup.BoQBody.Items.Count > 0)
            {
                _returnObject.IgnoreChildPriceUpdates = true;
                _returnObject.IgnoreDuplicateItemNumbers = true;
                _returnObject.IgnoreDuplicateElementIds = true;

                var repetitionPositionHelper = new RepetitionPositionHelper();
                // These dictionaries are new for each group, so base positions and base groups of
                // child alternatives are matched only among this group's direct children.
                var childBasePositionIdsByGroupIdentifier = new Dictionary<string, Guid>();
                var childBaseGroupIdsByGroupIdentifier = new Dictionary<string, Guid>();

                foreach (var item in _gaebXmlServSpecGroup.BoQBody.Items)
                {
                    // Only subgroups, item lists, performance descriptions and remarks are
                    // accepted, and any other body item throws NotImplementedException.
                    if (item is GAEBXML.tgBoQCtgy
                        || item is GAEBXML.tgItemlist
                        || item is GAEBXML.tgPerfDescr
                        || item is GAEBXML.tgRemark)
                    {
                        var element = GetElement.Get(item, _project, _finalizer, _returnObject.ItemNumber.ToString(),
                            _serviceSpecification, importPlugin, childBasePositionIdsByGroupIdentifier, childBaseGroupIdsByGroupIdentifier,
                            repetitionPositionHelper, _gaebHtmlReader, _importOptions, _hierarchyLevel + 1, serviceSpecTaxRate);
                        if (element != null && element.Count > 0)
                        {
                            foreach (var elem in element)
                            {
                                _returnObject.Elements.Add(elem);
                            }
                        }
                    }
                    else
                    {
                        throw new NotImplementedException();
                    }
                }

                // Reassigning repetitions for positions. Reason is, that they might have been set *before* the base position
                // was added. For example:
                // Pos 1: Base
                // Pos 2: Duplicate1 - Base
                // Pos 3: Duplicate2 - Base
                // All repetitions would be assigned to "Duplicate2 - Base", which is ugly. Thus, we overwrite that here.
                foreach (var basePositionReference in repetitionPositionHelper.BasePositionGaebXmlIdsByRepetitionPositions)
                {
                    var basePositionInCurrentGroup = _returnObject
                        .Elements
                        .OfType<Position>()
                        .FirstOrDefault(p => p.GaebXmlId == basePositionReference.Value);
                    // The base is resolved by GaebXmlId among positions of this group only. A
                    // reference whose base is not here, or that points to itself, is left as it
                    // was.
                    if (basePositionInCurrentGroup is object
                        && basePositionInCurrentGroup != basePositionReference.Key)
                    {
                        basePositionReference.Key.RepetitionTo = basePositionInCurrentGroup.Id;
                    }
                }

                _returnObject.IgnoreDuplicateItemNumbers = false;
                _returnObject.IgnoreChildPriceUpdates = false;
                _returnObject.IgnoreDuplicateElementIds = false;
            }

            // ItemsElementName[i] names the kind of Items[i], so both arrays are walked with the
            // same index.
            if (_gaebXmlServSpecGroup.Totals?.ItemsElementName != null
                && _gaebXmlServSpecGroup.Totals.ItemsElementName.Length > 0)
            {
                for (int i = 0; i < _gaebXmlServSpecGroup.Totals.ItemsElementName.Length; i++)
                {
                    switch (_gaebXmlServSpecGroup.Totals.ItemsElementName[i])
                    {
                        // A lump-sum total carries no deduction and is ignored.
                        case GAEBXML.ItemsChoiceType1.TotalLSUM:
                            break;
                        case GAEBXML.ItemsChoiceType1.DiscountAmt:
                            // An absolute discount applies only while no percentage factor is set.
                            // If DiscountPcnt comes first the amount is skipped, and if it comes
                            // later it overwrites the factor.
                            if (_returnObject.DeductionFactor == 0)
                            {
                                // This should automatically adjust the deduction factor
                                _returnObject.AbsoluteDeduction = _gaebXmlServSpecGroup.Totals.Items[i];
                            }
                            break;
                        case GAEBXML.ItemsChoiceType1.DiscountPcnt:
                            // The percentage is stored as a fraction, so a DiscountPcnt of 5 gives
                            // a factor of 0.05.
                            _returnObject.DeductionFactor = _gaebXmlServSpecGroup.Totals.Items[i] / 100;
                            break;
                        case GAEBXML.ItemsChoiceType1.TotAfterDisc:
                            // The factor is derived from the children's total. This only works
                            // because the child loop above has already filled the group.
                            SetDeductionFactorFromTotalsSum(givenServSpecGroup: _returnObject, givenTotalsSum: _gaebXmlServSpecGroup.Totals.Items[i]);
                            break;
                        default:
                            throw new NotImplementedException();
                    }
                }
            }

            // Catalogue references are resolved against the service specification's project
            // catalogues, so those catalogues must be loaded before groups are read.
            if (_gaebXmlServSpecGroup.ShouldSerializeCtlgAssign())
            {
                var catalogueReferences = ProjectCatalogueReader.ReadCatalogueReferences(_gaebXmlServSpecGroup.CtlgAssign, _serviceSpecification.ProjectCatalogues);
                foreach (var catRef in catalogueReferences)
                {
                    _returnObject.CatalogueReferences.Add(catRef);
                }
            }

            // Runs last so that the group's Id already exists when it registers as a base or
            // references one.
            ReadAlternativeTo();

            // The end hook sees the group fully populated, including totals and alternatives.
            if (importPlugin != null)
            {
                importPlugin.HandleGroupEnd(_returnObject, _gaebXmlServSpecGroup);
            }

            return _returnObject;
        }

        private void SetDeductionFactorFromTotalsSum(ServiceSpecificationGroup givenServSpecGroup, decimal givenTotalsSum)
        {
            // Returning when the total is zero avoids a division by zero and leaves the previous
            // factor untouched.
            if (givenServSpecGroup.TotalPrice == 0)
            {
                return;
            }
            // The factor is the share removed by the discount. For example, TotalPrice 1000 and
            // TotAfterDisc 950 give 1 − 950/1000 = 0.05.
            var deductionFactor = 1M - givenTotalsSum / givenServSpecGroup.TotalPrice;
            givenServSpecGroup.DeductionFactor = deductionFactor;
        }

        private void ExpandProjectItemNumberSchemaIfRequired()
        {
            if (!_gaebXmlServSpecGroup.ShouldSerializeRNoPart())
            {
                return;
            }

            _project.AdjustItemNumberSchemaTierLengthsIfRequired(_gaebXmlServSpecGroup.RNoPart, _precedingItemNumber);
        }

        private void AssignItemNumber()
        {
            if (!_gaebXmlServSpecGroup.ShouldSerializeRNoPart())
            {
                // Without an RNoPart, the group reuses the preceding number, normalized to end in
                // a single dot. "01.02" becomes "01.02.", and "" becomes "". A null preceding
                // number is not handled in this branch.
                _returnObject.ItemNumber = new ItemNumber(_project.ProjectInformation.ItemNumberSchema, (_precedingItemNumber.TrimEnd('.') + '.').TrimStart('.'));
            }
            else
            {
                _returnObject.AssignItemNumber(_project, _gaebXmlServSpecGroup.RNoPart, precedingItemNumber: _precedingItemNumber);
            }
        }

        /// <summary>
        /// Manages importing alternatives as they are used in OENORM
        /// </summary>
        private void ReadAlternativeTo()
        {
            // An ALNB identifier specifies an alternative position/group
            if (_gaebXmlServSpecGroup.ShouldSerializeALNBSerNo()
                && _gaebXmlServSpecGroup.ALNBSerNo.Trim() != "0")
            {
                // Any ALNB serial number other than "0" marks the group as an alternative, so its
                // price is excluded from totals.
                _returnObject.PriceType = PriceType.WithoutTotal;
            }

            // ALNB group identifier, which defines that the group should be "mutually exclusive".
            // Positions within this group that do have an ALNB serial number are references the
            // actual entry (a position) in this group. Everything else is a separate alternative
            if (_gaebXmlServSpecGroup.ShouldSerializeALNBGroupNo())
            {
                var groupIdentifier = _gaebXmlServSpecGroup.ALNBGroupNo;
                // A negative group number is stored as its absolute value, for example "-2"
                // becomes 2. A non-numeric number leaves AlternativeGroupIdentifier unset, but the
                // raw string is still used as the dictionary key below.
                if (int.TryParse(groupIdentifier, out int convertedGroupIdentifier))
                {
                    if (convertedGroupIdentifier < 0)
                    {
                        convertedGroupIdentifier *= -1;
                    }
                    _returnObject.AlternativeGroupIdentifier = convertedGroupIdentifier;
                }

                // A missing serial number counts as "0", which marks a base group.
                var alternativeSerNo = _gaebXmlServSpecGroup.ShouldSerializeALNBSerNo() ? _gaebXmlServSpecGroup.ALNBSerNo.Trim() : "0";

                // If the group no is existing, but no ser no is set, this is the base group for all alternative groups
                if (alternativeSerNo == "0"
                    && !_baseGroupIdsByGroupIdentifier.ContainsKey(groupIdentifier))
                {
                    // Only the first base group for a given identifier is registered, and later
                    // base groups with the same number do not replace it.
                    _baseGroupIdsByGroupIdentifier.Add(groupIdentifier, _returnObject.Id);
                }

                // A ser no that is not "0" specifies that this group is part of the respective
                // alternative group, thus the PriceType is "Alternative"
                else if (alternativeSerNo != "0")
                {
                    _returnObject.PriceType = PriceType.WithoutTotal;
                    // Then, we just assign the AlternativeTo to that group
                    if (_baseGroupIdsByGroupIdentifier.ContainsKey(groupIdentifier))
                    {
                        // If the base group has not been registered yet, for example because the
                        // alternative appears first, AlternativeTo stays unset while the price
                        // type is still changed.
                        _returnObject.AlternativeTo = _baseGroupIdsByGroupIdentifier[groupIdentifier];
                        if (int.TryParse(alternativeSerNo, out int convertedAlternativeIdentifier))
                        {
                            _returnObject.AlternativeIdentifier = convertedAlternativeIdentifier;
                        }
                    }
                }
            }

            // Fallback for when no identifier was set above, such as when no matching base group
            // exists. Negative serial numbers become positive here, so "-3" gives 3.
            if (_gaebXmlServSpecGroup.ShouldSerializeALNBSerNo())
            {
                // ALNBSerNo is the alternative serial number
                if (!_returnObject.AlternativeIdentifier.HasValue && int.TryParse(_gaebXmlServSpecGroup.ALNBSerNo, out int alternativeIdentifier))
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
