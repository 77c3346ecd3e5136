/*
 * Exercises the AVA model's service-specification utilities on small hand-built trees: merging an
 * offer's prices into a target, clearing prices, generating item numbers with a schema, building a
 * group tree from a flat element list, deriving a schema from existing numbers and splitting HTML
 * long texts into segments. Most positions come from NewPosition, so each total asserted below is
 * quantity times unit price summed up the tree. Each test builds its own objects and no state is
 * shared between them.
 */
using System.Collections.Generic;
using System.Linq;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Extensions;
using Dravitia.AVA.Interfaces;
using Dravitia.AVA.Utilities;
using Dravitia.AVA.Utilities.HtmlTextAdditions;
using Xunit;

namespace Dravitia.AVA.Tests
{
    public class ServiceSpecificationUtilitiesTests
    {
        /// <summary>
        /// Builds a position from a plain item-number string and a quantity. The unit price is set
        /// only when one is passed, so positions made without it stand for an unpriced target or a
        /// bare structure.
        /// </summary>
        private static Position NewPosition(string itemNumber, decimal quantity, decimal? unitPrice = null)
        {
            var position = new Position { ItemNumber = new ItemNumber { StringRepresentation = itemNumber } };
            position.SetQuantity(quantity);
            if (unitPrice.HasValue)
            {
                position.SetUnitPrice(unitPrice.Value);
            }
            return position;
        }

        /// <summary>
        /// Long text made of one plain segment followed by one bidder-filled text addition. Null
        /// gives an empty addition for a merge to fill, and a body gives the offered value.
        /// </summary>
        private static string LongTextWithBidderAddition(string body) => HtmlLongTextUtility.ToHtmlLongText(new List<LongTextSegment>
        {
            new TextSegment { PlainText = "Leuchte" },
            new TextAdditionSegment { Label = "Fabrikat", LongTextAdditionType = LongTextAdditionType.ByBidder, Body = body }
        });

        [Fact]
        public void MergeTakesPricesTaxAndBidderAdditionsFromTheOffer()
        {
            // The target holds two unpriced positions. The offer repeats both with prices and adds
            // a third position that the target lacks.
            var target = new ServiceSpecification();
            var lamp = NewPosition("01.0010", 4m);
            lamp.HtmlLongText = LongTextWithBidderAddition(null);
            target.Elements.Add(lamp);
            target.Elements.Add(NewPosition("01.0020", 2m));

            var offer = new ServiceSpecification { ProjectTaxRate = 0.19m, Bidder = new PartyInformation { Name = "Elektro Nord" } };
            var offeredLamp = NewPosition("01.0010", 4m, 12.5m);
            offeredLamp.HtmlLongText = LongTextWithBidderAddition("Typ 42");
            offer.Elements.Add(offeredLamp);
            offer.Elements.Add(NewPosition("01.0020", 2m, 3m));
            offer.Elements.Add(NewPosition("01.0030", 1m, 7m));

            // Positions are paired by item number, and the target object itself is updated and
            // returned rather than a new specification.
            var result = ProjectMerger.MergeServiceSpecifications(target, offer);

            // 4 * 12.5 + 2 * 3 = 56; 01.0030 is not in the target
            Assert.Same(target, result.MergedServiceSpecification);
            Assert.Equal(12.5m, lamp.UnitPrice);
            Assert.Equal(56m, target.TotalPrice);
            // The gross total uses the offer's tax rate: 56 * 1.19 = 66.64. This shows the tax
            // rate is carried over along with the unit prices.
            Assert.Equal(66.64m, target.TotalPriceGrossDeducted);
            Assert.Equal("Elektro Nord", target.Bidder.Name);
            // Only the offer's 01.0030 is left over, and every target position found a partner.
            Assert.Equal("01.0030", ((Position)Assert.Single(result.NonMatchingElementsFromSource)).ItemNumber.StringRepresentation);
            Assert.Empty(result.NonMatchingElementsFromTarget);
            // The empty bidder addition in the target's long text now holds the body from the
            // offer.
            var addition = HtmlLongTextUtility.FromHtmlLongText(lamp.HtmlLongText).OfType<TextAdditionSegment>().Single();
            Assert.Equal("Typ 42", addition.Body);
        }

        [Fact]
        public void ClearPricesKeepsQuantities()
        {
            // Deduction factors are set on the specification, the group and the position so that
            // clearing can be checked on every level. Before clearing, the position total is 3 *
            // 20 = 60.
            var servSpec = new ServiceSpecification { ProjectTaxRate = 0.19m, DeductionFactor = 0.05m };
            var group = new ServiceSpecificationGroup { DeductionFactor = 0.1m };
            var position = NewPosition("1.1", 3m, 20m);
            position.SetLabourHours(2m);
            position.DeductionFactor = 0.2m;
            group.Elements.Add(position);
            servSpec.Elements.Add(group);
            Assert.Equal(60m, position.TotalPrice);

            // Clearing walks the whole tree. Unit prices, labour time, deduction factors and the
            // tax rate drop to zero, while quantities stay as they are.
            servSpec.ClearPrices();

            Assert.Equal(3m, position.Quantity);
            Assert.Equal(0m, position.UnitPrice);
            Assert.Equal(0m, position.LabourComponents.TotalTime);
            Assert.Equal(0m, group.DeductionFactor);
            Assert.Equal(0m, servSpec.TotalPrice);
            Assert.Equal(0m, servSpec.TotalPriceGrossDeducted);
            Assert.Equal(0m, servSpec.PriceInformation.TaxRate);
        }

        [Fact]
        public void ItemNumbersAndSchemaAreCreatedWhereNonePresent()
        {
            // No group or position has an item number yet. The flag asks for a schema to be
            // created as well.
            var project = new Project();
            var servSpec = new ServiceSpecification();
            project.ServiceSpecifications.Add(servSpec);
            var group = new ServiceSpecificationGroup();
            var first = new Position();
            var second = new Position();
            group.Elements.Add(first);
            group.Elements.Add(second);
            servSpec.Elements.Add(group);
            var single = new Position();
            servSpec.Elements.Add(single);

            project.CreateItemNumbersIfNotPresent(createItemNumberSchema: true);

            // Numbered 1, 1.1, 1.2 and 2, then written by the schema of one group and one position
            // tier: a group ends with the separator, the position outside a group skips the group tier.
            Assert.Equal("1.", group.ItemNumber.StringRepresentation);
            Assert.Equal("1.1", first.ItemNumber.StringRepresentation);
            Assert.Equal("1.2", second.ItemNumber.StringRepresentation);
            Assert.Equal("_.2", single.ItemNumber.StringRepresentation);
            var schema = project.ProjectInformation.ItemNumberSchema;
            Assert.NotNull(schema);
            // The one new schema is shared by the project information, the specification and each
            // item number, as the Same checks show.
            Assert.Same(schema, servSpec.ProjectItemNumberSchema);
            Assert.Same(schema, first.ItemNumber.ItemNumberSchema);
            Assert.Equal(new[] { ItemNumberSchemaTierType.Group, ItemNumberSchemaTierType.Position }, schema.Tiers.Select(t => t.TierType));
            // Identifiers hold the tier values without separators.
            Assert.Equal(new[] { "1", "2" }, second.ItemNumber.Identifiers);
        }

        [Fact]
        public void StructureIsBuiltFromFlatList()
        {
            // Nesting is read from the item numbers alone: 01.01 goes under 01 and 01.01.0010
            // under 01.01. 02.0010 sits directly under 02, one tier shorter.
            var elements = new List<ProjectStructureCreationElement>
            {
                new ProjectStructureCreationElement { ItemNumber = "01", ShortText = "Rohbau" },
                new ProjectStructureCreationElement { ItemNumber = "01.01", ShortText = "Erdarbeiten" },
                new ProjectStructureCreationElement { ItemNumber = "01.01.0010", ShortText = "Aushub", Quantity = 12m, UnitPrice = 8m, UnitTag = "m³" },
                new ProjectStructureCreationElement { ItemNumber = "01.01.0020", ShortText = "Verfüllen", Quantity = 5m, UnitPrice = 6m, UnitTag = "m³" },
                new ProjectStructureCreationElement { ItemNumber = "02", ShortText = "Ausbau" },
                new ProjectStructureCreationElement { ItemNumber = "02.0010", ShortText = "Estrich", Quantity = 40m, UnitPrice = 15m, UnitTag = "m²" }
            };

            var servSpec = ProjectStructureGenerator.GenerateProjectStructure(elements);

            var rohbau = Assert.IsType<ServiceSpecificationGroup>(servSpec.Elements[0]);
            var erdarbeiten = Assert.IsType<ServiceSpecificationGroup>(Assert.Single(rohbau.Elements));
            Assert.Equal(new[] { "Aushub", "Verfüllen" }, erdarbeiten.Elements.Cast<Position>().Select(p => p.ShortText));
            var ausbau = Assert.IsType<ServiceSpecificationGroup>(servSpec.Elements[1]);
            Assert.Equal("02.0010", ((Position)Assert.Single(ausbau.Elements)).ItemNumber.StringRepresentation);
            // A position under two groups reports HierarchyLevel 2.
            Assert.Equal(2, ((Position)erdarbeiten.Elements[0]).HierarchyLevel);
            // 12 * 8 + 5 * 6 = 126; 40 * 15 = 600
            Assert.Equal(126m, rohbau.TotalPrice);
            Assert.Equal(726m, servSpec.TotalPrice);
        }

        [Fact]
        public void StructureKeepsElementsAfterNotesAndTellsGroupTenFromGroupOne()
        {
            // The entry without an item number is a note and must not break the nesting of the
            // position after it. Group 10 must not become a child of group 1, although its number
            // starts with 1.
            var elements = new List<ProjectStructureCreationElement>
            {
                new ProjectStructureCreationElement { ItemNumber = "1", ShortText = "Eins" },
                new ProjectStructureCreationElement { ShortText = "Hinweis", LongText = "Vorbemerkung" },
                new ProjectStructureCreationElement { ItemNumber = "1.1", ShortText = "Mauern", Quantity = 3m, UnitPrice = 2m, UnitTag = "m" },
                new ProjectStructureCreationElement { ItemNumber = "10", ShortText = "Zehn" },
                new ProjectStructureCreationElement { ItemNumber = "10.1", ShortText = "Putz", Quantity = 1m, UnitPrice = 5m, UnitTag = "m" }
            };

            var servSpec = ProjectStructureGenerator.GenerateProjectStructure(elements);

            // 3 * 2 = 6 under 1, 1 * 5 = 5 under 10
            Assert.Equal(2, servSpec.Elements.Count);
            var one = Assert.IsType<ServiceSpecificationGroup>(servSpec.Elements[0]);
            // The note stays inside group 1, in its place before Mauern.
            Assert.Equal(new[] { "Hinweis", "Mauern" }, one.Elements.Cast<ITextElement>().Select(e => e.ShortText));
            Assert.Equal(6m, one.TotalPrice);
            Assert.Equal("Putz", ((Position)Assert.Single(Assert.IsType<ServiceSpecificationGroup>(servSpec.Elements[1]).Elements)).ShortText);
            Assert.Equal(11m, servSpec.TotalPrice);

            var note = new NoteText { ShortText = "nur Kurztext" };
            var position = NewPosition("1.1", 1m, 4m);
            // The overload taking existing model elements keeps a note and a position as they are
            // and in their order, without adding groups.
            var fromModel = ProjectStructureGenerator.GenerateProjectStructure(new List<IElement> { note, position });
            Assert.Equal(new IElement[] { note, position }, fromModel.Elements);
        }

        [Fact]
        public void SchemaWithSkippableTiersKeepsTheGroupTier()
        {
            // The widest position number, 20, sets the position tier to two digits, and group 1
            // sets a one-digit group tier that must survive with the flag set.
            var servSpec = new ServiceSpecification();
            var group = new ServiceSpecificationGroup { ItemNumber = new ItemNumber { StringRepresentation = "1" } };
            group.Elements.Add(NewPosition("1.1", 1m));
            group.Elements.Add(NewPosition("1.20", 1m));
            servSpec.Elements.Add(group);

            ItemNumberSchemaConstructor.ConstructItemNumberSchemaIfNonePresent(servSpec, true);

            Assert.Equal(new[] { (ItemNumberSchemaTierType.Group, 1), (ItemNumberSchemaTierType.Position, 2) },
                servSpec.ProjectItemNumberSchema.Tiers.Select(t => (t.TierType, t.Length)));
        }

        [Fact]
        public void ItemNumbersWithTheirOwnSeparatorFollowTierChanges()
        {
            // Hand-built schema with two group tiers of two digits and a position tier of four,
            // joined by a dash.
            var schema = new ItemNumberSchema { Separator = "-" };
            schema.Tiers.Add(new ItemNumberSchemaTier(2, ItemNumberType.Numeric, ItemNumberSchemaTierType.Group));
            schema.Tiers.Add(new ItemNumberSchemaTier(2, ItemNumberType.Numeric, ItemNumberSchemaTierType.Group));
            schema.Tiers.Add(new ItemNumberSchemaTier(4, ItemNumberType.Numeric, ItemNumberSchemaTierType.Position));
            // 01-10 fills the first group tier and the position tier. The spaced form joins the
            // tiers with points, pads the empty middle tier to two spaces and pads the position to
            // four digits.
            var position = new Position { ItemNumber = new ItemNumber(schema, "01-10") };
            var itemNumber = new ItemNumber(schema, "01-02-0010");

            Assert.Equal("01.  .0010", position.ToSpacedItemNumber());
            // Once the middle tier is removed, the item number made under three tiers reports only
            // the tiers that remain, and its string loses the 02 part.
            schema.Tiers.RemoveAt(1);
            Assert.Equal(new[] { "01", "0010" }, itemNumber.Identifiers);
            Assert.Equal("01-0010", itemNumber.StringRepresentation);
        }

        [Fact]
        public void LongTextSplitsIntoTextAdditionsAndBidderCommentAndBack()
        {
            // The sample page is read relative to the working directory. It holds a text, a buyer
            // addition, an empty bidder addition and a bidder comment.
            var html = System.IO.File.ReadAllText(System.IO.Path.Combine("Data", "HtmlTexts", "long-text-with-additions.html"));

            var segments = HtmlLongTextUtility.FromHtmlLongText(html);

            Assert.Equal(4, segments.Count);
            Assert.Equal("Pendelleuchte liefern und montieren.", Assert.IsType<TextSegment>(segments[0]).PlainText);
            var colour = Assert.IsType<TextAdditionSegment>(segments[1]);
            // The buyer addition keeps its label, caption and body, while the bidder addition has
            // no body yet.
            Assert.Equal(("Farbe", LongTextAdditionType.ByBuyer, "Farbe:", "weiss"), (colour.Label, colour.LongTextAdditionType, colour.Caption, colour.Body));
            var make = Assert.IsType<TextAdditionSegment>(segments[2]);
            Assert.Equal(("Fabrikat", LongTextAdditionType.ByBidder, null), (make.Label, make.LongTextAdditionType, make.Body));
            var comment = Assert.IsType<TextSegment>(segments[3]);
            Assert.True(comment.IsBidderComment);
            Assert.Equal("Lieferzeit 4 Wochen", comment.PlainText);

            // After the bidder body is filled, writing the segments and reading them back must
            // keep both additions and leave the bidder comment last.
            make.Body = "Typ 42";
            var roundTrip = HtmlLongTextUtility.FromHtmlLongText(HtmlLongTextUtility.ToHtmlLongText(segments));

            Assert.Equal(new[] { "weiss", "Typ 42" }, roundTrip.OfType<TextAdditionSegment>().Select(a => a.Body));
            Assert.True(roundTrip.OfType<TextSegment>().Last().IsBidderComment);
        }
    }
}
