/*
 * Builds lookup tables over a service specification once, at construction, so the GAEB export can
 * answer questions about positions, groups and execution descriptions without walking the tree
 * again. The constructor first decides whether any price data is worth exporting, then makes one
 * enumeration of all elements. From it, it derives numbered alternative sets for base positions
 * and base groups, the parent container of each position, and the complement, alternative,
 * repetition and execution-description links. Building the cache also writes missing
 * AlternativeIdentifier values onto the model's alternative positions and groups.
 * Execution-description identifiers are filled only when
 * EnsureAllReferencedExecutionDescriptionsHaveAnIdentifier is called, so identifier getters return
 * blank values until then.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.ToGAEB.GAEBXML;
using Dravitia.AVA.Interfaces;
using Dravitia.REB.Formulas.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB
{
    /// <summary>
    /// All lookups reflect the specification as it was at construction; elements added or changed
    /// afterwards are not seen.
    /// </summary>
    internal class ElementCacheHelper
    {
        private readonly ServiceSpecification _serviceSpecification;
        /// <summary>
        /// Computed once in the constructor; the export reads it to decide whether to write price
        /// values at all.
        /// </summary>
        public bool HasSomeElementsWithPrices { get; private set; }

        private readonly Dictionary<Guid, Position> _positionsById = new Dictionary<Guid, Position>();
        /// <summary>
        /// Keyed by the id of a complementing position; the value lists the positions whose
        /// ComplementedBy contains that id.
        /// </summary>
        private readonly Dictionary<Guid, List<Position>> _complemententingPositionsById = new Dictionary<Guid, List<Position>>();
        private readonly Dictionary<Guid, List<Position>> _alternativePositionsByBasePositionId = new Dictionary<Guid, List<Position>>();
        /// <summary>
        /// Maps each base position id to the number of its alternative set, either taken from the
        /// base position or assigned in SetupCache.
        /// </summary>
        private readonly Dictionary<Guid, int> _basePositionIndexByPositionIdForAlternatives = new Dictionary<Guid, int>();
        private readonly Dictionary<Guid, List<Position>> _positionsByReferencedExecutionDescriptionId = new Dictionary<Guid, List<Position>>();
        private readonly Dictionary<Guid, ExecutionDescription> _executionDescriptionsById = new Dictionary<Guid, ExecutionDescription>();
        /// <summary>
        /// Parent as seen in enumeration order: the most recently enumerated container before the
        /// position, or the specification itself.
        /// </summary>
        private readonly Dictionary<Guid, ElementContainerBase> _parentContainersByPositionId = new Dictionary<Guid, ElementContainerBase>();
        /// <summary>
        /// Ids that some position names as its RepetitionTo target.
        /// </summary>
        private readonly HashSet<Guid> _repetitionBasePositions = new HashSet<Guid>();
        private readonly Dictionary<Guid, List<ServiceSpecificationGroup>> _alternativeGroupsByBaseGroupId = new Dictionary<Guid, List<ServiceSpecificationGroup>>();
        /// <summary>
        /// Same numbering as for base positions, applied to groups that other groups are
        /// alternatives to.
        /// </summary>
        private readonly Dictionary<Guid, int> _baseGroupIndexByGroupId = new Dictionary<Guid, int>();

        /// <summary>
        /// Created once with the helper; the same instance is returned on every access.
        /// </summary>
        public X31RowSerializer X31RowSerializer { get; } = new X31RowSerializer();

        public ElementCacheHelper(ServiceSpecification serviceSpecification)
        {
            _serviceSpecification = serviceSpecification ?? throw new ArgumentNullException(nameof(serviceSpecification));

            // Both steps read the whole specification; SetupCache also fills in missing
            // alternative identifiers on the model.
            CheckIfPricesShouldBeExported();
            SetupCache();
        }

        /// <summary>
        /// True as soon as one nonzero value or one filled component is found at the specification,
        /// position or group level; otherwise every price field still holds its default and
        /// exporting prices would add nothing.
        /// </summary>
        private void CheckIfPricesShouldBeExported()
        {
            HasSomeElementsWithPrices =
                // The LV conditions check don't take the TaxRate, PriceComponents and LabourComponents into account,
                // since the .NET code would anyway overwrite those with default values when submissions are improted
                // (for price sums calculation)
                _serviceSpecification.PriceInformation.FlatSum != 0
                || _serviceSpecification.DeductionFactor != 0
                || _serviceSpecification.ProjectTaxRate != 0
                || _serviceSpecification.RecursiveElements().OfType<Position>().Any(curr =>
                    curr.DeductionFactor != 0
                    || curr.UseDifferentTaxRate
                    || curr.TaxRate != 0
                    || curr.LabourComponents.Values.Any()
                    || curr.PriceComponents.Any(priceComp => priceComp.Values.Any())
                )
                // Same as for the LV-level, but if all of the positions do use default values so
                // that they don't overwrite the groups on the .NET side,
                // exporting the gaeb price values would be redundant.
                || _serviceSpecification.RecursiveElements().OfType<ServiceSpecificationGroup>().Any(curr =>
                    curr.DeductionFactor != 0
                    || curr.ProjectTaxRate != 0
                );
        }

        private void SetupCache()
        {
            // The enumeration is materialized once so that all later passes see the same elements
            // in the same order.
            var allElements = _serviceSpecification.RecursiveElements().ToList();
            var allPositions = allElements.OfType<Position>().ToList();
            var allGroups = allElements.OfType<ServiceSpecificationGroup>().ToList();
            // Root object
            ElementContainerBase currentParentContainer = _serviceSpecification;

            // Base ids are taken from the alternatives' AlternativeTo references, so a base that
            // is not in the specification still gets an entry.
            var basePositionIds = allPositions.Where(p => p.AlternativeTo.HasValue).Select(p => p.AlternativeTo.Value).Distinct().ToList();

            // The explicit AlternativeGroupIdentifier values of all base positions are reserved,
            // including bases handled later in the loop. Example: A has 1, B has none; B is
            // numbered 2 even if processed before A.
            var basePositions = allPositions.Where(p => basePositionIds.Contains(p.Id)).ToList();
            foreach (var basePositionId in basePositionIds)
            {
                // Null when the referenced base is missing; it is then numbered like a base
                // without an identifier.
                var basePosition = allPositions.FirstOrDefault(p => p.Id == basePositionId);
                int? groupIdentifier;
                // An explicit identifier is used as it stands, without checking it against other
                // bases.
                if (basePosition?.AlternativeGroupIdentifier != null)
                {
                    groupIdentifier = basePosition.AlternativeGroupIdentifier.Value;
                }
                else
                {
                    groupIdentifier = 1;
                    // A candidate is free only when no base position carries it explicitly and no
                    // base processed earlier was given it.
                    bool allAvailable = basePositions.All(bp =>
                            bp.AlternativeGroupIdentifier != groupIdentifier
                            && _basePositionIndexByPositionIdForAlternatives.All(b => b.Value != groupIdentifier)
                        );
                    // Counts up from 1 to the smallest free number. Example: bases explicitly
                    // using 1 and 2 plus one earlier assignment of 3 lead to 4.
                    while (!allAvailable)
                    {
                        groupIdentifier = groupIdentifier + 1;

                        allAvailable = basePositions.All(bp =>
                            bp.AlternativeGroupIdentifier != groupIdentifier
                            && _basePositionIndexByPositionIdForAlternatives.All(b => b.Value != groupIdentifier)
                        );

                        // Security check that this won't run endlessly
                        if (groupIdentifier > allPositions.Count + 10)
                        {
                            // Bounds the search at allPositions.Count + 11; the value reached is
                            // then stored as is.
                            break;
                        }
                    }
                }

                if (groupIdentifier.HasValue)
                {
                    // basePositionIds is distinct, so Add never meets a duplicate key here.
                    _basePositionIndexByPositionIdForAlternatives.Add(basePositionId, groupIdentifier.Value);
                }
            }


            // Same numbering as for positions, with group AlternativeTo references and the group
            // count as the loop bound.
            var baseGroupIds = allGroups.Where(p => p.AlternativeTo.HasValue).Select(p => p.AlternativeTo.Value).Distinct().ToList();

            var baseGroups = allGroups.Where(p => baseGroupIds.Contains(p.Id)).ToList();
            foreach (var baseGroupId in baseGroupIds)
            {
                var baseGroup = allGroups.FirstOrDefault(p => p.Id == baseGroupId);
                int? groupIdentifier;
                if (baseGroup?.AlternativeGroupIdentifier != null)
                {
                    groupIdentifier = baseGroup.AlternativeGroupIdentifier.Value;
                }
                else
                {
                    groupIdentifier = 1;
                    bool allAvailable = baseGroups.All(bp =>
                            bp.AlternativeGroupIdentifier != groupIdentifier
                            && _baseGroupIndexByGroupId.All(b => b.Value != groupIdentifier)
                        );
                    while (!allAvailable)
                    {
                        groupIdentifier = groupIdentifier + 1;

                        allAvailable = baseGroups.All(bp =>
                            bp.AlternativeGroupIdentifier != groupIdentifier
                            && _baseGroupIndexByGroupId.All(b => b.Value != groupIdentifier)
                        );

                        // Security check that this won't run endlessly
                        if (groupIdentifier > allGroups.Count + 10)
                        {
                            break;
                        }
                    }
                }

                if (groupIdentifier.HasValue)
                {
                    _baseGroupIndexByGroupId.Add(baseGroupId, groupIdentifier.Value);
                }
            }


            // Relies on RecursiveElements order: a position is attributed to the container that
            // was enumerated last before it.
            foreach (var element in allElements)
            {
                if (element is Position position)
                {
                    // When an id appears twice, the first occurrence wins for both the parent and
                    // the position lookup.
                    if (!_parentContainersByPositionId.ContainsKey(position.Id))
                    {
                        _parentContainersByPositionId.Add(position.Id, currentParentContainer);
                    }

                    if (!_positionsById.ContainsKey(position.Id))
                    {
                        _positionsById.Add(position.Id, position);
                    }

                    // Collects every position referencing a description;
                    // EnsureAllReferencedExecutionDescriptionsHaveAnIdentifier uses this to tell
                    // referenced descriptions apart.
                    if (position.ExecutionDescriptionReference is Guid executionDescriptionId)
                    {
                        if (!_positionsByReferencedExecutionDescriptionId.ContainsKey(executionDescriptionId))
                        {
                            var positions = new List<Position>
                            {
                                position
                            };
                            _positionsByReferencedExecutionDescriptionId.Add(executionDescriptionId, positions);
                        }
                        else
                        {
                            _positionsByReferencedExecutionDescriptionId[executionDescriptionId].Add(position);
                        }
                    }

                    // Inverts the relation: position P with ComplementedBy [C] becomes C -> [P],
                    // so a complementing position can find what it complements.
                    if (position.ComplementedBy.Count > 0)
                    {
                        foreach (var complementingPositionId in position.ComplementedBy)
                        {
                            if (!_complemententingPositionsById.ContainsKey(complementingPositionId))
                            {
                                _complemententingPositionsById.Add(complementingPositionId, new List<Position>());
                            }
                            _complemententingPositionsById[complementingPositionId].Add(position);
                        }
                    }

                    // Every alternative is listed under its base, so IsBasePosition is true for
                    // any referenced id.
                    if (position.AlternativeTo is Guid alternativePositionReferenceId)
                    {
                        if (!_alternativePositionsByBasePositionId.ContainsKey(position.AlternativeTo.Value))
                        {
                            _alternativePositionsByBasePositionId.Add(position.AlternativeTo.Value, new List<Position>());
                        }
                        _alternativePositionsByBasePositionId[position.AlternativeTo.Value].Add(position);
                    }

                    // The HashSet keeps each base id once, however many repetitions point to it.
                    if (position.RepetitionTo is Guid repetitionReferenceId
                        && !_repetitionBasePositions.Contains(repetitionReferenceId))
                    {
                        _repetitionBasePositions.Add(repetitionReferenceId);
                    }
                }
                else if (element is ElementContainerBase containerElement)
                {
                    // Update the parent group in case the iterator is starting a new group
                    currentParentContainer = containerElement;

                    if (containerElement is ServiceSpecificationGroup group)
                    {
                        // Alternative groups are collected under their base group, like
                        // alternative positions.
                        if (group.AlternativeTo is Guid alternativeGroupId)
                        {
                            if (!_alternativeGroupsByBaseGroupId.ContainsKey(group.AlternativeTo.Value))
                            {
                                _alternativeGroupsByBaseGroupId.Add(group.AlternativeTo.Value, new List<ServiceSpecificationGroup>());
                            }
                            _alternativeGroupsByBaseGroupId[group.AlternativeTo.Value].Add(group);
                        }
                    }
                }
                else if (element is ExecutionDescription altExecutionDescription)
                {
                    // Execution descriptions are cached by id; a repeated id keeps the first
                    // instance.
                    if (!_executionDescriptionsById.ContainsKey(altExecutionDescription.Id))
                    {
                        _executionDescriptionsById.Add(altExecutionDescription.Id, altExecutionDescription);
                    }
                }
            }

            // Runs after the main loop so each base's full list of alternatives is known before
            // identifiers are filled in.
            foreach (var alternativePositionGroups in _alternativePositionsByBasePositionId)
            {
                foreach (var position in alternativePositionGroups.Value)
                {
                    // A positive identifier is kept; null, zero or negative values are replaced.
                    if (position.AlternativeIdentifier is int ident && ident > 0)
                    {
                        continue;
                    }

                    // Used identifiers are re-read on every call, so identifiers assigned earlier
                    // in this loop count as taken. Example: alternatives 1, null, null become 1,
                    // 2, 3. If 1 to 999 are all taken, FirstOrDefault yields 0.
                    int availableId = Enumerable.Range(1, 999).FirstOrDefault(identifier =>
                        !alternativePositionGroups.Value.Where(p => p.AlternativeIdentifier is int alternativeIdentifier && alternativeIdentifier > 0).Select(p => p.AlternativeIdentifier.Value).Contains(identifier)
                    );

                    // Writes to the model's position, not to a copy held by the cache.
                    position.AlternativeIdentifier = availableId;
                }
            }

            // Same filling of missing identifiers, per base group.
            foreach (var alternativeGroupGroups in _alternativeGroupsByBaseGroupId)
            {
                foreach (var group in alternativeGroupGroups.Value)
                {
                    if (group.AlternativeIdentifier is int ident && ident > 0)
                    {
                        continue;
                    }

                    int availableId = Enumerable.Range(1, 999).FirstOrDefault(identifier =>
                        !alternativeGroupGroups.Value.Where(p => p.AlternativeIdentifier is int alternativeIdentifier && alternativeIdentifier > 0).Select(p => p.AlternativeIdentifier.Value).Contains(identifier)
                    );

                    group.AlternativeIdentifier = availableId;
                }
            }
        }

        /// <summary>
        /// True when this position's id appears in another position's ComplementedBy list.
        /// </summary>
        public bool PositionComplementsOthers(Position position)
        {
            if (position == null)
            {
                throw new ArgumentNullException(nameof(position));
            }
            return _complemententingPositionsById.ContainsKey(position.Id);
        }

        /// <summary>
        /// Empty sequence when the position complements nothing; the null check runs only once the
        /// sequence is enumerated, because of yield.
        /// </summary>
        public IEnumerable<Position> PositionsThatAreComplemented(Position position)
        {
            if (position == null)
            {
                throw new ArgumentNullException(nameof(position));
            }

            if (_complemententingPositionsById.ContainsKey(position.Id))
            {
                foreach (var complementedByPosition in _complemententingPositionsById[position.Id])
                {
                    yield return complementedByPosition;
                }
            }
        }

        /// <summary>
        /// Null when no position with this id was enumerated.
        /// </summary>
        public Position GetPositionById(Guid positionId)
        {
            if (_positionsById.TryGetValue(positionId, out Position position))
            {
                return position;
            }
            return null;
        }

        /// <summary>
        /// Null when no alternative points to this id.
        /// </summary>
        public int? GetBasePositionIndexForAlternative(Guid basePositionId)
        {
            if (_basePositionIndexByPositionIdForAlternatives.ContainsKey(basePositionId))
            {
                return _basePositionIndexByPositionIdForAlternatives[basePositionId];
            }
            return null;
        }

        /// <summary>
        /// True only when at least one position names this id in AlternativeTo.
        /// </summary>
        public bool IsBasePosition(Guid positionId)
        {
            return _alternativePositionsByBasePositionId.ContainsKey(positionId);
        }

        /// <summary>
        /// Null for ids that are not positions of this specification.
        /// </summary>
        public ElementContainerBase GetParentContainerForPosition(Guid positionId)
        {
            if (_parentContainersByPositionId.ContainsKey(positionId))
            {
                return _parentContainersByPositionId[positionId];
            }
            return null;
        }

        public bool PositionIsBaseForRepetition(Guid positionId)
        {
            return _repetitionBasePositions.Contains(positionId);
        }

        /// <summary>
        /// True only when at least one group names this id in AlternativeTo.
        /// </summary>
        public bool IsBaseGroup(Guid groupId)
        {
            return _alternativeGroupsByBaseGroupId.ContainsKey(groupId);
        }

        /// <summary>
        /// Null when no alternative group points to this id.
        /// </summary>
        public int? GetBaseGroupIndex(Guid baseGroupId)
        {
            if (_baseGroupIndexByGroupId.ContainsKey(baseGroupId))
            {
                return _baseGroupIndexByGroupId[baseGroupId];
            }
            return null;
        }

        /// <summary>
        /// Must be called before the identifier getters if referenced descriptions without
        /// identifiers are to be exported with one; descriptions that no position references stay
        /// blank.
        /// </summary>
        public void EnsureAllReferencedExecutionDescriptionsHaveAnIdentifier()
        {
            // The used list is built once and extended with each assigned identifier, so unnamed
            // descriptions processed in the same call get distinct identifiers.
            var availableIds = _executionDescriptionsById
                    .Select(ed => ed.Value.Identifier)
                    .Where(id => !string.IsNullOrWhiteSpace(id))
                    .ToList();

            // Identifier is changed only on the cached objects, not on the dictionary, so
            // enumerating it while assigning is allowed.
            foreach (var emptyExecutionDescription in _executionDescriptionsById.Where(ed => string.IsNullOrWhiteSpace(ed.Value.Identifier)).Select(ed => ed.Value))
            {
                // This is used to identify referenced execution descriptions that don't have an identifier.
                // It's created internally, so that positions can be correctly assigned to
                // the execution descriptions
                if (_positionsByReferencedExecutionDescriptionId.ContainsKey(emptyExecutionDescription.Id))
                {
                    // Searches 1 to 9999 for the smallest number that no used identifier parses
                    // to. Example: used "0001", "2" and "abc" block 1 and 2, giving 3.
                    var availableId = 1;

                    var foundFreeId = false;
                    while (!foundFreeId && availableId < 10000)
                    {
                        var idInUse = false;
                        foreach (var id in availableIds)
                        {
                            // Non-numeric identifiers never block a number; numeric ones block
                            // their value whatever their padding.
                            if (int.TryParse(id, out int idAsNumber) && idAsNumber == availableId)
                            {
                                idInUse = true;
                                break;
                            }
                        }
                        if (!idInUse)
                        {
                            foundFreeId = true;
                        }
                        else
                        {
                            availableId++;
                        }
                    }

                    if (foundFreeId)
                    {
                        // Zero-padded to four digits, so 3 becomes "0003".
                        var identifier = $"{availableId:0000}";

                        emptyExecutionDescription.Identifier = identifier;
                        // Recorded as used so the next blank description in this call gets a
                        // different number.
                        availableIds.Add(identifier);
                    }
                }
            }
        }

        /// <summary>
        /// Null for unknown ids; otherwise the description's own GaebXml id.
        /// </summary>
        public string GetGaebXmlIdReferenceForExecutionDescriptionOrNull(Guid executionDescriptionId)
        {
            if (_executionDescriptionsById.ContainsKey(executionDescriptionId))
            {
                return _executionDescriptionsById[executionDescriptionId].GetGaebXmlId();
            }
            return null;
        }

        public string GetIdentifierForExecutionDescriptionOrNull(Guid executionDescriptionId)
        {
            if (_executionDescriptionsById.ContainsKey(executionDescriptionId))
            {
                return _executionDescriptionsById[executionDescriptionId].Identifier;
            }

            return null;
        }

        /// <summary>
        /// Null when the id is unknown or the identifier is blank or not a number; "0003" yields 3.
        /// </summary>
        public decimal? GetNumericalIdentifierForExecutionDescriptionOrNull(Guid executionDescriptionId)
        {
            if (_executionDescriptionsById.ContainsKey(executionDescriptionId)
                && decimal.TryParse(_executionDescriptionsById[executionDescriptionId].Identifier, out decimal numericIdentifier))
            {
                return numericIdentifier;
            }

            return null;
        }
    }
}
