using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2009.ServiceSpecification.Components;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;
using System;
using System.Collections.Generic;
using System.Linq;
using tgBoQCtgy = Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009.tgBoQCtgy;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2009.ServiceSpecification.Elements
{
    // We take a position that we check for importing, we then add this position to a ServiceSpecificationGroup
    // The group may contain either other positions or other groups which will have to be imported
    // ServiceSpecificationGroup's can be nested in GAEBXML and AVA applications we'll allow this hierarchy aswell
    internal class GetServiceSpecificationGroup
    {
        /// <summary>
        /// Depth of this group in the tree; children are imported one level deeper.
        /// </summary>
        private readonly int _hierarchyLevel;
        /// <summary>
        /// Tax rate inherited from the enclosing group, passed on to children unless this group
        /// sets its own differing rate.
        /// </summary>
        private readonly decimal? _parentServSpecTaxRate;
        #region Private fields

        private readonly Project _project;

        private readonly tgBoQCtgy _gaebXmlServSpecGroup;
        private ServiceSpecificationGroup _returnObject;

        private readonly Finalizer _finalizer;

        private readonly string _precedingItemNumber;

        private readonly Dravitia.AVA.Contents.ServiceSpecification _serviceSpecification;

        /// <summary>
        /// This dictionary contains all aforementioned GAEBXmlIds-ServiceSpecificationIds-kvp
        /// </summary>
        private readonly Dictionary<string, Guid> _baseGroupIdsByGroupIdentifier;

        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;
        #endregion Private fields

        /// <summary>
        /// Project, source group, finalizer, service specification, base-group map and HTML reader
        /// are required; the preceding item number and options may be null.
        /// </summary>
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
            // Shared with sibling groups so alternative groups can find their base group by group
            // number.
            _baseGroupIdsByGroupIdentifier = baseGroupIdsByGroupIdentifier ?? throw new ArgumentNullException(nameof(baseGroupIdsByGroupIdentifier)); ;
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
            _importOptions = importOptions;
            _hierarchyLevel = hierarchyLevel;
        }

        /// <summary>
        /// Builds the group, imports all children recursively, then applies totals, catalogue
        /// references and alternative data in that order.
        /// </summary>
        internal ServiceSpecificationGroup Get(IConverterPlugin importPlugin)
        {
            // We create a new ServiceSpecificationGroup and start writing its properties
            _returnObject = new ServiceSpecificationGroup();

            _returnObject.HierarchyLevel = _hierarchyLevel;

            importPlugin?.HandleGroupStart(_returnObject, _gaebXmlServSpecGroup);

            if (_gaebXmlServSpecGroup.ShouldSerializeID() &&
                !string.IsNullOrWhiteSpace(_gaebXmlServSpecGroup.ID))
            {
                _returnObject.GaebXmlId = _gaebXmlServSpecGroup.ID;
            }

            // Comission status
            if (_gaebXmlServSpecGroup.AcceptedSpecified)
            {
                _returnObject.ComissionStatus =
                    GetComissionStatus.Get(_gaebXmlServSpecGroup.Accepted);
            }
            // Applied after Accepted, so a NotApplBoQ flag of Item0 overrides the commission
            // status read from Accepted.
            if (_gaebXmlServSpecGroup.NotApplBoQSpecified && _gaebXmlServSpecGroup.NotApplBoQ == tgYesNo.Yes)
            {
                _returnObject.ComissionStatus = ComissionStatus.Removed;
            }

            #region ShortText / Description
            // ShortText always results from LblTx
            DeserializedDescription description = _gaebHtmlReader
                .DeserializeDescription(_gaebXmlServSpecGroup.LblTx.Serialize());

            _returnObject.ShortText = description
                .ShortTextAsPlainText;

            #endregion ShortText / Description

            #region Addendum data
            // Addendum information
            if (!string.IsNullOrWhiteSpace(_gaebXmlServSpecGroup.CONo))
            {
                _returnObject.AddendumNumber = _gaebXmlServSpecGroup.CONo;
            }
            if (_gaebXmlServSpecGroup.ShouldSerializeCOStatus())
            {
                _returnObject.AddendumStatus = AddendumStatusConverter.ToAvaAddendumStatus(_gaebXmlServSpecGroup.COStatus);
            }
            #endregion Addendum data

            // The schema must be widened before the item number is built, or the number may not
            // fit its tier lengths.
            ExpandProjectItemNumberSchemaIfRequired();

            AssignItemNumber();

            // A group VAT is kept only when it differs from the parent (or project) rate by more
            // than 0.0001; e.g. VAT 19 with rate 0.19 falls back to the parent rate.
            decimal? parentServSpecTaxRate = _gaebXmlServSpecGroup.Totals?.VATSpecified == true
                                        && Math.Abs((_gaebXmlServSpecGroup.Totals.VAT * 0.01m) - (_parentServSpecTaxRate ?? _serviceSpecification.ProjectTaxRate)) > 0.0001m
                ? _gaebXmlServSpecGroup.Totals.VAT * 0.01m
                : _parentServSpecTaxRate;

            // Now the elements are being checked for their type
            // If their of type tgBoQCtgy or elementary / sub type we import them together with the group
            // Other element types - the ones that actually don't appear on level>0 - will only be imported as child elements of their containers
            if (_gaebXmlServSpecGroup.BoQBody.Items != null
                && _gaebXmlServSpecGroup.BoQBody.Items.Count > 0)
            {
                // Checks are relaxed while children are added one by one and restored after the
                // loop, so partial states don't trigger recalculation or duplicate errors.
                _returnObject.IgnoreChildPriceUpdates = true;
                _returnObject.IgnoreDuplicateItemNumbers = true;
                _returnObject.IgnoreDuplicateElementIds = true;

                // For alternative element support
                Dictionary<string, Guid> alternativeElementIds = new Dictionary<string, Guid>();
                // A fresh map per group, so alternative group numbers are matched only among
                // direct siblings.
                Dictionary<string, Guid> childBaseGroupIdsByGroupIdentifier = new Dictionary<string, Guid>();

                // For repetititon element support
                var repetitionPositionHelper = new RepetitionPositionHelper();

                // Iterate over all children
                foreach (var element in _gaebXmlServSpecGroup.BoQBody.Items)
                {
                    if (element is tgBoQCtgy
                        || element is tgItemlist
                        || element is tgPerfDescr
                        || element is tgRemark)
                    {
                        // Children get this group's item number as their prefix, so it must be
                        // assigned before this loop.
                        List<IElement> childElements = GetElement.Get(
                            element,
                            _project,
                            _finalizer,
                            _returnObject.ItemNumber.ToString(),
                            _serviceSpecification,
                            importPlugin,
                            alternativeElementIds,
                            childBaseGroupIdsByGroupIdentifier,
                            repetitionPositionHelper,
                            _gaebHtmlReader,
                            _importOptions,
                            _hierarchyLevel + 1,
                            parentServSpecTaxRate);
                        if (childElements == null || childElements.Count <= 0)
                        {
                            continue;
                        }
                        foreach (IElement childElement in childElements)
                        {
                            _returnObject.Elements.Add(childElement);
                        }
                    }
                    else
                    {
                        // Any other element type in a group body aborts the whole import.
                        throw new NotImplementedException();
                    }
                }

                // Repetition positions can only be resolved after all positions were imported into the ServiceSpecification
                // They are only natively supported in GAEB Direktauftragsformat (DA83)
                foreach (KeyValuePair<Position, string> basePositionReference in repetitionPositionHelper.BasePositionGaebXmlIdsByRepetitionPositions)
                {
                    // Only direct child positions are searched; a base position in another group
                    // leaves the repetition unresolved.
                    Position basePosition = _returnObject.Elements.OfType<Position>().FirstOrDefault(p => p.GaebXmlId == basePositionReference.Value);
                    // A position is never made a repetition of itself.
                    if (basePosition != null
                        && basePosition != basePositionReference.Key)
                    {
                        // Assign the repetition - we can't assign any uniqueItemNumbers
                        basePositionReference.Key.RepetitionTo = basePosition.Id;
                    }
                }

                _returnObject.IgnoreDuplicateItemNumbers = false;
                _returnObject.IgnoreChildPriceUpdates = false;
                _returnObject.IgnoreDuplicateElementIds = false;
            }

            // Handle Totals
            if (_gaebXmlServSpecGroup.Totals?.ItemsElementName != null
                && _gaebXmlServSpecGroup.Totals.ItemsElementName.Length > 0)
            {
                for (int i = 0; i < _gaebXmlServSpecGroup.Totals.ItemsElementName.Length; i++)
                {
                    switch (_gaebXmlServSpecGroup.Totals.ItemsElementName[i])
                    {
                        case ItemsChoiceType1.TotalLSUM:
                            // tgBoQCtgy doesn't support VAT, we read tgTotals/VAT
                            break;

                        // Deduction from the BDC value is applied only while no factor has been
                        // set, so a BDP earlier in the list wins.
                        case ItemsChoiceType1.DiscountAmt:
                            // Deduction
                            // Only evaluated if DeductionFactor is 0, priority is given to DeductionFactor
                            if (_returnObject.DeductionFactor == 0)
                            {
                                // Factor - since we use either DB or DlSum the value might not be available if Total is given
                                decimal deductionValue = default(decimal);
                                for (int j = 0; j < _gaebXmlServSpecGroup.Totals.ItemsElementName.Length; j++)
                                {
                                    if (_gaebXmlServSpecGroup.Totals.ItemsElementName[j] == ItemsChoiceType1.TotAfterDisc)
                                    {
                                        deductionValue = _gaebXmlServSpecGroup.Totals.Items[j];
                                    }
                                }

                                if (deductionValue == 0 && _gaebXmlServSpecGroup.Totals.ShouldSerializeTotal())
                                {
                                    deductionValue = _gaebXmlServSpecGroup.Totals.Total;
                                }

                                if (deductionValue == 0)
                                {
                                    // If there's only an absolute discount defined (and it's part that's >0) we need to calculate the factor via inverse calculation
                                    deductionValue = _returnObject.TotalPrice;
                                }

                                // The absolute deduction comes from this BDC entry; the computed
                                // deductionValue is not used for it.
                                _returnObject.AbsoluteDeduction = _gaebXmlServSpecGroup.Totals.Items[i];
                            }
                            break;

                        case ItemsChoiceType1.DiscountPcnt:
                            // Deduction factor
                            _returnObject.DeductionFactor = _gaebXmlServSpecGroup.Totals.Items[i] / (decimal)100;
                            break;

                        case ItemsChoiceType1.TotAfterDisc:
                            // Only evaluated if DeductionFactor is 0, priority is given to BDP and BDC
                            if (_returnObject.DeductionFactor == 0)
                            {
                                SetDeductionFactorFromTotalsSum(_returnObject, _gaebXmlServSpecGroup.Totals.Items[i]);
                            }
                            break;
                        default:
                            throw new NotImplementedException();
                    }
                }
            }

            // CtlgAssign
            if (_gaebXmlServSpecGroup.ShouldSerializeCtlgAssign())
            {
                var catalogueReferences = ProjectCatalogueReader.ReadCatalogueReferences(
                    _gaebXmlServSpecGroup.CtlgAssign,
                    _serviceSpecification.ProjectCatalogues);
                foreach (var element in catalogueReferences)
                {
                    _returnObject.CatalogueReferences.Add(element);
                }
            }

            // In GAEB 90 there was a distinct pricing type for alternative elements, it later transformed into an option ("GAEBXML v3.0 20 November 2010")
            // This is also the way we handle alternatives in GAEBXML as well as the AVA app
            // We write alternatives with this preferred pricing type
            ReadAlternativeTo();

            importPlugin?.HandleGroupEnd(_returnObject, _gaebXmlServSpecGroup);

            // Return the object
            return _returnObject;
        }

        /// <summary>
        /// Factor is one minus the totals sum over the group price, e.g. sum 950 of price 1000
        /// gives 0.05. A zero price leaves the factor unchanged to avoid dividing by zero.
        /// </summary>
        private void SetDeductionFactorFromTotalsSum(ServiceSpecificationGroup givenServSpecGroup, decimal givenTotalsSum)
        {
            if (givenServSpecGroup.TotalPrice == 0)
            {
                return;
            }
            givenServSpecGroup.DeductionFactor = 1m - givenTotalsSum / givenServSpecGroup.TotalPrice;
        }

        #region ItemNumber Handling

        private void ExpandProjectItemNumberSchemaIfRequired()
        {
            if (!_gaebXmlServSpecGroup.ShouldSerializeRNoPart())
            {
                return;
            }

            // We need to check whether we need to extend the project itemn umber schema
            _project.AdjustItemNumberSchemaTierLengthsIfRequired(
                _gaebXmlServSpecGroup.RNoPart,
                _precedingItemNumber);
        }

        private void AssignItemNumber()
        {
            // ItemNumber
            if (!_gaebXmlServSpecGroup.ShouldSerializeRNoPart())
            {
                // Without an own number part the group reuses the preceding number with one
                // trailing dot, e.g. "01." or "01" gives "01."; an empty prefix gives ".", trimmed
                // to an empty string.
                _returnObject.ItemNumber = new ItemNumber(
                    _project.ProjectInformation.ItemNumberSchema,
                    (_precedingItemNumber.TrimEnd('.') + ".").TrimStart('.'));
            }
            else
            {
                _returnObject.AssignItemNumber(
                    _project,
                    _gaebXmlServSpecGroup.RNoPart,
                    precedingItemNumber: _precedingItemNumber);
            }
        }

        #endregion ItemNumber Handling

        #region Alternative identification

        private void ReadAlternativeTo()
        {
            // Alternative groups are handled differently: The property ALNBGroupNo sorts them, while ALNBSerNo has the order within the alternative group.
            // If ALNBSerNo is 0 then the group itself is the alternative to, else all elements with the same group number have to share an alternative to (which is the element with ALNBSerNo = 0)
            if (_gaebXmlServSpecGroup.ShouldSerializeALNBSerNo()
                && _gaebXmlServSpecGroup.ALNBSerNo.Trim() != "0")
            {
                _returnObject.PriceType = PriceType.WithoutTotal;
            }
            if (_gaebXmlServSpecGroup.ShouldSerializeALNBGroupNo())
            {
                string alternativeGroupNo = _gaebXmlServSpecGroup.ALNBGroupNo;
                // Negative group numbers are stored as their absolute value, but the map below is
                // keyed by the raw text.
                if (int.TryParse(alternativeGroupNo, out int groupNo))
                {
                    if (groupNo < 0)
                    {
                        groupNo *= -1;
                    }
                    _returnObject.AlternativeGroupIdentifier = groupNo;
                }

                string alternativeSerNo = _gaebXmlServSpecGroup.ShouldSerializeALNBSerNo()
                    ? _gaebXmlServSpecGroup.ALNBSerNo.Trim()
                    : "0";

                // This is the base element
                if (alternativeSerNo == "0" && !this._baseGroupIdsByGroupIdentifier.ContainsKey(alternativeGroupNo))
                {
                    _baseGroupIdsByGroupIdentifier.Add(alternativeGroupNo, _returnObject.Id);
                }
                else if (alternativeSerNo != "0")
                {
                    _returnObject.PriceType = PriceType.WithoutTotal;
                    // An alternative whose base has not been seen yet, e.g. it comes later in the
                    // file, gets no AlternativeTo.
                    if (_baseGroupIdsByGroupIdentifier.ContainsKey(alternativeGroupNo))
                    {
                        _returnObject.AlternativeTo = _baseGroupIdsByGroupIdentifier[alternativeGroupNo];
                        if (int.TryParse(alternativeSerNo, out int serialNo))
                        {
                            _returnObject.AlternativeIdentifier = serialNo;
                        }
                    }
                }
            }
            // Fallback for groups without a group number, or whose base was missing: the serial
            // number is still kept, as an absolute value.
            if (_gaebXmlServSpecGroup.ShouldSerializeALNBSerNo())
            {
                // An alternative identifier is given
                if (!_returnObject.AlternativeIdentifier.HasValue
                    && int.TryParse(_gaebXmlServSpecGroup.ALNBSerNo, out int alternativeSerNo))
                {
                    if (alternativeSerNo < 0)
                    {
                        alternativeSerNo *= -1;
                    }
                    _returnObject.AlternativeIdentifier = alternativeSerNo;
                }
            }
        }

        #endregion Alternative identification
    }
}
