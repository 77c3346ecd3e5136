/*
 * Converts one GAEB XML BoQ category into a ServiceSpecificationGroup and recursively converts its
 * children through GetElement at the next hierarchy level. Get fills the basic fields first. It
 * then widens the project's item number schema and assigns the group's item number, because every
 * child receives that number as its prefix. After the children are built, Get links repetition
 * positions to their base positions, turns the totals into deduction values, and reads catalogue
 * references and alternative-group data. The dictionary of base group ids is shared with sibling
 * groups and is changed here, so a base group must be converted before its alternatives can point
 * to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2013.ServiceSpecification.Components;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2013.ServiceSpecification.Elements
{
    internal class GetServiceSpecificationGroup
    {
        private readonly int _hierarchyLevel;
        /// <summary>
        /// A null value means no enclosing group set a rate, and the project tax rate is used as
        /// the comparison value instead.
        /// </summary>
        private readonly decimal? _parentServSpecTaxRate;
        private readonly Project _project;
        private readonly tgBoQCtgy _gaebXmlServSpecGroup;
        /// <summary>
        /// This field is created in Get, and every private helper reads or writes it, so the
        /// helpers are valid only during a Get call.
        /// </summary>
        private ServiceSpecificationGroup _returnObject;
        private readonly Finalizer _finalizer;
        private readonly string _precedingItemNumber;
        private readonly Dravitia.AVA.Contents.ServiceSpecification _serviceSpecification;
        /// <summary>
        /// Maps an alternative group number string to the id of the first base group seen with it.
        /// The dictionary is owned by the caller and shared across sibling groups.
        /// </summary>
        private readonly Dictionary<string, Guid> _baseGroupIdsByGroupIdentifier;
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;

        /// <summary>
        /// The project, category, finalizer, service specification, group-id dictionary and HTML
        /// reader are required. The preceding item number, tax rate and options are taken as given.
        /// A top-level group uses the default hierarchyLevel of 0.
        /// </summary>
        public GetServiceSpecificationGroup(Project givenProject, tgBoQCtgy givenGaebXmlServSpecGroup,
            Finalizer givenFinalizer, string givenPrecedingItemNumber,
            Dravitia.AVA.Contents.ServiceSpecification givenServiceSpecification,
            decimal? givenServSpecTaxRate, Dictionary<string, Guid> baseGroupIdsByGroupIdentifier,
            GAEBHtmlReader gaebHtmlReader, GaebImportConverterOptions importOptions,
            int hierarchyLevel = 0)
        {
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

        public ServiceSpecificationGroup Get(IConverterPlugin importPlugin = null)
        {
            _returnObject = new ServiceSpecificationGroup
            {
                HierarchyLevel = _hierarchyLevel
            };

            // The plugin sees the group before any field, item number or child has been set.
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
            // A not-applicable flag overrides whatever status the Accepted value produced above.
            if (_gaebXmlServSpecGroup.NotApplBoQSpecified && _gaebXmlServSpecGroup.NotApplBoQ == tgYesNo.Yes)
            {
                _returnObject.ComissionStatus = ComissionStatus.Removed;
            }

            // The label is serialized and read back through the HTML reader, and only its plain
            // short text is kept as the group's short text.
            var serializedDescription = _gaebHtmlReader.DeserializeDescription(_gaebXmlServSpecGroup.LblTx.Serialize());
            _returnObject.ShortText = serializedDescription.ShortTextAsPlainText;

            if (!string.IsNullOrWhiteSpace(_gaebXmlServSpecGroup.CONo))
            {
                _returnObject.AddendumNumber = _gaebXmlServSpecGroup.CONo;
            }
            if (_gaebXmlServSpecGroup.ShouldSerializeCOStatus())
            {
                _returnObject.AddendumStatus = AddendumStatusConverter.ToAvaAddendumStatus(_gaebXmlServSpecGroup.COStatus);
            }

            // The schema adjustment must happen before the item number is built, so that the
            // number is formatted with the widened tier lengths.
            ExpandProjectItemNumberSchemaIfRequired();
            AssignItemNumber();

            // The group's own rate is passed down only when it differs from the parent (or project)
            // rate by more than 0.0001; e.g. VAT 19 gives 0.19, which is dropped when that rate is
            // 0.19, so children inherit the parent rate instead.
            var positionServSpecTaxRate = _gaebXmlServSpecGroup.Totals?.VATSpecified == true
                                        && Math.Abs(_gaebXmlServSpecGroup.Totals.VAT * .01M - (_parentServSpecTaxRate ?? _serviceSpecification.ProjectTaxRate)) > .0001M
                                       ? _gaebXmlServSpecGroup.Totals.VAT * .01M
                                       : _parentServSpecTaxRate;
            // While children are being added, price updates and duplicate checks are suspended,
            // and they are switched back on once all children and repetition links are in place.
            if (_gaebXmlServSpecGroup.BoQBody.Items != null && _gaebXmlServSpecGroup.BoQBody.Items.Count > 0)
            {
                _returnObject.IgnoreChildPriceUpdates = true;
                _returnObject.IgnoreDuplicateItemNumbers = true;
                _returnObject.IgnoreDuplicateElementIds = true;
                // These dictionaries are new for each group, so base positions and base groups are
                // matched only among the direct children of this group.
                var childBasePositionIdsByGroupIdentifier = new Dictionary<string, Guid>();
                var childBaseGroupIdsByGroupIdentifier = new Dictionary<string, Guid>();
                var repPositionHelper = new RepetitionPositionHelper();
                foreach (var element in _gaebXmlServSpecGroup.BoQBody.Items)
                {
                    // Only sub-categories, item lists, performance descriptions and remarks are
                    // accepted. Any other body element throws.
                    if (!(element is tgBoQCtgy) && !(element is tgItemlist) && !(element is tgPerfDescr) && !(element is tgRemark))
                    {
                        throw new NotImplementedException();
                    }

                    {
                        // Each child receives this group's full item number as its preceding
                        // number, the next hierarchy level, and the tax rate worked out above. One
                        // source element can produce several elements, and all of them are
                        // appended in order.
                        var createdElements = GetElement.Get(element, _project, _finalizer, _returnObject.ItemNumber.ToString(), _serviceSpecification,
                            importPlugin, childBasePositionIdsByGroupIdentifier, childBaseGroupIdsByGroupIdentifier, repPositionHelper, _gaebHtmlReader, _importOptions, _hierarchyLevel + 1, positionServSpecTaxRate);
                        if (createdElements != null && createdElements.Count > 0)
                        {
                            foreach (var createdElement in createdElements)
                            {
                                _returnObject.Elements.Add(createdElement);
                            }
                        }
                    }
                }

                // Repetition links are resolved only after all children exist. Only direct child
                // positions are searched. A reference with no match, or one that points back to
                // the same position, leaves RepetitionTo unchanged.
                foreach (var basePositionReference in repPositionHelper.BasePositionGaebXmlIdsByRepetitionPositions)
                {
                    var matchingBasePosition = _returnObject.Elements.OfType<Position>().FirstOrDefault(p => p.GaebXmlId == basePositionReference.Value);
                    if (matchingBasePosition != null && matchingBasePosition != basePositionReference.Key)
                    {
                        // The actual "RepetitionToReference" is called GaebXmlId in the repetition position,
                        // => switch the two
                        basePositionReference.Key.RepetitionTo = matchingBasePosition.Id;
                    }
                }

                _returnObject.IgnoreDuplicateItemNumbers = false;
                _returnObject.IgnoreChildPriceUpdates = false;
                _returnObject.IgnoreDuplicateElementIds = false;
            }

            // Totals entries are processed in array order, so the deduction values depend on which
            // entries appear first.
            if (_gaebXmlServSpecGroup.Totals?.ItemsElementName != null && _gaebXmlServSpecGroup.Totals.ItemsElementName.Length > 0)
            {
                for (int i = 0; i < _gaebXmlServSpecGroup.Totals.ItemsElementName.Length; i++)
                {
                    switch (_gaebXmlServSpecGroup.Totals.ItemsElementName[i])
                    {
                        case ItemsChoiceType1.TotalLSUM:
                            // Not supported atm
                            break;
                        // The absolute discount is taken only while DeductionFactor is still zero,
                        // which is the case when no earlier percentage or after-discount entry set
                        // a non-zero factor. The stored value is the amount at the current index.
                        case ItemsChoiceType1.DiscountAmt:
                            {
                                if (_returnObject.DeductionFactor == 0)
                                {
                                    // This could be another deduction typ
                                    var totalPrice = 0M;
                                    for (int t = 0; t < _gaebXmlServSpecGroup.Totals.ItemsElementName.Length; t++)
                                    {
                                        if (_gaebXmlServSpecGroup.Totals.ItemsElementName[t] == ItemsChoiceType1.TotAfterDisc)
                                        {
                                            totalPrice = _gaebXmlServSpecGroup.Totals.Items[t];
                                        }
                                    }

                                    if (totalPrice == 0 && _gaebXmlServSpecGroup.Totals.ShouldSerializeTotal())
                                    {
                                        totalPrice = _gaebXmlServSpecGroup.Totals.Total;
                                    }

                                    if (totalPrice == 0)
                                    {
                                        totalPrice = _returnObject.TotalPrice;
                                    }

                                    // We cannot support AbsoluteDeductionByTaxRate, but as both values are the same
                                    // in standard cases (we have abs deduction and only 1 sum), all goes well here
                                    _returnObject.AbsoluteDeduction = _gaebXmlServSpecGroup.Totals.Items[i];
                                }
                                break;
                            }
                        case ItemsChoiceType1.DiscountPcnt:
                            // A percentage becomes a factor, so a value of 5 gives 0.05.
                            _returnObject.DeductionFactor = _gaebXmlServSpecGroup.Totals.Items[i] / 100;
                            break;
                        case ItemsChoiceType1.TotAfterDisc:
                            SetDeductionFactorFromTotalsSum(_returnObject, _gaebXmlServSpecGroup.Totals.Items[i]);
                            break;
                        // Any totals entry other than the four handled here throws
                        // NotImplementedException.
                        default:
                            throw new NotImplementedException();
                    }
                }
            }
            if (_gaebXmlServSpecGroup.ShouldSerializeCtlgAssign())
            {
                foreach (var catalogueAssignment in ProjectCatalogueReader.ReadCatalogueReferences(_gaebXmlServSpecGroup.CtlgAssign, _serviceSpecification.ProjectCatalogues))
                {
                    _returnObject.CatalogueReferences.Add(catalogueAssignment);
                }
            }

            // Alternative data is read after the item number and children, and it may override
            // PriceType.
            ReadAlternativeTo();

            // The plugin sees the finished group, including its children, deductions and
            // alternative data.
            if (importPlugin != null)
            {
                importPlugin.HandleGroupEnd(_returnObject, _gaebXmlServSpecGroup);
            }

            return _returnObject;
        }

        /// <summary>
        /// The factor is derived from the total after discount. For example, a TotalPrice of 1000
        /// and a sum of 950 give 1 - 0.95 = 0.05. When TotalPrice is zero, the method returns early
        /// and leaves the factor unchanged, which avoids a division by zero.
        /// </summary>
        private void SetDeductionFactorFromTotalsSum(ServiceSpecificationGroup givenServSpecGroup, decimal givenTotalsSum)
        {
            if (givenServSpecGroup.TotalPrice == 0)
            {
                return;
            }

            givenServSpecGroup.DeductionFactor = 1 - (givenTotalsSum / givenServSpecGroup.TotalPrice);
        }

        /// <summary>
        /// The schema is adjusted only when the category has its own number part. The project
        /// compares that part with the preceding number.
        /// </summary>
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
                // Without its own number part, the group reuses the parent number with exactly one
                // trailing dot. For example, "01" and "01.." both become "01.", while an empty
                // string ends as "" because the lone dot is trimmed away.
                _returnObject.ItemNumber = new ItemNumber(_project.ProjectInformation.ItemNumberSchema, (_precedingItemNumber.TrimEnd('.') + ".").TrimStart('.'));
                return;
            }
            _returnObject.AssignItemNumber(_project, _gaebXmlServSpecGroup.RNoPart, precedingItemNumber: _precedingItemNumber);
        }

        /// <summary>
        /// A non-zero serial number makes the group WithoutTotal. A parsed group number is stored
        /// as a positive value, so "-3" gives 3. A serial number of "0", or no serial number,
        /// registers the group as the base group for its number string, and the first registration
        /// wins. A non-zero serial number makes the group an alternative, linked only if its base
        /// group was already registered under the identical string, so "01" and "1" do not match.
        /// </summary>
        private void ReadAlternativeTo()
        {
            if (_gaebXmlServSpecGroup.ShouldSerializeALNBSerNo() && _gaebXmlServSpecGroup.ALNBSerNo.Trim() != "0")
            {
                _returnObject.PriceType = PriceType.WithoutTotal;
            }

            if (_gaebXmlServSpecGroup.ShouldSerializeALNBGroupNo())
            {
                string alternativeGroupIdentifierString = _gaebXmlServSpecGroup.ALNBGroupNo;

                if (int.TryParse(alternativeGroupIdentifierString, out int alternativeGroupIdentifier))
                {
                    if (alternativeGroupIdentifier < 0)
                    {
                        alternativeGroupIdentifier *= -1;
                    }
                    _returnObject.AlternativeGroupIdentifier = alternativeGroupIdentifier;
                }

                // Determine if this is a base group or a alternative group
                var serNo = _gaebXmlServSpecGroup.ShouldSerializeALNBSerNo() ? _gaebXmlServSpecGroup.ALNBSerNo.Trim() : "0";
                if (serNo == "0" && !_baseGroupIdsByGroupIdentifier.ContainsKey(alternativeGroupIdentifierString))
                {
                    // Base group!
                    _baseGroupIdsByGroupIdentifier.Add(alternativeGroupIdentifierString, _returnObject.Id);
                }
                else if (serNo != "0")
                {
                    _returnObject.PriceType = PriceType.WithoutTotal;
                    // alternative group!
                    if (_baseGroupIdsByGroupIdentifier.ContainsKey(alternativeGroupIdentifierString))
                    {
                        _returnObject.AlternativeTo = _baseGroupIdsByGroupIdentifier[alternativeGroupIdentifierString];
                        if (int.TryParse(serNo, out int serNoInt))
                        {
                            _returnObject.AlternativeIdentifier = serNoInt;
                        }
                    }
                }
            }

            // When the alternative identifier was not set above, the serial number itself is used
            // as a positive value. As a result, a base group with "0" gets the identifier 0.
            if (_gaebXmlServSpecGroup.ShouldSerializeALNBSerNo())
            {
                // Alternative group identifier set? then this is the alternative identifier
                if (!_returnObject.AlternativeIdentifier.HasValue &&
                    int.TryParse(_gaebXmlServSpecGroup.ALNBSerNo, out int serNo))
                {
                    if (serNo < 0)
                    {
                        serNo *= -1;
                    }
                    _returnObject.AlternativeIdentifier = serNo;
                }
            }
        }
    }
}
