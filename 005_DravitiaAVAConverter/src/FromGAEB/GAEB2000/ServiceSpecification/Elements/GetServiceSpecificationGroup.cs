/*
 * Converts one GAEB 2000 service specification group into a ServiceSpecificationGroup. Get sets
 * discounts, status, text and item number, then converts each supported child through GetElement
 * one level deeper, which recurses back here for nested groups. Each group passes two new
 * dictionaries to its children. A group also gets a dictionary shared with its siblings, through
 * which alternative groups find the Id of a base group converted earlier. The import plugin is
 * called once before any content is set and once after everything is set.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEB2000.ServiceSpecification.Components;
using Dravitia.GAEB.GAEB2000.GAEB;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.LVBereich;
using static Dravitia.StringExtensions;
using Dravitia.TextConverter;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEB2000.ServiceSpecification.Elements
{
    internal class GetServiceSpecificationGroup
    {
        /// <summary>
        /// Throws when the project, source group, finalizer, container or specification is null, or
        /// when the dictionary is null. Options, hierarchy level and image converter may be left at
        /// their defaults.
        /// </summary>
        internal GetServiceSpecificationGroup(Project givenProject, LVBereich_Element givenGaeb2000ServSpecGroup, Finalizer givenFinalizer, ElementContainerBase givenElementContainer, Dravitia.AVA.Contents.ServiceSpecification givenServiceSpecification,
            Dictionary<decimal, Guid> baseGroupIdsByGroupIdentifier, GaebImportConverterOptions importOptions, int hierarchyLevel = 0, IRtfImageConverter imageConverter = null)
        {
            if (givenProject == null || givenGaeb2000ServSpecGroup == null || givenFinalizer == null || givenElementContainer == null || givenServiceSpecification == null)
            {
                throw new System.ArgumentNullException();
            }
            Project = givenProject;
            Gaeb2000ServSpecGroup = givenGaeb2000ServSpecGroup;
            Finalizer = givenFinalizer;
            ElementContainer = givenElementContainer;
            ServiceSpecification = givenServiceSpecification;
            // The dictionary comes from the parent level and is shared with sibling groups, so a
            // base group registered here is visible to siblings converted after it.
            _baseGroupIdsByGroupIdentifier = baseGroupIdsByGroupIdentifier ?? throw new ArgumentNullException(nameof(baseGroupIdsByGroupIdentifier));
            _importOptions = importOptions;
            _hierarchyLevel = hierarchyLevel;
            _imageConverter = imageConverter;
        }

        internal Project Project { get; set; }
        internal LVBereich_Element Gaeb2000ServSpecGroup { get; set; }
        
        /// <summary>
        /// Maps a positive alternative group number to the Id of the first base group with that
        /// number among the siblings.
        /// </summary>
        Dictionary<decimal, Guid> _baseGroupIdsByGroupIdentifier;
        private readonly GaebImportConverterOptions _importOptions;
        private readonly int _hierarchyLevel;
        private readonly IRtfImageConverter _imageConverter;
        /// <summary>
        /// Replaced on every call to Get, so each call builds a new group.
        /// </summary>
        ServiceSpecificationGroup ReturnObject { get; set; }
        Finalizer Finalizer { get; }
        ElementContainerBase ElementContainer { get; }
        Dravitia.AVA.Contents.ServiceSpecification ServiceSpecification { get; }

        internal ServiceSpecificationGroup Get(IConverterPlugin importPlugin)
        {
            ReturnObject = new ServiceSpecificationGroup
            {
                HierarchyLevel = _hierarchyLevel,
            };
            // The plugin sees the group before any content is set; at this point only
            // HierarchyLevel is filled.
            importPlugin?.HandleGroupStart(ReturnObject, Gaeb2000ServSpecGroup);

            // Discounts
            if (Gaeb2000ServSpecGroup.Nachlassabs != null)
            {
                // An absolute deduction takes priority; a percentage is read only when no absolute
                // value is present.
                ReturnObject.AbsoluteDeduction = (decimal?)Gaeb2000ServSpecGroup.Nachlassabs;
            }
            else if (Gaeb2000ServSpecGroup.NachlassProz != null)
            {
                // The percentage is stored as a factor: a NachlassProz of 5 gives 0.05.
                ReturnObject.DeductionFactor = (decimal)Gaeb2000ServSpecGroup.NachlassProz * 0.01m;
            }

            // Comission status and delete. Delete overwrites comission status
            ReturnObject.ComissionStatus = GetComissionStatus.Get(Gaeb2000ServSpecGroup.Beauftragt);
            // Entf overrides whatever status the Beauftragt field produced, including Undefined.
            if (Gaeb2000ServSpecGroup.Entf)
            {
                ReturnObject.ComissionStatus = ComissionStatus.Removed;
            }

            // Normal Stuff
            ReturnObject.ShortText = string.IsNullOrWhiteSpace(Gaeb2000ServSpecGroup.BezTx) ? null : Gaeb2000ServSpecGroup.BezTx.Value.Sanitize();
            // The OZ text is read with the project's item number schema, so ProjectInformation
            // must already be set on the project.
            ReturnObject.ItemNumber = new ItemNumber(Project.ProjectInformation.ItemNumberSchema, Gaeb2000ServSpecGroup.OZ);

            // With many positions, the duplicate checks are very expensive. We check them manually later on when positions are
            // unique across the whole project
            ReturnObject.IgnoreChildPriceUpdates = true;
            ReturnObject.IgnoreDuplicateItemNumbers = true;
            ReturnObject.IgnoreDuplicateElementIds = true;

            // These are passed to every child conversion of this group, so state that one child
            // registers is visible to its later siblings. It is not visible outside this group.
            var baseGroupBaseIdsByGroupIdentifier = new Dictionary<decimal, Guid>();
            var alternativeGroupBaseIdsByGroupIdentifier = new Dictionary<decimal, Guid>();
            var repetitionHelper = new RepetitionPositionHelper();
            foreach (var child in Gaeb2000ServSpecGroup.ContentsList())
            {
                // Child kinds not in this list are skipped.
                if (child is AusfBeschr_Element
                    || child is Hinweis_Element
                    || child is LosGr_Element
                    || child is LVBereich_Element
                    || child is Position_Element
                    || child is ZuschlPosition_Element)
                {
                    // Children are converted one hierarchy level deeper, and a null result leaves
                    // no entry.
                    var element = GetElement.Get((GAEB_Element_Root)child, Project, Finalizer, ElementContainer, ServiceSpecification,
                        baseGroupBaseIdsByGroupIdentifier, alternativeGroupBaseIdsByGroupIdentifier, repetitionHelper, _importOptions, importPlugin,
                        _hierarchyLevel + 1);
                    if (element != null)
                    {
                        ReturnObject.Elements.Add(element);
                    }
                }
            }

            // Now add duplicate checks
            ReturnObject.IgnoreDuplicateItemNumbers = false;
            // These flags are turned back on only after all children are added, so the checks
            // apply to later changes.
            ReturnObject.IgnoreChildPriceUpdates = false;
            ReturnObject.IgnoreDuplicateElementIds = false;

            // A positive ZZVLfdNr marks this group as an alternative, which is priced without
            // contributing to the total.
            if (Gaeb2000ServSpecGroup.ZZVLfdNr?.Value > 0)
            {
                // Is Alternative LV
                ReturnObject.PriceType = Interfaces.PriceType.WithoutTotal;
            }

            if (Gaeb2000ServSpecGroup.ZZVGruppeNr?.Value != null)
            {
                // There are alternative groups
                var groupIdentifier = Gaeb2000ServSpecGroup.ZZVGruppeNr.Value.Value;
                // Negative group numbers are made positive, so -3 and 3 use the same dictionary
                // key.
                if (groupIdentifier < 0)
                {
                    groupIdentifier = groupIdentifier * -1;
                }
                // decimal.ToInt32 drops any fraction toward zero and throws OverflowException
                // outside the Int32 range.
                ReturnObject.AlternativeGroupIdentifier = decimal.ToInt32(groupIdentifier);
                // An alternative is linked only if its base group was converted earlier among the
                // siblings. If no base is found, neither branch runs, and the block below sets
                // only the identifier.
                if (Gaeb2000ServSpecGroup.ZZVLfdNr?.Value > 0 && _baseGroupIdsByGroupIdentifier.ContainsKey(groupIdentifier))
                {
                    ReturnObject.AlternativeTo = _baseGroupIdsByGroupIdentifier[groupIdentifier];
                    // For example, a ZZVLfdNr of -2 becomes -2 here and is then stored as 2.
                    ReturnObject.AlternativeIdentifier = decimal.ToInt32(Gaeb2000ServSpecGroup.ZZVLfdNr.Value.Value);

                    // Negative alternative identifiers are stored as positive numbers
                    if (ReturnObject.AlternativeIdentifier < 0)
                    {
                        ReturnObject.AlternativeIdentifier = ReturnObject.AlternativeIdentifier * -1;
                    }
                }
                else if (Gaeb2000ServSpecGroup?.ZZVLfdNr?.Value == null || Gaeb2000ServSpecGroup?.ZZVLfdNr?.Value == 0)
                {
                    // Base Group found
                    if (!_baseGroupIdsByGroupIdentifier.ContainsKey(groupIdentifier))
                    {
                        // Only the first base group with a given number is registered. A later
                        // duplicate keeps its AlternativeIdentifier unset here, and the block
                        // below sets it only if ZZVLfdNr is 0.
                        _baseGroupIdsByGroupIdentifier.Add(groupIdentifier, ReturnObject.Id);
                        ReturnObject.AlternativeIdentifier = 0;
                    }
                }
            }

            // Adds the alternative identifier for this group if it was not set yet
            if (Gaeb2000ServSpecGroup?.ZZVLfdNr?.Value != null && ReturnObject.AlternativeIdentifier == null)
            {
                // Covers groups that got no identifier above, such as alternatives without a known
                // base or groups without ZZVGruppeNr.
                ReturnObject.AlternativeIdentifier = decimal.ToInt32(Gaeb2000ServSpecGroup.ZZVLfdNr.Value.Value);

                // Negative alternative identifiers are stored as positive numbers
                if (ReturnObject.AlternativeIdentifier < 0)
                {
                    ReturnObject.AlternativeIdentifier = ReturnObject.AlternativeIdentifier * -1;
                }
            }

            // Get Catalogue References
            if (Gaeb2000ServSpecGroup.KatZuord?.Any() == true)
            {
                // References are resolved against the specification's project catalogues, and only
                // when the list is non-empty.
                GetCatalogueReference.SetGaeb2000CatalogueReferences(ReturnObject, Gaeb2000ServSpecGroup.KatZuord, ServiceSpecification.ProjectCatalogues);
            }

            // The end hook sees the fully populated group, including children and alternative
            // links.
            importPlugin?.HandleGroupEnd(ReturnObject, Gaeb2000ServSpecGroup);

            return ReturnObject;
        }
    }
}
