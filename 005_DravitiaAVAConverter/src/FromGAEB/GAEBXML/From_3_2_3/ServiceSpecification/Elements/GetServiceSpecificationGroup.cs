/*
 * Converts one GAEB XML BoQ category into a ServiceSpecificationGroup and recurses into its
 * children through GetElement. Each child gets this group's item number as its prefix, the
 * hierarchy level plus one, and the chosen tax rate. Get reads the header data and builds the item
 * number. It then imports the children with price and duplicate checks suspended, links repetition
 * positions, and applies discounts from the totals, catalogue references and alternative data.
 * Plugin hooks bracket the work. The base-group dictionary is shared by reference with sibling
 * groups, so an alternative can point back to a base group imported before it.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_3.ServiceSpecification.Components;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2_3;
using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Interfaces;
using Dravitia.AVA.Abstracts;
using ContentModel = Dravitia.AVA.Contents;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_3.ServiceSpecification.Elements
{
    internal class GetServiceSpecificationGroup
    {
        /// <summary>
        /// Project, group, finalizer, service specification, dictionary and HTML reader are
        /// required. importOptions may be null, and the preceding item number is not checked here.
        /// </summary>
        internal GetServiceSpecificationGroup(
            Project givenProject,
            tgBoQCtgy givenGaebXmlServSpecGroup,
            Finalizer givenFinalizer,
            string givenPrecedingItemNumber,
            ContentModel.ServiceSpecification givenServiceSpecification,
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
            _baseGroupIdsByGroupIdentifier = baseGroupIdsByGroupIdentifier ?? throw new ArgumentNullException(nameof(baseGroupIdsByGroupIdentifier));
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
            _importOptions = importOptions;
            _hierarchyLevel = hierarchyLevel;
        }

        private readonly int _hierarchyLevel;
        private readonly decimal? _parentServSpecTaxRate;
        private readonly Project _project;
        private readonly tgBoQCtgy _gaebXmlServSpecGroup;
        /// <summary>
        /// Get creates this object anew on each call. The private helpers write into it, so they
        /// only work inside Get after it is created.
        /// </summary>
        private ServiceSpecificationGroup _returnObject;
        private readonly Finalizer _finalizer;
        private readonly string _precedingItemNumber;
        private readonly ContentModel.ServiceSpecification _serviceSpecification;
        private readonly Dictionary<string, Guid> _baseGroupIdsByGroupIdentifier;
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;

        internal ServiceSpecificationGroup Get(IConverterPlugin importPlugin)
        {
            _returnObject = new ServiceSpecificationGroup
            {
                HierarchyLevel = _hierarchyLevel
            };
            // The plugin sees the group before any GAEB data has been copied into it.
            importPlugin?.HandleGroupStart(_returnObject, _gaebXmlServSpecGroup);

            if (_gaebXmlServSpecGroup.ShouldSerializeID() && !string.IsNullOrWhiteSpace(_gaebXmlServSpecGroup.ID))
            {
                _returnObject.GaebXmlId = _gaebXmlServSpecGroup.ID;
            }
            if (_gaebXmlServSpecGroup.AcceptedSpecified)
            {
                // Any Accepted value other than the two mapped ones throws and stops the import.
                _returnObject.ComissionStatus = GetComissionStatus.Get(_gaebXmlServSpecGroup.Accepted);
            }

            // This runs after Accepted, so a not-applicable flag overrides a Commissioned status.
            if (_gaebXmlServSpecGroup.NotApplBoQSpecified && _gaebXmlServSpecGroup.NotApplBoQ == tgYesNo.Yes)
            {
                _returnObject.ComissionStatus = ComissionStatus.Removed;
            }

            // The label text is serialized and parsed as a description, and only its plain short
            // text is kept.
            var serviceSpecificationGroupDescription = _gaebHtmlReader.DeserializeDescription(
                _gaebXmlServSpecGroup.LblTx.Serialize());
            _returnObject.ShortText = serviceSpecificationGroupDescription.ShortTextAsPlainText;

            if (!string.IsNullOrWhiteSpace(_gaebXmlServSpecGroup.CONo))
            {
                _returnObject.AddendumNumber = _gaebXmlServSpecGroup.CONo;
            }
            if (_gaebXmlServSpecGroup.ShouldSerializeCOStatus())
            {
                _returnObject.AddendumStatus = AddendumStatusConverter.ToAvaAddendumStatus(_gaebXmlServSpecGroup.COStatus);
            }

            // The schema is adjusted before AssignItemNumber, so the number is built against the
            // possibly widened tiers.
            ExpandProjectItemNumberSchemaIfRequired();
            // The item number must exist before the children are read, because its string becomes
            // their preceding item number.
            AssignItemNumber();
            // The group's own VAT is used only when it differs from the parent (or project) rate by
            // more than 0.0001; e.g. VAT 19 gives 0.19, and with a rate of 0.19 the parent rate is
            // kept instead.
            var taxToBeUsed = _gaebXmlServSpecGroup.Totals?.VATSpecified == true && Math.Abs((_gaebXmlServSpecGroup.Totals.VAT * 0.01M) - (_parentServSpecTaxRate ?? _serviceSpecification.ProjectTaxRate)) > 0.0001M
                            ? _gaebXmlServSpecGroup.Totals.VAT * 0.01M
                            : _parentServSpecTaxRate;

            if (_gaebXmlServSpecGroup.BoQBody.Items != null && _gaebXmlServSpecGroup.BoQBody.Items.Count > 0)
            {
                // A Group contains child elements (like another group or a position)
                // -> the price of the group has to be calculated using the children prices
                // We can't use GAEB price data unfortunately, as it is not completely backwards compatible
                // and would result in wrong AVA prices (e.g. if a unit price was negotiable)
                // Therefore, we need to suppress updating prices or group item numbers for each child here
                _returnObject.IgnoreChildPriceUpdates = true;
                _returnObject.IgnoreDuplicateItemNumbers = true;
                _returnObject.IgnoreDuplicateElementIds = true;
                // These dictionaries are new for each group, so children look up alternative bases
                // only among this group's own descendants. This group's own entry goes into the
                // parent's dictionary in ReadAlternativeTo.
                var childBasePositionIdsByGroupIdentifier = new Dictionary<string, Guid>();
                var childBaseGroupIdsByGroupIdentifier = new Dictionary<string, Guid>();
                // The helper collects repetition positions together with the GAEB ID of their
                // base. They are resolved after the loop, so a base listed after its repetition is
                // still found.
                var repetitionsHelper = new RepetitionPositionHelper();
                foreach (var item in _gaebXmlServSpecGroup.BoQBody.Items)
                {
                    if (item is tgBoQCtgy
                        || item is tgItemlist
                        || item is tgPerfDescr
                        || item is tgRemark)
                    {
                        var avaElements = GetElement.Get(item, _project, _finalizer, _returnObject.ItemNumber.ToString(), _serviceSpecification, importPlugin, childBasePositionIdsByGroupIdentifier, childBaseGroupIdsByGroupIdentifier, repetitionsHelper, _gaebHtmlReader, _importOptions, _hierarchyLevel + 1, taxToBeUsed);
                        if (avaElements != null && avaElements.Count > 0)
                        {
                            foreach (var avaElement in avaElements)
                            {
                                _returnObject.Elements.Add(avaElement);
                            }
                        }
                    }
                    else
                    {
                        // Any other body item type stops the import.
                        throw new NotImplementedException();
                    }
                }

                foreach (var basePositionReference in repetitionsHelper.BasePositionGaebXmlIdsByRepetitionPositions)
                {
                    // Only positions directly in this group are searched, so a base nested inside
                    // a subgroup is not found and RepetitionTo stays unset.
                    var importedBasePosition = _returnObject
                        .Elements
                        .OfType<Position>()
                        .FirstOrDefault(p => p.GaebXmlId == basePositionReference.Value);
                    // A position that names itself as its own base is not linked.
                    if (importedBasePosition != null && importedBasePosition != basePositionReference.Key)
                    {
                        basePositionReference.Key.RepetitionTo = importedBasePosition.Id;
                    }
                }

                // The flags are cleared only after all children are in, so later changes to the
                // group run the normal price and duplicate updates.
                _returnObject.IgnoreDuplicateItemNumbers = false;
                _returnObject.IgnoreChildPriceUpdates = false;
                _returnObject.IgnoreDuplicateElementIds = false;
            }
            
            // ItemsElementName[i] names the value in Items[i], and the entries are handled in
            // array order. Because of this, a DiscountPcnt listed before a DiscountAmt blocks the
            // amount.
            if (_gaebXmlServSpecGroup.Totals?.ItemsElementName != null
                && _gaebXmlServSpecGroup.Totals.ItemsElementName.Length > 0)
            {
                for (int i = 0; i < _gaebXmlServSpecGroup.Totals.ItemsElementName.Length; i++)
                {
                    var elementName = _gaebXmlServSpecGroup.Totals.ItemsElementName[i];
                    switch (elementName)
                    {
                        case ItemsChoiceType1.TotalLSUM:
                            // Discount Employer at the moment not implemented. If adjusting here, be careful with setting the discount incorrectly.
                            break;
                        case ItemsChoiceType1.DiscountAmt:
                            // Group markdown, should only apply if it is not shown in the form of a deduction value
                            if (_returnObject.DeductionFactor == 0)
                            {
                                _returnObject.AbsoluteDeduction = _gaebXmlServSpecGroup.Totals.Items[i];
                            }
                            break;
                        case ItemsChoiceType1.DiscountPcnt:
                            // Group discount as factor
                            _returnObject.DeductionFactor = _gaebXmlServSpecGroup.Totals.Items[i] / 100;
                            break;
                        case ItemsChoiceType1.TotAfterDisc:
                            // This uses the total computed from the imported children.
                            SetDeductionFactorFromTotalsSum(_returnObject, _gaebXmlServSpecGroup.Totals.Items[i]);
                            break;
                        default:
                            // Any other totals element throws and stops the import.
                            throw new NotImplementedException();
                    }
                }
            }

            if (_gaebXmlServSpecGroup.ShouldSerializeCtlgAssign())
            {
                // References are resolved against the catalogues already read into the service
                // specification.
                var catalogueReferences = ProjectCatalogueReader.ReadCatalogueReferences(
                    _gaebXmlServSpecGroup.CtlgAssign,
                    _serviceSpecification.ProjectCatalogues);
                foreach (var avaCatReference in catalogueReferences)
                {
                    _returnObject.CatalogueReferences.Add(avaCatReference);
                }
            }

            // Alternative data is read last, once the Id and item number exist.
            ReadAlternativeTo();

            importPlugin?.HandleGroupEnd(_returnObject, _gaebXmlServSpecGroup);
            return _returnObject;
        }

        private void SetDeductionFactorFromTotalsSum(ServiceSpecificationGroup givenServSpecGroup, decimal givenTotalsSum)
        {
            // A zero total leaves DeductionFactor unchanged and avoids a division by zero.
            if (givenServSpecGroup.TotalPrice == 0)
            {
                return;
            }
            // For example, a total of 1000 and 950 after discount give 1 - 950/1000 = 0.05.
            givenServSpecGroup.DeductionFactor = 1 - (givenTotalsSum / givenServSpecGroup.TotalPrice);
        }

        private void ExpandProjectItemNumberSchemaIfRequired()
        {
            // Without its own number part, the group leaves the project schema untouched.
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
                // Without RNoPart, the number is the preceding number with exactly one trailing
                // dot. "01.02" and "01.02." both give "01.02.", and an empty string stays empty
                // because the lone dot is trimmed away.
                _returnObject.ItemNumber = new ItemNumber(_project.ProjectInformation.ItemNumberSchema, (_precedingItemNumber.TrimEnd('.') + ".").TrimStart('.'));
                return;
            }
            
            ItemNumberImportExtensions.AssignItemNumber(_returnObject, _project, _gaebXmlServSpecGroup.RNoPart, null, _precedingItemNumber);
        }

        private void ReadAlternativeTo()
        {
            // A serial number other than "0" excludes the group from totals, even without a group
            // number.
            if (_gaebXmlServSpecGroup.ShouldSerializeALNBSerNo() && _gaebXmlServSpecGroup.ALNBSerNo.Trim() != "0")
            {
                _returnObject.PriceType = PriceType.WithoutTotal;
            }

            if (_gaebXmlServSpecGroup.ShouldSerializeALNBGroupNo())
            {
                var groupString = _gaebXmlServSpecGroup.ALNBGroupNo;
                // The group number is stored as a positive value, so "-3" gives 3. The dictionary
                // key is the raw string, so "3" and "03" are different keys.
                if (int.TryParse(groupString, out var groupIdentifier))
                {
                    if (groupIdentifier < 0)
                    {
                        groupIdentifier *= -1;
                    }
                    _returnObject.AlternativeGroupIdentifier = groupIdentifier;
                }

                var elementNumberString = _gaebXmlServSpecGroup.ShouldSerializeALNBSerNo()
                    ? _gaebXmlServSpecGroup.ALNBSerNo.Trim()
                    : "0";
                // A serial number that is "0" or missing marks the base group. Only the first base
                // for a key is registered; later ones with the same key are ignored.
                if (elementNumberString == "0" && !_baseGroupIdsByGroupIdentifier.ContainsKey(groupString))
                {
                    _baseGroupIdsByGroupIdentifier.Add(groupString, _returnObject.Id);
                }
                else if (elementNumberString != "0")
                {
                    _returnObject.PriceType = PriceType.WithoutTotal;
                    // AlternativeTo is a back-reference to the element this element is an alternative to
                    if (_baseGroupIdsByGroupIdentifier.ContainsKey(groupString))
                    {
                        _returnObject.AlternativeTo = _baseGroupIdsByGroupIdentifier[groupString];
                        if (int.TryParse(elementNumberString, out var alternativeIdentifier))
                        {
                            _returnObject.AlternativeIdentifier = alternativeIdentifier;
                        }
                    }
                }
            }

            // ALNBSerNo is redundant with the group numbers and sometimes seems to have 0 as value,
            // but then the element is still considered an alternative (which might be a GAEB bug)
            // So we'll just check if AlternativeIdentifier has a value here
            if (_gaebXmlServSpecGroup.ShouldSerializeALNBSerNo())
            {
                // This fallback also sets 0 when ALNBSerNo is "0". int.TryParse with default
                // styles accepts the surrounding whitespace that was trimmed above.
                if (!_returnObject.AlternativeIdentifier.HasValue && int.TryParse(_gaebXmlServSpecGroup.ALNBSerNo, out int alternativeIdentifier))
                {
                    if (alternativeIdentifier < 0)
                    {
                        // For example, "-2" becomes 2.
                        alternativeIdentifier *= -1;
                    }
                    _returnObject.AlternativeIdentifier = alternativeIdentifier;
                }
            }
        }
    }
}
