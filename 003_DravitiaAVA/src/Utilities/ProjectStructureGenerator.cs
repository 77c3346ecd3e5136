/*
 * Builds a ServiceSpecification tree from a flat, ordered list. The list is given either as
 * ProjectStructureCreationElement descriptors or as existing Position, ServiceSpecificationGroup
 * and NoteText objects. BuildTree nests the list with a stack, using item-number prefixes to place
 * groups and attaching each non-group element to the innermost open group. AttachElements walks
 * that tree and fills containers with Positions, NoteTexts and groups. For model input, a
 * dictionary maps each descriptor to its source object, so AttachElements adds the existing
 * objects instead of creating copies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;

namespace Dravitia.AVA.Utilities
{
    /// <summary>
    /// Flat input record; whether it acts as a group or a leaf is decided from UnitPrice, UnitTag
    /// and LongText, not from a type field.
    /// </summary>
    public class ProjectStructureCreationElement
    {
        /// <summary>
        /// Starts empty so BuildTree can add children without null checks; leaves are never pushed
        /// there, so they never receive children.
        /// </summary>
        internal List<ProjectStructureCreationElement> Children { get; set; } = new List<ProjectStructureCreationElement>();
        public string ShortText { get; set; }
        /// <summary>
        /// When set, a priced leaf becomes a group holding a price Position, or a note when it has
        /// LongText, instead of a Position, and a new group takes this as its ShortText.
        /// </summary>
        public string TitleShortText { get; set; }
        public string ItemNumber { get; set; }
        public decimal? Quantity { get; set; }
        public decimal? UnitPrice { get; set; }
        public string UnitTag { get; set; }
        public string LongText { get; set; }
    }

    public static class ProjectStructureGenerator
    {
        /// <summary>
        /// Order matters: BuildTree reads the list as a pre-order listing, so a group must come
        /// before the items nested in it.
        /// </summary>
        public static ServiceSpecification GenerateProjectStructure(IList<ProjectStructureCreationElement> elements)
        {
            var result = new ServiceSpecification();
            var tree = BuildTree(elements);
            AttachElements(result, tree);

            return result;
        }

        /// <summary>
        /// Any element type other than the three below throws NotImplementedException before
        /// anything is built.
        /// </summary>
        public static ServiceSpecification GenerateProjectStructure(IList<IElement> elements)
        {
            // Keys are fresh descriptor objects compared by reference, since the class does not
            // override Equals, so lookups succeed only for these very instances.
            var modelElementsDictionary = new Dictionary<ProjectStructureCreationElement, IElement>();
            foreach (var element in elements)
            {
                switch (element)
                {
                    // Positions normally carry price, unit tag or long text and so become leaves;
                    // a position with none of the three is treated as a group by BuildTree.
                    case Position position:
                        modelElementsDictionary.Add(new ProjectStructureCreationElement
                        {
                            ShortText = position.ShortText,
                            LongText = position.LongText,
                            ItemNumber = position.ItemNumber?.StringRepresentation,
                            Quantity = position.Quantity,
                            UnitPrice = position.UnitPrice,
                            UnitTag = position.UnitTag
                        }, element);
                        break;
                    case ServiceSpecificationGroup serviceSpecificationGroup:
                        modelElementsDictionary.Add(new ProjectStructureCreationElement
                        {
                            ShortText = serviceSpecificationGroup.ShortText,
                            ItemNumber = serviceSpecificationGroup.ItemNumber?.StringRepresentation
                        }, element);
                        break;
                    // Notes have no item number: with long text they are leaves; without it they
                    // count as groups, and since a null number never nests, they pop the whole
                    // stack and land at top level.
                    case NoteText noteText:
                        modelElementsDictionary.Add(new ProjectStructureCreationElement
                        {
                            ShortText = noteText.ShortText,
                            LongText = noteText.LongText,
                        }, element);
                        break;
                    default:
                        throw new NotImplementedException($"Type of element with id {element.Id} is not supported.");
                }
            }

            var result = new ServiceSpecification();

            var tree = BuildTree(modelElementsDictionary.Select(x => x.Key).ToList());
            // Passing the dictionary makes AttachElements add the original model objects instead
            // of new ones.
            AttachElements(result, tree, modelElementsDictionary);

            return result;
        }

        /// <summary>
        /// Stack-based nesting: an element with neither UnitPrice, UnitTag nor LongText counts as a group and
        /// is pushed; anything else is a leaf under the group on top. For example, "01", "01.02",
        /// price item, "02" gives 01 &gt; 01.02 &gt; item, then 02 at top level because "02" does
        /// not start with "01".
        /// </summary>
        private static List<ProjectStructureCreationElement> BuildTree(IList<ProjectStructureCreationElement> elements)
        {
            var topLevelElements = new List<ProjectStructureCreationElement>();
            var stack = new Stack<ProjectStructureCreationElement>();
            foreach (var element in elements)
            {
                if (!element.UnitPrice.HasValue &&
                    element.UnitTag == null &&
                    string.IsNullOrWhiteSpace(element.LongText))
                {
                    // Treat it as an intermediate group
                    if (stack.Count == 0)
                    {
                        // A group seen while no group is open starts a new top-level branch.
                        topLevelElements.Add(element);
                        stack.Push(element);
                    }
                    else
                    {
                        var stackElement = stack.Peek();
                        if (IsNestedItemNumber(element.ItemNumber, stackElement?.ItemNumber))
                        {
                            stackElement?.Children.Add(element);
                            stack.Push(element);
                        }
                        else
                        {
                            var itemFound = false;
                            // Pops until an ancestor's number is a prefix; the match is pushed
                            // back so later siblings can still nest under it. A prefix only counts
                            // when it ends at a number boundary, so "1" is not a parent of "10".
                            while (!itemFound)
                            {
                                if (stack.Count == 0)
                                {
                                    topLevelElements.Add(element);
                                    stack.Push(element);
                                    itemFound = true;
                                }
                                else
                                {
                                    // Non-matching entries are discarded, so later elements can no
                                    // longer nest under them. With the stack 01, 01.02 and a new
                                    // group 01.03, 01.02 is popped, then 01 matches, is pushed
                                    // back, and 01.03 goes on top as its child.
                                    var previousStackEntry = stack.Pop();
                                    if (IsNestedItemNumber(element.ItemNumber, previousStackEntry?.ItemNumber))
                                    {
                                        itemFound = true;
                                        stack.Push(previousStackEntry);
                                        stack.Push(element);
                                        previousStackEntry.Children.Add(element);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // A leaf attaches to the innermost open group regardless of its own item
                    // number, or goes to top level when no group is open.
                    if (stack.Count > 0)
                    {
                        // Treat it as a leaf node
                        stack.Peek().Children.Add(element);
                    }
                    else
                    {
                        topLevelElements.Add(element);
                    }
                }
            }

            return topLevelElements;
        }

        /// <summary>
        /// A null item number never nests, while a null or empty parent number accepts any non-null
        /// item. Otherwise the parent must be a prefix that is either the whole number or cut at a
        /// non-digit boundary: 01.02 nests under 01, 01 nests under 01, and 12 does not nest under
        /// 1.
        /// </summary>
        private static bool IsNestedItemNumber(string itemNumber, string parentItemNumber)
        {
            if (itemNumber?.StartsWith(parentItemNumber ?? string.Empty) != true)
            {
                return false;
            }

            return string.IsNullOrEmpty(parentItemNumber)
                || itemNumber.Length == parentItemNumber.Length
                || !char.IsDigit(parentItemNumber[parentItemNumber.Length - 1])
                || !char.IsDigit(itemNumber[parentItemNumber.Length]);
        }

        /// <summary>
        /// Appends to the container in tree order; when a dictionary is given, elements found in it
        /// are added as their original objects.
        /// </summary>
        private static void AttachElements(ElementContainerBase container, IList<ProjectStructureCreationElement> elements, Dictionary<ProjectStructureCreationElement, IElement> projectStructureCreationElementsDictionary = null)
        {
            foreach (var element in elements)
            {
                if (element != null)
                {
                    // A priced element without children and without TitleShortText becomes a
                    // Position.
                    if (element.UnitPrice.HasValue &&
                        element.Children?.Any() != true)
                    {
                        if (string.IsNullOrWhiteSpace(element?.TitleShortText))
                        {
                            if (projectStructureCreationElementsDictionary?.TryGetValue(element, out var _existingArticle) == true)
                            {
                                container.Elements.Add(_existingArticle);
                                continue;
                            }

                            var newPosition = new Position
                            {
                                ShortText = element?.ShortText,
                                ItemNumber = new ItemNumber { StringRepresentation = element?.ItemNumber },
                                UnitTag = element.UnitTag,
                                LongText = element.LongText
                            };
                            // A missing quantity or price is set as 0.
                            newPosition.SetQuantity(element.Quantity ?? 0);
                            newPosition.SetUnitPrice(element.UnitPrice ?? 0);
                            container.Elements.Add(newPosition);
                            continue;
                        }
                    }

                    // Otherwise an element with long text becomes a note, taken from the
                    // dictionary when present there.
                    if (!string.IsNullOrWhiteSpace(element.LongText))
                    {
                        if (projectStructureCreationElementsDictionary?.TryGetValue(element, out var _existingLongText) == true)
                        {
                            container.Elements.Add(_existingLongText);
                        }
                        else
                        {
                            var noteElement = new NoteText
                            {
                                LongText = element.LongText,
                                ShortText = element.ShortText
                            };
                            container.Elements.Add(noteElement);
                        }
                    }
                    else if (projectStructureCreationElementsDictionary?.TryGetValue(element, out var _existingServiceSpecificationGroup) == true)
                    {
                        var group = _existingServiceSpecificationGroup as ServiceSpecificationGroup;
                        // A non-group model object, such as a position lacking price, unit tag and
                        // long text, is added as-is, and its children are attached to the same
                        // container beside it, not beneath it.
                        if (group == null)
                        {
                            container.Elements.Add(_existingServiceSpecificationGroup);
                            if (element.Children != null && element.Children.Any())
                            {
                                AttachElements(container, element.Children, projectStructureCreationElementsDictionary);
                            }
                            continue;
                        }

                        if (element.UnitPrice != null)
                        {
                            // If the element had price information, treat it as a position,
                            // so the creation at least doesn't fail.
                            // It'll be a position simply because the Kind of an item without itemnumber
                            // will always be Position
                            var position = _existingServiceSpecificationGroup as Position;
                            group.Elements.Add(position);
                        }

                        if (element.Children != null && element.Children.Any())
                        {
                            AttachElements(group, element.Children, projectStructureCreationElementsDictionary);
                        }

                        container.Elements.Add(group);
                    }
                    else
                    {
                        // Reached only without a dictionary or for an element missing from it;
                        // with model input every tree node is a key, so this branch serves the
                        // descriptor overload.
                        var group = new ServiceSpecificationGroup
                        {
                            ShortText = element.TitleShortText ?? element.ShortText,
                            ItemNumber = new ItemNumber { StringRepresentation = element.ItemNumber }
                        };
                        if (element.UnitPrice != null)
                        {
                            // If the element had price information, treat it as a position,
                            // so the creation at least doesn't fail.
                            // It'll be a position simply because the Kind of an item without itemnumber
                            // will always be Position
                            Position position = new Position { ShortText = element.ShortText };
                            position.SetUnitPrice(element.UnitPrice.Value);

                            // Quantity is set only when given, unlike the leaf Position above,
                            // where a missing quantity becomes 0.
                            if (element.Quantity != null)
                            {
                                position.SetQuantity(element.Quantity.Value);
                            }

                            group.Elements.Add(position);
                        }

                        if (element.Children != null && element.Children.Any())
                        {
                            AttachElements(group, element.Children);
                        }

                        container.Elements.Add(group);
                    }
                }
            }
        }
    }
}
