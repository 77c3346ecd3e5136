/*
 * Records which positions a completion (markup) position complements, for GAEB 2000 and several
 * GAEBXML schema versions, after conversion has built the service specification. Process picks the
 * handler that matches the source file type. Each handler reads the markup kind and resolves the
 * target positions in one of four ways: by an explicit list of IDs or item numbers, by "all in
 * category" scanning, by "ident as mark" scanning, or (GAEBXML 3.2 2014 only) by the bidder/buyer
 * reference lists. It then appends the completion position's Id to each target's ComplementedBy,
 * plus a ComplementedByQuantity entry where a nonzero sub-quantity is given. Because these lists
 * are appended to, the result depends on the order in which completion positions are processed.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.ZuschlPosition;
using V21 = Dravitia.GAEB.GAEBXML.Schemas.V2_1;
using V30 = Dravitia.GAEB.GAEBXML.Schemas.V3_0;
using V312007 = Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007;
using V312009 = Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;
using V322013 = Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;
using V322014 = Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014;
using V323 = Dravitia.GAEB.GAEBXML.Schemas.V3_2_3;
using V33 = Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using V332019 = Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using System;
using System.Linq;
namespace Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer
{
    /// <summary>
    /// Stateless dispatcher; all results are side effects on the Position objects inside the given
    /// service specification, and on the completion position's unit price in the 3.2 2014
    /// bidder/buyer case.
    /// </summary>
    internal static class ProcessComplementaryPositions
    {
        /// <summary>
        /// positionsBySourceGaeb2000ItemNumbers is only passed on for GAEB 2000 input and may be
        /// null; the GAEBXML handlers resolve references through GaebXmlId instead.
        /// </summary>
        public static void Process(Project project,
                                   CompletionPositionInformation position,
                                   ServiceSpecification givenServiceSpecification,
                                   System.Collections.Generic.Dictionary<string, Position> positionsBySourceGaeb2000ItemNumbers = null)
        {
            // Each case reads a different, version-specific property of position
            // (Gaeb2000CompletionPosition, GaebXml21CompletionPosition and so on), so the
            // FileTypeToConvert value must match the property that was filled.
            switch (position.FileTypeToConvert)
            {
                case GAEBFileType.GAEB2000:
                    Process_GAEB2000(project, position, givenServiceSpecification, positionsBySourceGaeb2000ItemNumbers);
                    break;
                case GAEBFileType.GAEBXML_2_1:
                    Process_GAEBXML_2_1(position, givenServiceSpecification);
                    break;
                case GAEBFileType.GAEBXML_3_1_2007:
                    Process_GAEBXML_3_1_2007(position, givenServiceSpecification);
                    break;
                case GAEBFileType.GAEBXML_3_1_2009:
                    Process_GAEBXML_3_1_2009(position, givenServiceSpecification);
                    break;
                case GAEBFileType.GAEBXML_3_0:
                    Process_GAEBXML_3_0(position, givenServiceSpecification);
                    break;
                case GAEBFileType.GAEBXML_3_2_2013:
                    Process_GAEBXML_3_2_2013(position, givenServiceSpecification);
                    break;
                case GAEBFileType.GAEBXML_3_2_2014:
                    Process_GAEBXML_3_2_2014(position, givenServiceSpecification);
                    break;
                case GAEBFileType.GAEBXML_3_2_3:
                    Process_GAEBXML_3_2_3(position, givenServiceSpecification);
                    break;
                case GAEBFileType.GAEBXML_3_3:
                    Process_GAEBXML_3_3(position, givenServiceSpecification);
                    break;
                case GAEBFileType.GAEBXML_3_3_2019:
                    Process_GAEBXML_3_3_2019(position, givenServiceSpecification);
                    break;
                default:
                    // A file type without a handler fails here instead of leaving the complement
                    // links unset without notice.
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Processes complementary positions for GAEB 2000. The <paramref name="positionsBySourceGaeb2000ItemNumbers"/>
        /// links are required in order to resolve BuPos/St item numbers. BuPos lists in general use "1.1" and not "01.01".
        /// </summary>
        private static void Process_GAEB2000(Project project,
                                             CompletionPositionInformation position,
                                             ServiceSpecification givenServiceSpecification,
                                             System.Collections.Generic.Dictionary<string, Position> positionsBySourceGaeb2000ItemNumbers)
        {
            // If no ZuschlArt is present, the position is left without any complement links and
            // nothing is thrown.
            if (position.Gaeb2000CompletionPosition.ZuschlArt?.Value != null)
            {
                // A maps to the same category scan as GAEBXML AllInCat, P to an explicit list of
                // item numbers with part quantities, and Z to the ident-as-mark scan.
                switch (position.Gaeb2000CompletionPosition.ZuschlArt.Value.Value)
                {
                    case ZuschlArt_Field.EnumerationItems._A:
                        // The scan returns the preceding positions of the current category; see
                        // GAEBXML_AllInCat for how the category start is found.
                        var referencedPositions = GAEBXML_AllInCat(position.Position.Id, givenServiceSpecification);
                        foreach (var refPos in referencedPositions)
                        {
                            refPos.ComplementedBy.Add(position.Position.Id);
                        }
                        break;
                    case ZuschlArt_Field.EnumerationItems._P:
                        // A P markup with no ZuschlTMenge list adds no links.
                        if (position.Gaeb2000CompletionPosition.ZuschlTMenge != null)
                        {
                            foreach (var tMenge in position.Gaeb2000CompletionPosition.ZuschlTMenge)
                            {
                                // The OZ value is parsed with the project's item number schema so
                                // that it compares equal to the ItemNumber of the converted
                                // positions; the first position found in a full recursive walk
                                // wins.
                                var itemNumberToSearchFor = new ItemNumber(project.ProjectInformation.ItemNumberSchema, tMenge.OZ);
                                var referencedPosition = givenServiceSpecification
                                    .RecursiveElements()
                                    .OfType<Position>()
                                    .FirstOrDefault(bp => bp.ItemNumber == itemNumberToSearchFor);

                                // Fallback for when the schema-based lookup fails: the raw OZ text
                                // is used as the key into the map of source item numbers. The
                                // lookup only runs for a non-blank OZ that is present in the map,
                                // so a missing key never throws.
                                if (referencedPosition is null
                                    && !string.IsNullOrWhiteSpace(tMenge.OZ?.Value)
                                    && positionsBySourceGaeb2000ItemNumbers?.ContainsKey(tMenge.OZ) == true)
                                {
                                    // IF the project item number schema is numeric, positions can apparently have "invalid" item numbers linked from BuPos/St.
                                    // The actual item number of Pos was in the "StrNr" format, while the BuPos returns a dotted item number
                                    referencedPosition = positionsBySourceGaeb2000ItemNumbers[tMenge.OZ];
                                }

                                // References that cannot be resolved by either lookup are skipped
                                // without error.
                                if (referencedPosition != null)
                                {
                                    referencedPosition.ComplementedBy.Add(position.Position.Id);

                                    // A link is always added, but a quantity entry only for a
                                    // nonzero TMenge; for example TMenge 0 gives a ComplementedBy
                                    // entry and no ComplementedByQuantities entry.
                                    if (tMenge.TMenge?.Value != null
                                        && tMenge.TMenge.Value != 0)
                                    {
                                        referencedPosition.ComplementedByQuantities.Add(new ComplementedByQuantity()
                                        {
                                            ComplementingPositionId = position.Position.Id,
                                            Quantity = tMenge.TMenge
                                        });
                                    }
                                }
                            }
                        }
                        break;
                    case ZuschlArt_Field.EnumerationItems._Z:
                        // Z behaves like the GAEBXML IdentAsMark markup type.
                        ProcessIdentAsMarkPosition(position, givenServiceSpecification);
                        break;
                    default:
                        // Unknown ZuschlArt values throw, whereas the GAEBXML handlers below
                        // ignore unknown markup types.
                        throw new NotImplementedException();
                }
            }
        }

        /// <summary>
        /// Same three-way handling as the other GAEBXML versions, here on the V3.1 2007 markup item
        /// types.
        /// </summary>
        private static void Process_GAEBXML_3_1_2007(CompletionPositionInformation position, ServiceSpecification givenServiceSpecification)
        {
            // Other markup types fall to the default branch and add no links.
            switch (position.GaebXml312007CompletionPosition.MarkupType)
            {
                case V312007.tgMarkupItemMarkupType.AllInCat:
                    var referencedPositionsItem = GAEBXML_AllInCat(position.Position.Id, givenServiceSpecification);
                    foreach (var refPos in referencedPositionsItem)
                    {
                        refPos.ComplementedBy.Add(position.Position.Id);
                    }
                    break;
                case V312007.tgMarkupItemMarkupType.IdentAsMark:
                    ProcessIdentAsMarkPosition(position, givenServiceSpecification);
                    break;
                case V312007.tgMarkupItemMarkupType.ListInSubQty:
                    // Each MarkupSubQty entry names one referenced item by IDRef and a
                    // sub-quantity; entries without RefItem pass null and are ignored by
                    // ProcessListInSubQty.
                    foreach (var subQty in position.GaebXml312007CompletionPosition.MarkupSubQty)
                    {
                        ProcessListInSubQty(subQty.RefItem?.IDRef, givenServiceSpecification, position.Position, subQty.SubQty);
                    }
                    break;
                // Unlisted markup types leave the position without complement links and do not
                // throw.
                default:
                    break;
            }
        }

        /// <summary>
        /// Same handling as the 3.1 2007 version, using the V3.1 2009 enum and the
        /// GaebXml312009CompletionPosition data.
        /// </summary>
        private static void Process_GAEBXML_3_1_2009(CompletionPositionInformation position, ServiceSpecification givenServiceSpecification)
        {
            switch (position.GaebXml312009CompletionPosition.MarkupType)
            {
                case V312009.tgMarkupItemMarkupType.AllInCat:
                    var referencedPositionsItem = GAEBXML_AllInCat(position.Position.Id, givenServiceSpecification);
                    foreach (var refPos in referencedPositionsItem)
                    {
                        refPos.ComplementedBy.Add(position.Position.Id);
                    }
                    break;
                case V312009.tgMarkupItemMarkupType.IdentAsMark:
                    ProcessIdentAsMarkPosition(position, givenServiceSpecification);
                    break;
                case V312009.tgMarkupItemMarkupType.ListInSubQty:
                    foreach (var subQty in position.GaebXml312009CompletionPosition.MarkupSubQty)
                    {
                        ProcessListInSubQty(subQty.RefItem?.IDRef, givenServiceSpecification, position.Position, subQty.SubQty);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Same handling for GAEBXML 3.0 input, reading GaebXml30CompletionPosition.
        /// </summary>
        private static void Process_GAEBXML_3_0(CompletionPositionInformation position, ServiceSpecification givenServiceSpecification)
        {
            switch (position.GaebXml30CompletionPosition.MarkupType)
            {
                case V30.tgMarkupItemMarkupType.AllInCat:
                    var referencedPositionsItem = GAEBXML_AllInCat(position.Position.Id, givenServiceSpecification);
                    foreach (var refPos in referencedPositionsItem)
                    {
                        refPos.ComplementedBy.Add(position.Position.Id);
                    }
                    break;
                case V30.tgMarkupItemMarkupType.IdentAsMark:
                    ProcessIdentAsMarkPosition(position, givenServiceSpecification);
                    break;
                case V30.tgMarkupItemMarkupType.ListInSubQty:
                    foreach (var subQty in position.GaebXml30CompletionPosition.MarkupSubQty)
                    {
                        ProcessListInSubQty(subQty.RefItem?.IDRef, givenServiceSpecification, position.Position, subQty.SubQty);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Same handling for GAEBXML 2.1 input, reading GaebXml21CompletionPosition.
        /// </summary>
        private static void Process_GAEBXML_2_1(CompletionPositionInformation position, ServiceSpecification givenServiceSpecification)
        {
            switch (position.GaebXml21CompletionPosition.MarkupType)
            {
                case V21.tgMarkupItemMarkupType.AllInCat:
                    var referencedPositionsItem = GAEBXML_AllInCat(position.Position.Id, givenServiceSpecification);
                    foreach (var refPos in referencedPositionsItem)
                    {
                        refPos.ComplementedBy.Add(position.Position.Id);
                    }
                    break;
                case V21.tgMarkupItemMarkupType.IdentAsMark:
                    ProcessIdentAsMarkPosition(position, givenServiceSpecification);
                    break;
                case V21.tgMarkupItemMarkupType.ListInSubQty:
                    foreach (var subQty in position.GaebXml21CompletionPosition.MarkupSubQty)
                    {
                        ProcessListInSubQty(subQty.RefItem?.IDRef, givenServiceSpecification, position.Position, subQty.SubQty);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// From 3.2 2013 onwards the enum type is tgMarkupType instead of tgMarkupItemMarkupType;
        /// the logic is unchanged.
        /// </summary>
        private static void Process_GAEBXML_3_2_2013(CompletionPositionInformation position, ServiceSpecification givenServiceSpecification)
        {
            switch (position.GaebXml322013CompletionPosition.MarkupType)
            {
                case V322013.tgMarkupType.AllInCat:
                    var referencedPositionsItem = GAEBXML_AllInCat(position.Position.Id, givenServiceSpecification);
                    foreach (var refPos in referencedPositionsItem)
                    {
                        refPos.ComplementedBy.Add(position.Position.Id);
                    }
                    break;
                case V322013.tgMarkupType.IdentAsMark:
                    ProcessIdentAsMarkPosition(position, givenServiceSpecification);
                    break;
                case V322013.tgMarkupType.ListInSubQty:
                    foreach (var subQty in position.GaebXml322013CompletionPosition.MarkupSubQty)
                    {
                        ProcessListInSubQty(subQty.RefItem?.IDRef, givenServiceSpecification, position.Position, subQty.SubQty);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Two paths: when bidder or buyer completion data is present, only the reference-list path
        /// runs and the method returns early; otherwise the usual MarkupType switch on
        /// GaebXml322014CompletionPosition is used.
        /// </summary>
        private static void Process_GAEBXML_3_2_2014(CompletionPositionInformation position, ServiceSpecification givenServiceSpecification)
        {
            // GAEBXML 3.2 2014 contain a special "CompletionPositionExInformativum" mode, where one position
            // can refer to other positions independently of any hierarchy.
            if (position.GaebXml322014CompletionPositionBidder != null
                || position.GaebXml322014CompletionPositionBuyer != null)
            {
                // The bidder's RefItem list is preferred; if the bidder or its RefItem is null,
                // the buyer's list is used. The IDs are read lazily while the foreach below runs.
                var referencedPositionIds = position.GaebXml322014CompletionPositionBidder?.RefItem?.Select(ri => ri.IDRef)
                                            ?? position.GaebXml322014CompletionPositionBuyer?.RefItem?.Select(ri => ri.IDRef);
                if (referencedPositionIds != null)
                {
                    foreach (var referencedId in referencedPositionIds)
                    {
                        // References match on GaebXmlId over all positions at any depth; unmatched
                        // IDs are skipped.
                        var referencedPosition = givenServiceSpecification.RecursiveElements().OfType<Position>().FirstOrDefault(p => p.GaebXmlId == referencedId);
                        if (referencedPosition != null)
                        {
                            referencedPosition.ComplementedBy.Add(position.Position.Id);

                            // The markup factor is applied only when the serializer reports that
                            // Markup is set, so a default value never changes the price.
                            if (position.GaebXml322014CompletionPositionBidder?.ShouldSerializeMarkup() == true
                                || position.GaebXml322014CompletionPositionBuyer?.ShouldSerializeMarkup() == true)
                            {
                                // Same bidder-before-buyer order as the reference IDs, with 0 as
                                // the last fallback.
                                var markup = position.GaebXml322014CompletionPositionBidder?.Markup
                                        ?? position.GaebXml322014CompletionPositionBuyer?.Markup
                                        ?? 0m;
                                // A factor of 0 leaves the price unchanged. When several
                                // references resolve, SetUnitPrice runs once for each, so the last
                                // resolved reference decides the price; for example references
                                // priced 10 and 20 with markup 1.5 end at 30.
                                if (markup != 0)
                                {
                                    // Multiply by factor of markup
                                    position.Position.SetUnitPrice(referencedPosition.UnitPrice * markup);
                                }
                            }
                        }
                    }
                }
                // Skips the MarkupType switch, so bidder/buyer data takes precedence over any
                // markup type on the same position.
                return;
            }

            // Reached only when neither bidder nor buyer completion data exists.
            switch (position.GaebXml322014CompletionPosition.MarkupType)
            {
                case V322014.tgMarkupType.AllInCat:
                    var referencedPositionsItem = GAEBXML_AllInCat(position.Position.Id, givenServiceSpecification);
                    foreach (var refPos in referencedPositionsItem)
                    {
                        refPos.ComplementedBy.Add(position.Position.Id);
                    }
                    break;
                case V322014.tgMarkupType.IdentAsMark:
                    ProcessIdentAsMarkPosition(position, givenServiceSpecification);
                    break;
                case V322014.tgMarkupType.ListInSubQty:
                    foreach (var subQty in position.GaebXml322014CompletionPosition.MarkupSubQty)
                    {
                        ProcessListInSubQty(subQty.RefItem?.IDRef, givenServiceSpecification, position.Position, subQty.SubQty);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Same handling for GAEBXML 3.2.3, reading GaebXml323CompletionPosition.
        /// </summary>
        private static void Process_GAEBXML_3_2_3(CompletionPositionInformation position, ServiceSpecification givenServiceSpecification)
        {
            switch (position.GaebXml323CompletionPosition.MarkupType)
            {
                case V323.tgMarkupType.AllInCat:
                    var referencedPositionsItem = GAEBXML_AllInCat(position.Position.Id, givenServiceSpecification);
                    foreach (var refPos in referencedPositionsItem)
                    {
                        refPos.ComplementedBy.Add(position.Position.Id);
                    }
                    break;
                case V323.tgMarkupType.IdentAsMark:
                    ProcessIdentAsMarkPosition(position, givenServiceSpecification);
                    break;
                case V323.tgMarkupType.ListInSubQty:
                    foreach (var subQty in position.GaebXml323CompletionPosition.MarkupSubQty)
                    {
                        ProcessListInSubQty(subQty.RefItem?.IDRef, givenServiceSpecification, position.Position, subQty.SubQty);
                    }
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// Same handling for GAEBXML 3.3, reading GaebXml33CompletionPosition.
        /// </summary>
        private static void Process_GAEBXML_3_3(CompletionPositionInformation position, ServiceSpecification givenServiceSpecification)
        {
            switch (position.GaebXml33CompletionPosition.MarkupType)
            {
                case V33.tgMarkupType.AllInCat:
                    var referencedPositionsItem = GAEBXML_AllInCat(position.Position.Id, givenServiceSpecification);
                    foreach (var refPos in referencedPositionsItem)
                    {
                        refPos.ComplementedBy.Add(position.Position.Id);
                    }
                    break;
                case V33.tgMarkupType.IdentAsMark:
                    ProcessIdentAsMarkPosition(position, givenServiceSpecification);
                    break;
                case V33.tgMarkupType.ListInSubQty:
                    foreach (var subQty in position.GaebXml33CompletionPosition.MarkupSubQty)
                    {
                        ProcessListInSubQty(subQty.RefItem?.IDRef, givenServiceSpecification, position.Position, subQty.SubQty);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Same handling for the GAEBXML 3.3 2019 schema, reading GaebXml33_2019CompletionPosition.
        /// </summary>
        private static void Process_GAEBXML_3_3_2019(CompletionPositionInformation position, ServiceSpecification givenServiceSpecification)
        {
            switch (position.GaebXml33_2019CompletionPosition.MarkupType)
            {
                case V332019.tgMarkupType.AllInCat:
                    var referencedPositionsItem = GAEBXML_AllInCat(position.Position.Id, givenServiceSpecification);
                    foreach (var refPos in referencedPositionsItem)
                    {
                        refPos.ComplementedBy.Add(position.Position.Id);
                    }
                    break;
                case V332019.tgMarkupType.IdentAsMark:
                    ProcessIdentAsMarkPosition(position, givenServiceSpecification);
                    break;
                case V332019.tgMarkupType.ListInSubQty:
                    foreach (var subQty in position.GaebXml33_2019CompletionPosition.MarkupSubQty)
                    {
                        ProcessListInSubQty(subQty.RefItem?.IDRef, givenServiceSpecification, position.Position, subQty.SubQty);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Processes a list for known markup types (X83, "complementary position" SubQty lists and more)
        /// </summary>
        /// <param name="gaebXmlReference">The GAEBXML reference to search for (e.g. DataPool/Identifier for X83)</param>
        /// <param name="serviceSpecification"></param>
        /// <param name="complementingPosition">The parent position that complements other positions, and needs to be assigned the reference data</param>
        /// <param name="subQantity">The quantity to apply to the reference</param>
        private static void ProcessListInSubQty(string gaebXmlReference, ServiceSpecification serviceSpecification, Position complementingPosition, decimal subQantity)
        {
            // A null reference, for example a MarkupSubQty without RefItem, is ignored.
            if (gaebXmlReference != null)
            {
                // Linear search over the whole specification for each reference; the first
                // position with a matching GaebXmlId is used, and no match adds nothing.
                var referencedPosition = serviceSpecification.RecursiveElements().OfType<Position>().FirstOrDefault(current => current.GaebXmlId == gaebXmlReference);
                if (referencedPosition != null)
                {
                    referencedPosition.ComplementedBy.Add(complementingPosition.Id);
                    // Zero sub-quantities add only the link, matching the GAEB 2000 TMenge
                    // handling.
                    if (subQantity != 0)
                    {
                        referencedPosition.ComplementedByQuantities.Add(new ComplementedByQuantity()
                        {
                            ComplementingPositionId = complementingPosition.Id,
                            Quantity = subQantity
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Marks the preceding positions on the same level back to the previous complementing
        /// position; only those with Complemented set get the link.
        /// </summary>
        private static void ProcessIdentAsMarkPosition(CompletionPositionInformation position, ServiceSpecification servSpec)
        {
            // Only Position elements of the same parent container that come before the completion
            // position are considered; positions in other containers are never linked.
            var allPositions = GetAllSameLevelPreviousPositions(position.Position, servSpec).ToList();

            var markedPositions = new System.Collections.Generic.List<Position>();
            // True while the walk is still in the run of complementing positions right before the
            // current one; such positions are passed over instead of ending the scan.
            bool isLastPos = true;

            // If more than one position in a list has the ident as markupliste, only the lowest is considered
            // Source: Mailing with GAEB on 28.11.2018
            foreach (var allPosition in Enumerable.Reverse(allPositions))
            {
                // A position counts as marked when its Id appears in some earlier position's
                // ComplementedBy, which means it is itself a complementing position from an
                // earlier step.
                var isMarkedByPrevious = allPositions.Any(p => p.ComplementedBy?.Contains(allPosition.Id) == true);
                // Example: P1, Z1 (complements P1), P2, P3, then the current Z2. Walking back, P3
                // and P2 set isLastPos to false, so Z1 stops the loop and only P2 and P3 are
                // candidates.
                if (isMarkedByPrevious && isLastPos == false)
                {
                    break;
                }
                isLastPos = isMarkedByPrevious;
                // Only positions whose Complemented flag is set are collected; the others are
                // still walked past.
                if (allPosition.Complemented)
                {
                    markedPositions.Add(allPosition);
                }
            }
            // Links are added only after the scan, so the ComplementedBy checks in the loop do not
            // see this position's own new links.
            foreach (var markedPosition in markedPositions)
            {
                markedPosition.ComplementedBy.Add(position.Position.Id);
            }
        }

        /// <summary>
        /// Returns the positions before givenPosition in its parent container, in document order;
        /// non-position elements are skipped and do not stop the scan.
        /// </summary>
        private static System.Collections.Generic.List<Position> GetAllSameLevelPreviousPositions(Position givenPosition, ServiceSpecification givenServiceSpecification)
        {
            return ParentElementContainer(givenPosition, givenServiceSpecification)
                .Elements
                .OfType<Position>()
                .TakeWhile(currentElement => currentElement != givenPosition)
                .ToList();
        }

        /// <summary>
        /// Finds the container that directly holds the position: the specification itself first,
        /// then a depth-first search through nested containers.
        /// </summary>
        private static ElementContainerBase ParentElementContainer(Position givenPosition, ServiceSpecification givenServiceSpecification)
        {
            // The match is made with the == operator against the given Position instance.
            if (givenServiceSpecification.Elements.Any(currentElement => currentElement is Position && (Position)currentElement == givenPosition))
            {
                return givenServiceSpecification;
            }
            // Lazy sequence; the foreach below stops at the first child container that yields a
            // result, so later subtrees are not searched.
            var searchInVariants = givenServiceSpecification.Elements
                .OfType<ElementContainerBase>()
                .Select(currentElement => ParentElementContainerRecursive(currentElement, givenPosition))
                .Where(tempElementContainer => tempElementContainer != null);
            foreach (var container in searchInVariants)
            {
                return container;
            }
            // Every position handled here should be in the tree, so reaching this line means the
            // converted structure is inconsistent.
            throw new Exception("Service Specification Structure was created corruptly during conversion process, internal error.");
        }

        /// <summary>
        /// Checks the container's direct positions before going into child containers, so the
        /// nearest direct parent is returned; null when the subtree does not hold the position.
        /// </summary>
        private static ElementContainerBase ParentElementContainerRecursive(ElementContainerBase containerToSearch, Position positionToFind)
        {
            if (containerToSearch.Elements.Any(currentElement => currentElement is Position && (Position)currentElement == positionToFind))
            {
                return containerToSearch;
            }
            // Child containers are searched in element order and the search stops at the first
            // non-null result.
            return containerToSearch.Elements
                .OfType<ElementContainerBase>()
                .Select(currentElement => ParentElementContainerRecursive(currentElement, positionToFind))
                .FirstOrDefault(tempElementContainer => tempElementContainer != null);
        }

        /// <summary>
        /// Returns the positions of the category that ends at the completion position: the
        /// preceding positions of its container that come after the last earlier complementing
        /// position.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Position> GAEBXML_AllInCat(Guid complementingPositionGuid, ServiceSpecification servSpec)
        {
            // Nested containers are checked before the specification itself; the first container
            // whose direct positions include the Guid is used.
            var possibleContainerForComplementingElement = servSpec.RecursiveElements().OfType<ElementContainerBase>()
                .Concat(new System.Collections.Generic.List<ElementContainerBase>() { servSpec })
                .FirstOrDefault(curr => curr.Elements.OfType<Position>().Any(pos => pos.Id == complementingPositionGuid));

            // An Id found in no container means the position is not part of this specification.
            if (possibleContainerForComplementingElement is null)
            {
                throw new ArgumentOutOfRangeException();
            }
            // We assume text elements in between belong to the category
            var previousPositions = possibleContainerForComplementingElement.Elements.OfType<Position>().TakeWhile(curr => curr.Id != complementingPositionGuid).ToList();
            // With no preceding positions the empty list is returned at once.
            if (previousPositions.Count == 0)
            {
                return previousPositions;
            }
            var positionsToProcess = new System.Collections.Generic.List<Position>();
            // Set after passing a complementing position, so that the next ordinary position
            // starts a new category.
            bool foundValidCompletion = false;
            foreach (var previousPosition in previousPositions)
            {
                // A position counts as complementing when some preceding Complemented position
                // lists its Id in ComplementedBy; such positions are never returned.
                var categorySurpassed = Enumerable.Any(previousPositions, curr => curr.Complemented && Enumerable.Any(curr.ComplementedBy, compl => compl == previousPosition.Id));
                if (categorySurpassed)
                {
                    foundValidCompletion = true;
                    continue;
                }
                // Example: P1, Z1 (complements P1), P2, P3 before the current position; P1 is
                // collected, Z1 sets the flag, P2 clears the list, and the result is P2 and P3.
                if (foundValidCompletion)
                {
                    foundValidCompletion = false;
                    positionsToProcess.Clear();
                }
                positionsToProcess.Add(previousPosition);
            }
            // If the last preceding position is itself complementing, the list is not cleared: for
            // P1, Z1 the result is P1.
            return positionsToProcess;
        }
    }
}
