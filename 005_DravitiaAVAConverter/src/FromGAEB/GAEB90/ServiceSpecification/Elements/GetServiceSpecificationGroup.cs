/*
 * Converts one GAEB 90 service-specification group into a ServiceSpecificationGroup and passes
 * each child element to GetElement one hierarchy level deeper. The caller constructs it with the
 * source group, the file, the project, the target specification and the shared lookup
 * dictionaries, then calls Get. Get builds the group, derives its item number, names the matching
 * schema tier, adds the children and finally links alternative groups. The group-id dictionary is
 * shared and filled as base alternatives are met, so a base group has to be read before its
 * alternatives can be linked.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEB90;
using Dravitia.GAEB.GAEB90.GAEB;
using System;
using System.Collections.Generic;

namespace Dravitia.AVA.Converter.FromGAEB.GAEB90.ServiceSpecification.Elements
{
    internal class GetServiceSpecificationGroup
    {
        private readonly string _batchIdentifier;
        /// <summary>
        /// Shared with the caller and changed in ReadAlternativeDescriptor. It maps a base
        /// alternative-group string to the id of the group that registered it.
        /// </summary>
        private readonly Dictionary<string, Guid> _baseGroupIdsByGroupIdentifier;
        private readonly Finalizer _finalizer;
        private readonly GaebImportConverterOptions _importOptions;
        /// <summary>
        /// Handed unchanged to every child element conversion.
        /// </summary>
        private readonly Dictionary<string, Guid> _basePositionIdsByPositionItemNumber;
        /// <summary>
        /// Zero-based depth of this group; children are converted at this depth plus one.
        /// </summary>
        private readonly int _hierarchyLevel;

        public GetServiceSpecificationGroup(ServiceSpecGroup givenGaeb90ServSpecGroup,
            GAEB_File_90 givenGaeb90File,
            Project givenProject,
            Contents.ServiceSpecification givenServiceSpecification,
            Dictionary<string, Guid> baseGroupIdsByGroupIdentifier,
            Dictionary<string, Guid> basePositionIdsByPositionItemNumber,
            string batchIdentifier,
            Finalizer finalizer,
            GaebImportConverterOptions importOptions = null,
            int hierarchyLevel = 0)
        {
            if (givenGaeb90ServSpecGroup == null
                || givenGaeb90File == null
                || givenProject == null
                || givenServiceSpecification == null)
            {
                throw new ArgumentNullException();
            }

            this.Gaeb90ServSpecGroup = givenGaeb90ServSpecGroup;
            this.Gaeb90File = givenGaeb90File;
            this.Project = givenProject;
            this.ServiceSpecification = givenServiceSpecification;
            this._batchIdentifier = batchIdentifier;
            this._baseGroupIdsByGroupIdentifier = baseGroupIdsByGroupIdentifier ?? throw new ArgumentNullException(nameof(baseGroupIdsByGroupIdentifier));
            this._basePositionIdsByPositionItemNumber = basePositionIdsByPositionItemNumber ?? throw new ArgumentNullException(nameof(basePositionIdsByPositionItemNumber));
            this._finalizer = finalizer ?? throw new ArgumentNullException(nameof(finalizer));
            // A null options argument is replaced by a default options object, so later code never
            // checks it for null.
            this._importOptions = importOptions ?? new GaebImportConverterOptions();
            _hierarchyLevel = hierarchyLevel;
        }

        private ServiceSpecGroup Gaeb90ServSpecGroup { get; }
        private GAEB_File_90 Gaeb90File { get; }
        private Project Project { get; }
        /// <summary>
        /// Created fresh by each Get call. ReadAlternativeDescriptor reads it, so that method must
        /// only run after Get has created it.
        /// </summary>
        private ServiceSpecificationGroup ReturnObject { get; set; }
        private Contents.ServiceSpecification ServiceSpecification { get; }

        public ServiceSpecificationGroup Get(IConverterPlugin importPlugin = null)
        {
            ReturnObject = new ServiceSpecificationGroup
            {
                HierarchyLevel = _hierarchyLevel
            };

            // The plugin sees the group before any field is filled, and again at the end after the
            // alternatives are resolved.
            importPlugin?.HandleGroupStart(ReturnObject, Gaeb90ServSpecGroup);

            if (Gaeb90ServSpecGroup.DeductionFactor != null)
            {
                // The source factor is stored as its complement; for example, a source value of
                // 0.05 becomes 0.95.
                ReturnObject.DeductionFactor = 1 - Gaeb90ServSpecGroup.DeductionFactor.Value;
            }

            // Get groups item number
            var getFullItemNumber = new GetItemNumber(ReturnObject, Gaeb90ServSpecGroup.ItemNumber, _batchIdentifier, this.ServiceSpecification.ProjectItemNumberSchema, _hierarchyLevel + 1);
            // The item-number helper gets the depth plus one, so a top-level group at depth 0 is
            // handled as level 1.
            getFullItemNumber.Get();

            if (!string.IsNullOrWhiteSpace(Gaeb90ServSpecGroup.Label))
            {
                ReturnObject.ShortText = Gaeb90ServSpecGroup.Label.Sanitize().TrimEnd();
            }

            // The tier at this group's depth is named only when the schema has more tiers than
            // depth plus one and the tier has no name yet, so the first group met at a depth
            // supplies the name. For example, depth 1 needs at least three tiers and names
            // Tiers[1].
            if (!string.IsNullOrWhiteSpace(Gaeb90ServSpecGroup.HierarchyLevelLabel)
                && this.Project.ProjectInformation?.ItemNumberSchema?.Tiers?.Count > (_hierarchyLevel + 1))
            {
                // Groups start at tier level 2, because at least 2 items are on the tier list
                var schemaTier = this.Project.ProjectInformation.ItemNumberSchema.Tiers[_hierarchyLevel];
                if (string.IsNullOrWhiteSpace(schemaTier.TierName))
                {
                    schemaTier.TierName = Gaeb90ServSpecGroup.HierarchyLevelLabel.Sanitize();
                }
            }

            if (Gaeb90ServSpecGroup.Elements != null)
            {
                // These flags are relaxed only while children are added, and set back to false
                // right after the loop.
                ReturnObject.IgnoreChildPriceUpdates = true;
                ReturnObject.IgnoreDuplicateItemNumbers = true;
                ReturnObject.IgnoreDuplicateElementIds = true;

                // These two dictionaries are new for each group, so what they collect stays local
                // to this group's children, unlike the two passed in through the constructor.
                var baseSpecificationPositionIdsByPositionItemNumber = new Dictionary<string, Guid>();
                var basePositionIdsByGroupIdentifier = new Dictionary<string, Guid>();

                foreach (var gaeb90Element in Gaeb90ServSpecGroup.Elements)
                {
                    var getItem = GetElement.Get(gaeb90Element,
                        Gaeb90File,
                        Project,
                        ServiceSpecification,
                        _batchIdentifier,
                        baseSpecificationPositionIdsByPositionItemNumber,
                        basePositionIdsByGroupIdentifier,
                        _basePositionIdsByPositionItemNumber,
                        _finalizer,
                        importPlugin,
                        _importOptions,
                        _hierarchyLevel + 1);
                    // A null result from GetElement is skipped, so this group can hold fewer
                    // elements than the source group.
                    if (getItem != null)
                    {
                        ReturnObject.Elements.Add(getItem);
                    }
                }

                ReturnObject.IgnoreDuplicateItemNumbers = false;
                ReturnObject.IgnoreChildPriceUpdates = false;
                ReturnObject.IgnoreDuplicateElementIds = false;
            }

            ReadAlternativeDescriptor();

            importPlugin?.HandleGroupEnd(ReturnObject, Gaeb90ServSpecGroup);

            return ReturnObject;
        }

        private void ReadAlternativeDescriptor()
        {

            // Only groups that name a base alternative group are considered here.
            if (Gaeb90ServSpecGroup.AlternativeDescriptorServSpecGroup?.BasicAlternativeGroup != null)
            {
                // Group alternative
                if (int.TryParse(Gaeb90ServSpecGroup.AlternativeDescriptorServSpecGroup.BasicAlternativeGroup, out var alternativeGroup))
                {
                    // ID alternative can never be negative
                    if (alternativeGroup < 0)
                    {
                        // A negative parsed identifier is stored as its absolute value, so "-3"
                        // gives 3. A non-numeric string leaves AlternativeGroupIdentifier unset,
                        // but the linking below still uses the raw string.
                        alternativeGroup *= -1;
                    }

                    ReturnObject.AlternativeGroupIdentifier = alternativeGroup;
                }

                // When the group has an alternative id and its base group is already recorded, it
                // becomes an alternative to that base and is priced without a total.
                if (Gaeb90ServSpecGroup.AlternativeDescriptorServSpecGroup.IDofAlternative != null
                    && _baseGroupIdsByGroupIdentifier.ContainsKey(Gaeb90ServSpecGroup.AlternativeDescriptorServSpecGroup.BasicAlternativeGroup))
                {
                    ReturnObject.AlternativeTo = _baseGroupIdsByGroupIdentifier[Gaeb90ServSpecGroup.AlternativeDescriptorServSpecGroup.BasicAlternativeGroup];
                    ReturnObject.AlternativeIdentifier = Gaeb90ServSpecGroup.AlternativeDescriptorServSpecGroup.IDofAlternative;
                    ReturnObject.PriceType = Interfaces.PriceType.WithoutTotal;
                }
                else if (Gaeb90ServSpecGroup.AlternativeDescriptorServSpecGroup.IDofAlternative == null
                    && !_baseGroupIdsByGroupIdentifier.ContainsKey(Gaeb90ServSpecGroup.AlternativeDescriptorServSpecGroup.BasicAlternativeGroup))
                {
                    // When there is no alternative id and no base is recorded yet, this group
                    // registers itself as the base. A later base with the same string is not
                    // registered, and an alternative met before its base gets no link.
                    _baseGroupIdsByGroupIdentifier.Add(Gaeb90ServSpecGroup.AlternativeDescriptorServSpecGroup.BasicAlternativeGroup, ReturnObject.Id);
                    ReturnObject.AlternativeIdentifier = 0;
                }
            }
        }
    }
}
