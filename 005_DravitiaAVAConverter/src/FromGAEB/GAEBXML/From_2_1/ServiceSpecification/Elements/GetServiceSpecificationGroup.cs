/*
 * Converts one GAEB XML 2.1 BoQ category into a ServiceSpecificationGroup, including everything
 * below it. Get first reads the header fields and widens the project's item number schema if
 * needed. It then assigns the item number and works out the tax rate for the children. Child
 * elements are converted through GetElement with this group's number as their prefix. After that
 * come repetition links, totals and discounts, catalogue references and alternative-group data.
 * The plugin's start and end hooks wrap the whole conversion. A dictionary of base group ids is
 * supplied by the caller and updated here, which links alternative groups across siblings.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_2_1.ServiceSpecification.Components;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V2_1;
using System;
using System.Collections.Generic;
using System.Linq;
using tgBoQCtgy = Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgBoQCtgy;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_2_1.ServiceSpecification.Elements
{
    internal class GetServiceSpecificationGroup
    {
        internal GetServiceSpecificationGroup(Project givenProject, tgBoQCtgy givenGaebXmlServSpecGroup, Finalizer givenFinalizer, string givenPrecedingItemNumber, Contents.ServiceSpecification givenServiceSpecification, decimal? givenServSpecTaxRate, Dictionary<string, Guid> baseGroupIdsByGroupIdentifier, GAEBHtmlReader gaebHtmlReader, GaebImportConverterOptions importOptions, int hierarchyLevel = 0)
        {
            // The project, source group, finalizer and specification must be non-null, as must the
            // base group dictionary and the HTML reader. The import options, preceding item number
            // and parent tax rate are stored unchecked.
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
            _baseGroupIdsByGroupIdentifier = baseGroupIdsByGroupIdentifier ?? throw new ArgumentNullException(paramName: nameof(baseGroupIdsByGroupIdentifier));
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(paramName: nameof(gaebHtmlReader));
            _importOptions = importOptions;
            _hierarchyLevel = hierarchyLevel;
        }

        internal ServiceSpecificationGroup Get(IConverterPlugin importPlugin)
        {
            // A fresh result object is created on each call, and the private helpers read and
            // write it through this field.
            _returnObject = new ServiceSpecificationGroup
            {
                HierarchyLevel = _hierarchyLevel
            };

            // The start hook sees the group before any field is filled in.
            importPlugin?.HandleGroupStart(_returnObject, _gaebXmlServSpecGroup);

            if (_gaebXmlServSpecGroup.ShouldSerializeID() && !string.IsNullOrWhiteSpace(_gaebXmlServSpecGroup.ID))
            {
                _returnObject.GaebXmlId = _gaebXmlServSpecGroup.ID;
            }

            if (_gaebXmlServSpecGroup.AcceptedSpecified)
            {
                _returnObject.ComissionStatus = GetComissionStatus.Get(_gaebXmlServSpecGroup.Accepted);
            }

            // This runs after the Accepted mapping, so NotApplBoQ = Yes overrides any status set
            // from Accepted.
            if (_gaebXmlServSpecGroup.NotApplBoQSpecified && _gaebXmlServSpecGroup.NotApplBoQ == tgYesNo.Yes)
            {
                _returnObject.ComissionStatus = ComissionStatus.Removed;
            }

            // The whole source group is serialized back to XML and passed through the HTML reader,
            // which is only used here to get the plain short text.
            var deserializedRoot = _gaebHtmlReader.DeserializeDescription(_gaebXmlServSpecGroup.Serialize());

            _returnObject.ShortText = deserializedRoot.ShortTextAsPlainText;

            if (!string.IsNullOrWhiteSpace(_gaebXmlServSpecGroup.CONo))
            {
                _returnObject.AddendumNumber = _gaebXmlServSpecGroup.CONo;
            }

            if (_gaebXmlServSpecGroup.ShouldSerializeCOStatus())
            {
                _returnObject.AddendumStatus = AddendumStatusConverter.ToAvaAddendumStatus(_gaebXmlServSpecGroup.COStatus);
            }

            // The schema has to be widened before the number is assigned, so that the group's
            // RNoPart fits the tier lengths when the ItemNumber is built.
            ExpandProjectItemNumberSchemaIfRequired();
            AssignItemNumber();

            // The group's own VAT is used only when it differs from the parent (or project) rate by
            // more than 0.0001. For example, VAT 19 with rate 0.19 falls back to the parent rate,
            // while VAT 7 gives 0.07 and is passed down to the children.
            var taxRate = _gaebXmlServSpecGroup.Totals is { VATSpecified: true } && Math.Abs((_gaebXmlServSpecGroup.Totals.VAT * 0.01M) - (_parentServSpecTaxRate ?? _serviceSpecification.ProjectTaxRate)) > 0.0001M
                ? _gaebXmlServSpecGroup.Totals.VAT * 0.01M
                : _parentServSpecTaxRate;

            // The result is only the group's own tax rate when it differs from the inherited one.
            // With no parent rate and a VAT equal to the project rate, the value passed down is
            // null.
            if (_gaebXmlServSpecGroup.BoQBody.Items != null && _gaebXmlServSpecGroup.BoQBody.Items.Count > 0)
            {
                // The three Ignore flags are switched on only while children are being added, and
                // they are cleared again after the repetition links are resolved.
                _returnObject.IgnoreChildPriceUpdates = true;
                _returnObject.IgnoreDuplicateItemNumbers = true;
                _returnObject.IgnoreDuplicateElementIds = true;
                // These child dictionaries are new for each group, so base positions and base
                // groups among the children are matched only within this group's body.
                var childBasePositionIdsByGroupIdentifier = new Dictionary<string, Guid>();
                var childBaseGroupIdsByGroupIdentifier = new Dictionary<string, Guid>();
                var repetitionPositionHelper = new RepetitionPositionHelper();
                foreach (var element in _gaebXmlServSpecGroup.BoQBody.Items)
                {
                    if (element is tgBoQCtgy ||
                        element is tgItemlist ||
                        element is tgPerfDescr ||
                        element is tgRemark)
                    {
                        // Each child gets this group's item number as its prefix, one more
                        // hierarchy level and the tax rate worked out above. A single source
                        // element may produce several elements, and all of them are appended in
                        // order.
                        var part = GetElement.Get(element, _project, _finalizer, _returnObject.ItemNumber.ToString(), _serviceSpecification, importPlugin, childBasePositionIdsByGroupIdentifier, childBaseGroupIdsByGroupIdentifier, repetitionPositionHelper, _gaebHtmlReader, _importOptions, _hierarchyLevel + 1, taxRate);

                        if (part != null && part.Count > 0)
                        {
                            foreach (var subPart in part)
                            {
                                _returnObject.Elements.Add(subPart);
                            }
                        }
                    }
                    else
                    {
                        // Only categories, item lists, performance descriptions and remarks are
                        // expected in a group body. Any other element type throws.
                        throw new NotImplementedException();
                    }
                }

                // Repetition links are resolved only after all children exist, because a base
                // position may come after its repetition. Only positions that are direct children
                // of this group are searched. A position that refers to itself is left unlinked.
                foreach (var basePositionReference in repetitionPositionHelper.BasePositionGaebXmlIdsByRepetitionPositions)
                {
                    var basePosition = _returnObject.Elements.OfType<Position>().FirstOrDefault(p => p.GaebXmlId == basePositionReference.Value);

                    if (basePosition != null && basePosition != basePositionReference.Key)
                    {
                        basePositionReference.Key.RepetitionTo = basePosition.Id;
                    }
                }

                _returnObject.IgnoreDuplicateItemNumbers = false;
                _returnObject.IgnoreChildPriceUpdates = false;
                _returnObject.IgnoreDuplicateElementIds = false;
            }

            // Totals are read after the children are added and the Ignore flags are cleared, and
            // TotAfterDisc reads TotalPrice at this point.
            if (_gaebXmlServSpecGroup.Totals?.ItemsElementName != null && _gaebXmlServSpecGroup.Totals.ItemsElementName.Length > 0)
            {
                for (var i = 0; i < _gaebXmlServSpecGroup.Totals.ItemsElementName.Length; i++)
                {
                    switch (_gaebXmlServSpecGroup.Totals.ItemsElementName[i])
                    {
                        // A lump-sum total is read but ignored.
                        case ItemsChoiceType.TotalLSUM:
                            break;
                        case ItemsChoiceType.DiscountAmt:
                            // Deduction from final sum:
                            // Only set deduction if not yet set by Percentage
                            if (_returnObject.DeductionFactor == 0)
                            {
                                _returnObject.AbsoluteDeduction = _gaebXmlServSpecGroup.Totals.Items[i];
                            }


                            break;
                        case ItemsChoiceType.DiscountPcnt:
                            // A percentage of 5 gives a factor of 0.05.
                            _returnObject.DeductionFactor = _gaebXmlServSpecGroup.Totals.Items[i] / 100;
                            break;
                        case ItemsChoiceType.TotAfterDisc:
                            SetDeductionFactorFromTotalsSum(_returnObject, _gaebXmlServSpecGroup.Totals.Items[i]);
                            break;
                        default:
                            // Any other totals item kind throws.
                            throw new NotImplementedException();
                    }
                }
            }

            if (_gaebXmlServSpecGroup.ShouldSerializeCtlgAssign())
            {
                // Catalogue assignments are resolved against the catalogues already read into the
                // service specification.
                var catalogueReferences = ProjectCatalogueReader.ReadCatalogueReferences(_gaebXmlServSpecGroup.CtlgAssign, _serviceSpecification.ProjectCatalogues);

                foreach (var catalogueReference in catalogueReferences)
                {
                    _returnObject.CatalogueReferences.Add(catalogueReference);
                }
            }

            // Alternative data is read last, after the group's Id exists, because base groups are
            // registered by that Id.
            ReadAlternativeTo();

            importPlugin?.HandleGroupEnd(_returnObject, _gaebXmlServSpecGroup);

            return _returnObject;
        }

        /// <summary>
        /// Works out the discount factor from the total after discount. For example, a TotalPrice
        /// of 1000 and a total of 900 give 1 - 900/1000 = 0.1. A zero TotalPrice leaves the factor
        /// unchanged, which avoids dividing by zero.
        /// </summary>
        private void SetDeductionFactorFromTotalsSum(ServiceSpecificationGroup givenServSpecGroup, decimal givenTotalsSum)
        {
            if (givenServSpecGroup.TotalPrice == 0)
            {
                return;
            }

            givenServSpecGroup.DeductionFactor = 1 - (givenTotalsSum / givenServSpecGroup.TotalPrice);
        }

        private void ExpandProjectItemNumberSchemaIfRequired()
        {
            // A group without its own RNoPart cannot change tier lengths, so the schema is left as
            // it is.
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
                // Without an RNoPart, the group takes the preceding number with exactly one
                // trailing dot and no leading dot. For example, "01.02" and "01.02.." both become
                // "01.02.", and "" stays "".
                _returnObject.ItemNumber = new ItemNumber(_project.ProjectInformation.ItemNumberSchema, (_precedingItemNumber.TrimEnd('.') + ".").TrimStart('.'));
                return;
            }
            // With an RNoPart, the group combines that part with the preceding number against the
            // project's schema.
            _returnObject.AssignItemNumber(project: _project, gaebXmlRnoPart: _gaebXmlServSpecGroup.RNoPart, precedingItemNumber: _precedingItemNumber);
        }

        private void ReadAlternativeTo()
        {
            // ALNBSerNo can be "0" specifying this element is not an alternative one,
            // otherwise a non-zero positive integer
            if (_gaebXmlServSpecGroup.ShouldSerializeALNBSerNo() && _gaebXmlServSpecGroup.ALNBSerNo.Trim() != "0")
            {
                // Any serial number other than "0" marks the group as an alternative, whose price
                // is not counted in the total.
                _returnObject.PriceType = PriceType.WithoutTotal;
            }

            if (_gaebXmlServSpecGroup.ShouldSerializeALNBGroupNo())
            {
                var groupNoAsString = _gaebXmlServSpecGroup.ALNBGroupNo;

                if (int.TryParse(groupNoAsString, out var groupIdentifier))
                {
                    // A negative group number such as -3 is stored as 3. A value that does not
                    // parse leaves AlternativeGroupIdentifier unset.
                    if (groupIdentifier < 0)
                    {
                        groupIdentifier *= -1;
                    }

                    _returnObject.AlternativeGroupIdentifier = groupIdentifier;
                }

                // A missing serial number counts as "0", so such a group is treated as a base
                // candidate.
                var serNoAsString = _gaebXmlServSpecGroup.ShouldSerializeALNBSerNo() ? _gaebXmlServSpecGroup.ALNBSerNo.Trim() : "0";

                // Only the first base group for a raw group-number string is registered, and later
                // ones with serial number "0" are ignored. The dictionary is keyed by the
                // untransformed string, not the parsed number.
                if (serNoAsString == "0" && !_baseGroupIdsByGroupIdentifier.ContainsKey(groupNoAsString))
                {
                    // Save this group as the base group where a alternative or more references exist
                    _baseGroupIdsByGroupIdentifier.Add(groupNoAsString, _returnObject.Id);
                    // Element is a base alternative element by definition
                }
                else if (serNoAsString != "0")
                {
                    _returnObject.PriceType = PriceType.WithoutTotal;
                    // Element is an alternative to another element identified by Identifier
                    if (_baseGroupIdsByGroupIdentifier.ContainsKey(groupNoAsString))
                    {
                        _returnObject.AlternativeTo = _baseGroupIdsByGroupIdentifier[groupNoAsString];

                        if (int.TryParse(serNoAsString, out var serNo))
                        {
                            _returnObject.AlternativeIdentifier = serNo;
                        }
                    }
                }
            }

            // Specified in ALNB GAEB documentation as alternative
            if (_gaebXmlServSpecGroup.ShouldSerializeALNBSerNo())
            {
                // This fallback sets the identifier when the block above did not, for example when
                // there is no group number or no known base group. A serial of "0" then gives
                // AlternativeIdentifier 0, and a serial of "-2" gives 2.
                var serNoAsString = _gaebXmlServSpecGroup.ALNBSerNo;

                if (!_returnObject.AlternativeIdentifier.HasValue && int.TryParse(serNoAsString, out var serNo))
                {
                    if (serNo < 0)
                    {
                        serNo *= -1;
                    }

                    _returnObject.AlternativeIdentifier = serNo;
                }
            }
        }

        private readonly Finalizer _finalizer;
        private readonly tgBoQCtgy _gaebXmlServSpecGroup;
        private readonly decimal? _parentServSpecTaxRate;
        private readonly string _precedingItemNumber;
        private readonly Project _project;
        private readonly Contents.ServiceSpecification _serviceSpecification;
        /// <summary>
        /// This is the only field that is not read-only. Each Get call replaces it.
        /// </summary>
        private ServiceSpecificationGroup _returnObject;
        /// <summary>
        /// The dictionary is owned by the caller and written to here, so groups converted with the
        /// same dictionary can see each other's base ids.
        /// </summary>
        private readonly Dictionary<string, Guid> _baseGroupIdsByGroupIdentifier;
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;
        private readonly int _hierarchyLevel;
    }
}
