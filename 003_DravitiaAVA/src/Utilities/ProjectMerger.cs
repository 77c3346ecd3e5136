using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Extensions;
using Dravitia.AVA.Interfaces;
using Dravitia.AVA.Utilities.HtmlTexts;
using Dravitia.AVA.Utilities.HtmlTextAdditions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Utilities
{
    /// <summary>
    /// Provides methods to merge service specifications
    /// </summary>
    public static class ProjectMerger
    {
        /// <summary>
        /// Merges two service specifications. The <paramref name="target"/> Service Specification will be updated
        /// with values from the provided <paramref name="source"/> Service Specification. All elements and positions
        /// to bechanged (new prices, texts, etc.) are being matched using their GAEB xml IDs, and their item numbers, in
        /// that order.
        /// <br />
        /// Returns a <see cref="ServiceSpecificationMergeResult"/> instance containing the merged service specification,
        /// and information about positions that have been updated and those that were not found in the target place.
        /// </summary>
        /// <param name="target">The Service Specification to be updated</param>
        /// <param name="source">The source for the values for the target Service Specification</param>
        /// <returns>A ServiceSpecificationMergeResult instance containing the merged service specification,
        /// and the elements that could not be matched in the source and in the target</returns>
        public static ServiceSpecificationMergeResult MergeServiceSpecifications(ServiceSpecification target, ServiceSpecification source)
        {
            if (target == null)
            {
                throw new ArgumentNullException(nameof(target));
            }

            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            if (source.Bidder != null)
            {
                target.Bidder = source.Bidder.Copy();
            }

            var targetElements = target.RecursiveElements().ToList();
            var sourceElements = source.RecursiveElements().ToList();

            // Reset prices in target, to be sure all items are set to unpriced if not available in source file
            target.ClearPrices();

            // Update service specification general information
            target.BidDate = source.BidDate;
            target.ProjectTaxRate = source.ProjectTaxRate;
            target.DeductionFactor = source.DeductionFactor;
            // A null absolute deduction in the source keeps the target value, unlike the deduction
            // factor above, which is always replaced.
            if (source.AbsoluteDeduction != null)
            {
                target.AbsoluteDeduction = source.AbsoluteDeduction;
            }

            target.ProjectHourlyWage = source.ProjectHourlyWage;

            // When both documents carry at least one GAEB XML ID, matching relies on IDs alone and
            // never falls back to item numbers, so a single element with an ID on each side
            // disables item number matching for every element.
            var useOnlyGaebIds = targetElements.Any(e => !string.IsNullOrWhiteSpace(e.GaebXmlId)) && sourceElements.Any(e => !string.IsNullOrWhiteSpace(e.GaebXmlId));
            var sourcePositions = sourceElements.OfType<Position>().ToList();
            var unmatchedTargetPositions = new List<Position>();
            // Each target position is matched independently, and a source position can still be
            // found again after removal because matching searches sourceElements, not
            // sourcePositions.
            foreach (var targetPosition in targetElements.OfType<Position>())
            {
                var matchingElement = FindMatchingElement(targetPosition, sourceElements, useOnlyGaebIds);

                if (matchingElement != null)
                {
                    // A match of a different element type, for example a group with the same item
                    // number, counts as unmatched.
                    if (matchingElement is Position matchingPosition)
                    {
                        UpdateUnitPrice(matchingPosition, targetPosition);
                        // The quantity is taken over only when either side expects the bidder to
                        // enter it, or when the target has no quantity components and the source
                        // quantity is not zero; otherwise the target quantity is kept.
                        if (targetPosition.AmountToBeEnteredByBidder ||
                           matchingPosition.AmountToBeEnteredByBidder ||
                           !targetPosition.QuantityComponents.Any() && matchingPosition.Quantity != 0)
                        {
                            targetPosition.SetQuantity(matchingPosition.Quantity);
                        }
                        UpdateHtmlTexts(matchingPosition, targetPosition);

                        // Update sub description texts
                        if (matchingPosition.SubDescriptions != null && matchingPosition.SubDescriptions?.Count == targetPosition.SubDescriptions?.Count)
                        {
                            for (int i = 0; i < targetPosition.SubDescriptions.Count; i++)
                            {
                                var sourceSubDescription = matchingPosition.SubDescriptions[i];
                                var targetSubDescription = targetPosition.SubDescriptions[i];
                                UpdateHtmlTexts(sourceSubDescription, targetSubDescription);
                            }
                        }

                        // Update Bidder comment
                        if (matchingPosition.HasBidderComment())
                        {
                            targetPosition.SetBidderComment(matchingPosition.GetBidderComment());
                        }

                        // Update positions with different tax rate
                        if (matchingPosition.UseDifferentTaxRate)
                        {
                            targetPosition.UseDifferentTaxRate = true;
                            targetPosition.TaxRate = matchingPosition.TaxRate;
                        }

                        // Removing the matched position leaves only unmatched source positions in
                        // the list for the result.
                        sourcePositions.Remove(matchingPosition);
                        continue;
                    }
                }
                unmatchedTargetPositions.Add(targetPosition);
            }

            // Update note texts
            var sourceNoteTexts = sourceElements.OfType<NoteText>().Where(n => !n.IsOpeningText && !n.IsClosingText).ToList();
            var unmatchedTargetNoteTexts = new List<NoteText>();
            // Note texts are collected per container so that the positional fallback in
            // FindMatchingElement can look at their siblings; opening and closing texts are
            // excluded here and in the source list.
            var targetNoteTextContainers = target.RecursiveElements().OfType<ElementContainerBase>().Select(c => new
            {
                Container = c,
                NoteTexts = c.Elements.OfType<NoteText>().Where(n => !n.IsOpeningText && !n.IsClosingText).ToList()
            }).ToList();
            // The service specification itself is added as a container, because its top level note
            // texts are not part of RecursiveElements.
            targetNoteTextContainers.Add(new { Container = (ElementContainerBase)target, NoteTexts = target.Elements.OfType<NoteText>().Where(n => !n.IsOpeningText && !n.IsClosingText).ToList() });
            foreach (var targetNoteTextContainer in targetNoteTextContainers.Where(c => c.NoteTexts.Any()))
            {
                for (int i = 0; i < targetNoteTextContainer.NoteTexts.Count; i++)
                {
                    var targetNoteText = targetNoteTextContainer.NoteTexts[i];
                    // Passing the source document and the parent container enables the positional
                    // fallback for note texts that have no usable ID.
                    var matchingElement = FindMatchingElement(targetNoteText, sourceElements, useOnlyGaebIds, source, targetNoteTextContainer.Container);
                    if (matchingElement != null)
                    {
                        if (matchingElement is NoteText matchingNoteText)
                        {
                            if (matchingNoteText.HasBidderComment())
                            {
                                targetNoteText.SetBidderComment(matchingNoteText.GetBidderComment());
                            }
                            UpdateHtmlTexts(matchingNoteText, targetNoteText);
                            sourceNoteTexts.Remove(matchingNoteText);
                            continue;
                        }
                    }
                    unmatchedTargetNoteTexts.Add(targetNoteText);
                }
            }

            // Update groups
            var sourceGroups = sourceElements.OfType<ServiceSpecificationGroup>().ToList();
            var unmatchedTargetGroups = new List<ServiceSpecificationGroup>();
            foreach (var targetElement in targetElements.OfType<ServiceSpecificationGroup>())
            {
                var matchingElement = FindMatchingElement(targetElement, sourceElements, useOnlyGaebIds);

                if (matchingElement != null)
                {
                    if (matchingElement is ServiceSpecificationGroup matchingGroup)
                    {
                        // The group deduction factor is always overwritten, while the absolute
                        // deduction is only taken over when the source sets one.
                        targetElement.DeductionFactor = matchingGroup.DeductionFactor;

                        if (matchingGroup.AbsoluteDeduction != null)
                        {
                            targetElement.AbsoluteDeduction = matchingGroup.AbsoluteDeduction;
                        }

                        sourceGroups.Remove(matchingGroup);
                        continue;
                    }
                }
                unmatchedTargetGroups.Add(targetElement);
            }

            // Whatever was not removed from the source lists had no counterpart in the target.
            var sourceElementsNotInTarget = new List<IElement>();
            sourceElementsNotInTarget.AddRange(sourcePositions);
            sourceElementsNotInTarget.AddRange(sourceNoteTexts);
            sourceElementsNotInTarget.AddRange(sourceGroups);

            var targetElementsNotInSource = new List<IElement>();
            targetElementsNotInSource.AddRange(unmatchedTargetPositions);
            targetElementsNotInSource.AddRange(unmatchedTargetNoteTexts);
            targetElementsNotInSource.AddRange(unmatchedTargetGroups);
            return new ServiceSpecificationMergeResult
            {
                MergedServiceSpecification = target,
                NonMatchingElementsFromSource = sourceElementsNotInTarget,
                NonMatchingElementsFromTarget = targetElementsNotInSource
            };
        }

        /// <summary>
        /// Copies labour components, price components and the unit price from the matched source
        /// position into the target position.
        /// </summary>
        private static void UpdateUnitPrice(Position sourcePosition, Position targetPosition)
        {
            // Add additional price structure elements to the target position
            if (sourcePosition.LabourComponents.Values.Any())
            {
                // Labour components are appended rather than replaced, so the target keeps any it
                // already had.
                targetPosition.LabourComponents.Values.AddRange(sourcePosition.LabourComponents.Values.Select(v => v.Copy(keepId: false, rebuildCatalogueReferenceIds: false)));
            }

            // Price components are copied by index only when the source has at least as many as
            // the target; surplus source components are folded into one extra adjustment component
            // below.
            if (sourcePosition.PriceComponents.Count >= targetPosition.PriceComponents.Count)
            {
                for (int i = 0; i < targetPosition.PriceComponents.Count; i++)
                {
                    var priceValue = sourcePosition.PriceComponents[i];
                    targetPosition.PriceComponents[i].SetPrice(priceValue.Price);
                }

                // If a price difference exists between old and new position,
                // the last value has to be adjusted so the sum remains the same
                if (targetPosition.UnitPrice != sourcePosition.UnitPrice)
                {
                    // For example, if the copied components sum to 10 and the source unit price is
                    // 12, a component of 2 is added so the target unit price also becomes 12.
                    var neededValueInLastComponent = sourcePosition.UnitPrice - targetPosition.UnitPrice;
                    var componentForAdjustment = new PriceComponent();
                    componentForAdjustment.SetPrice(neededValueInLastComponent);
                    targetPosition.PriceComponents.Add(componentForAdjustment);
                }
            }
            else
            {
                // With fewer source components there is no index mapping, so only the total unit
                // price is taken over.
                targetPosition.SetUnitPrice(sourcePosition.UnitPrice);
            }

            if (sourcePosition.PriceCompositionRequired || targetPosition.PriceCompositionRequired)
            {
                // The target position might have required the composition of the price values
                // before, even if this flag is not set explicitely. If the price composition
                // is required, it needs to stay on.
                targetPosition.PriceCompositionRequired = true;
            }

            targetPosition.DeductionFactor = sourcePosition.DeductionFactor;
        }

        /// <summary>
        /// Finds an element in the <paramref name="sourceElements"/> List that matches the given <paramref name="targetElement"/>.
        /// This is done using the GAEB XML Ids and matching the Item numbers. If the <paramref name="useOnlyGaebXmlId"/> parameter
        /// is set, only the GAEB XML ids will be used for matching.
        /// </summary>
        private static IElement FindMatchingElement(IElement targetElement, List<IElement> sourceElements, bool useOnlyGaebXmlId, ServiceSpecification sourceServiceSpecification = null, ElementContainerBase noteTextParentContainer = null)
        {
            // the GAEB XML ID matching is straight-forward
            var gaebXmlId = GetGaebXmlId(targetElement);
            if (!string.IsNullOrWhiteSpace(gaebXmlId))
            {
                // The first source element with the same ID wins; duplicate IDs in the source are
                // never reported.
                var matchingValue = sourceElements.FirstOrDefault(e => gaebXmlId == GetGaebXmlId(e));
                if (matchingValue != null)
                {
                    return matchingValue;
                }
            }

            // Return null if only GAEB XML Id matching is wanted
            if (useOnlyGaebXmlId)
            {
                return null;
            }

            // Fallback 1: item numbers
            var itemNumber = GetItemNumber(targetElement)?.StringRepresentation;
            if (!string.IsNullOrWhiteSpace(itemNumber))
            {
                var matchingValue = sourceElements.FirstOrDefault(e => itemNumber == GetItemNumber(e)?.StringRepresentation);
                if (matchingValue != null)
                {
                    return matchingValue;
                }
            }

            // Fallback 2: item numbers without separators, with spaces replaced by zeroes
            var normalized = NormalizeItemNumber(itemNumber);
            if (!string.IsNullOrWhiteSpace(normalized))
            {
                var matchingValue = sourceElements.FirstOrDefault(e => normalized == NormalizeItemNumber(GetItemNumber(e)?.StringRepresentation));
                if (matchingValue != null)
                {
                    return matchingValue;
                }
            }

            // As a last resort, note texts are matched by their position within their parent container
            if (noteTextParentContainer != null && targetElement is NoteText targetNoteText)
            {
                // Top level note texts use the source document itself as the container; nested
                // ones use the source container matched to the target container.
                ElementContainerBase sourceContainer = sourceServiceSpecification;
                if (noteTextParentContainer is IElement elementContainer)
                {
                    sourceContainer = FindMatchingElement(elementContainer, sourceElements, useOnlyGaebXmlId) as ElementContainerBase;
                }

                if (sourceContainer != null)
                {
                    var sourceNoteTexts = sourceContainer.Elements.OfType<NoteText>().ToList();
                    var targetNoteTexts = noteTextParentContainer.Elements.OfType<NoteText>().ToList();

                    // If the item count is identical, this is a very simplified heuristic that is propably even spot on
                    // in most cases
                    if (sourceNoteTexts.Count == targetNoteTexts.Count)
                    {
                        // With equal note text counts, the note text at the same index among note
                        // texts is taken.
                        var indexOfMatchingNoteText = targetNoteTexts.IndexOf(targetNoteText);
                        if (indexOfMatchingNoteText >= 0 && indexOfMatchingNoteText < sourceNoteTexts.Count)
                        {
                            return sourceNoteTexts[indexOfMatchingNoteText];
                        }
                    }
                    else
                    {
                        var elementsInSourceContainer = sourceContainer.Elements.ToList();
                        var elementsInTargetContainer = noteTextParentContainer.Elements.ToList();
                        var indexOfMatchingNoteText = elementsInTargetContainer.IndexOf(targetNoteText);
                        // With different counts, the note text is located as the element directly
                        // following the source counterpart of its preceding sibling; that sibling
                        // must match by type, GAEB XML ID and item number together.
                        if (indexOfMatchingNoteText > 0 && indexOfMatchingNoteText < elementsInTargetContainer.Count)
                        {
                            // Now find the element before that note text from the target container...
                            var previousElement = elementsInTargetContainer[indexOfMatchingNoteText - 1];

                            // Then find the element in the source container that matches it
                            var sourceElementMatchingPreviousElement = elementsInSourceContainer.FirstOrDefault(e => e.GetType() == previousElement.GetType()
                                                                                                                    && GetGaebXmlId(e) == GetGaebXmlId(previousElement)
                                                                                                                    && (GetItemNumber(e)?.StringRepresentation == GetItemNumber(previousElement)?.StringRepresentation));
                            if (sourceElementMatchingPreviousElement != null)
                            {
                                // Then get the note text matching the previous element and return it as the
                                // one to match
                                var indexOfSourceElementMatchingPreviousElement = elementsInSourceContainer.IndexOf(sourceElementMatchingPreviousElement);
                                if (indexOfSourceElementMatchingPreviousElement + 1 < elementsInSourceContainer.Count)
                                {
                                    if (elementsInSourceContainer[indexOfSourceElementMatchingPreviousElement + 1] is NoteText sourceNoteText)
                                    {
                                        return sourceNoteText;
                                    }
                                }
                            }
                        }
                        else if (indexOfMatchingNoteText == 0 && elementsInSourceContainer.Count > 0)
                        {
                            // For edge cases where the note text is the first in the container, just return the first
                            // note text from the source container
                            if (elementsInSourceContainer[0] is NoteText noteText)
                            {
                                return noteText;
                            }
                        }
                    }
                }
            }

            // No match found
            return null;
        }

        private static void UpdateHtmlTexts(IDescription sourceDescription, IDescription targetDescription)
        {
            // Update long text
            if (!string.IsNullOrWhiteSpace(sourceDescription.HtmlLongText))
            {
                // Source text replaces target text only when the source is not blank, so empty
                // source descriptions never erase target text.
                targetDescription.HtmlLongText = UpdateHtmlTextAdditionsFromSource(sourceDescription.HtmlLongText, targetDescription.HtmlLongText);
            }

            // Update short text
            if (!string.IsNullOrWhiteSpace(sourceDescription.HtmlShortText))
            {
                targetDescription.HtmlShortText = UpdateHtmlTextAdditionsFromSource(sourceDescription.HtmlShortText, targetDescription.HtmlShortText);
            }
        }

        /// <summary>
        /// Keeps the target HTML but takes over the bodies of its text additions from the source;
        /// returns the source HTML as it is if the target is blank.
        /// </summary>
        private static string UpdateHtmlTextAdditionsFromSource(string sourceHtml, string targetHtml)
        {
            // If there's no target value at all, just return the source
            if (string.IsNullOrWhiteSpace(targetHtml))
            {
                return sourceHtml;
            }

            var parsedSourceText = HtmlLongTextUtility.FromHtmlLongText(sourceHtml);
            var parsedTargetText = HtmlLongTextUtility.FromHtmlLongText(targetHtml);

            // Extract additions from HTML
            var sourceAdditions = parsedSourceText.OfType<TextAdditionSegment>().ToList();
            var targetAdditions = parsedTargetText.OfType<TextAdditionSegment>().ToList();

            // If no additions are present, no update is necessary. Just keep the target HTML as it was
            if (!sourceAdditions.Any() && !targetAdditions.Any())
            {
                // Without additions on either side the target text is kept even if the source
                // wording differs.
                return targetHtml;
            }

            // If the number of additions is identical, simply take over content
            if (sourceAdditions.Count == targetAdditions.Count)
            {
                // With equal counts, additions are paired by order, regardless of their labels.
                for (int i = 0; i < sourceAdditions.Count; i++)
                {
                    var sourceAddition = sourceAdditions[i];
                    targetAdditions[i].Body = sourceAddition.Body;
                }
            }
            else
            {
                // Update matching additions
                foreach (var sourceAddition in sourceAdditions)
                {
                    // With different counts, additions are paired by label; source additions
                    // without a target label are appended to the end of the target text.
                    var matchingTargetAddition = targetAdditions.FirstOrDefault(a => a.Label == sourceAddition.Label);
                    if (matchingTargetAddition != null)
                    {
                        matchingTargetAddition.Body = sourceAddition.Body;
                    }
                    else
                    {
                        parsedTargetText.Add(sourceAddition);
                    }
                }

                // Update the target additions that have a matching label in the source
                foreach (var targetAddition in targetAdditions)
                {
                    var matchingSourceAddition = sourceAdditions.FirstOrDefault(a => a.Label == targetAddition.Label);
                    if (matchingSourceAddition != null)
                    {
                        targetAddition.Body = matchingSourceAddition.Body;
                    }
                }
            }

            return HtmlLongTextUtility.ToHtmlLongText(parsedTargetText);
        }

        /// <summary>
        /// Only positions, note texts and groups carry IDs; any other element yields null and never
        /// matches by ID.
        /// </summary>
        internal static string GetGaebXmlId(IElement element)
        {
            switch (element)
            {
                case Position position:
                    return position.GaebXmlId;
                case NoteText noteText:
                    return noteText.GaebXmlId;
                case ServiceSpecificationGroup group:
                    return group.GaebXmlId;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Note texts have no item number and return null, which is why they need the positional
        /// fallback.
        /// </summary>
        internal static ItemNumber GetItemNumber(IElement element)
        {
            switch (element)
            {
                case Position position:
                    return position.ItemNumber;
                case ServiceSpecificationGroup group:
                    return group.ItemNumber;
                default:
                    return null;
            }
        }

        internal static string NormalizeItemNumber(string itemNumber)
        {
            return itemNumber?.Replace(".", string.Empty).Replace(" ", "0");
        }
    }
}
