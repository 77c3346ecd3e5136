using System;
using System.Linq;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents;
using Xunit;

namespace Dravitia.AVA.IO.Tests
{
    public class JsonRoundTripTests
    {
        [Fact]
        public void ProjectSurvivesJsonRoundTrip()
        {
            var project = new Project();
            var catalogue = new Catalogue { Name = "DIN 276", CatalogueType = CatalogueType.DIN276 };
            project.ProjectInformation.Name = "Schule";
            var schema = new ItemNumberSchema();
            schema.Tiers.Add(new ItemNumberSchemaTier(2, ItemNumberType.Numeric, ItemNumberSchemaTierType.Group));
            schema.Tiers.Add(new ItemNumberSchemaTier(4, ItemNumberType.Numeric, ItemNumberSchemaTierType.Position));
            project.ProjectInformation.ItemNumberSchema = schema;
            var servSpec = new ServiceSpecification { Name = "LV 1" };
            project.ServiceSpecifications.Add(servSpec);
            var group = new ServiceSpecificationGroup { ShortText = "Rohbau" };
            group.ItemNumber.StringRepresentation = "01";
            servSpec.Elements.Add(group);
            var note = new NoteText { ShortText = "Hinweis", LongText = "Vorbemerkung" };
            group.Elements.Add(note);
            var position = new Position { ShortText = "Beton", UnitTag = "m3" };
            position.ItemNumber.StringRepresentation = "01.0010";
            position.QuantityComponents.Add(new Calculation { Formula = "2*1,5", Description = "Wand" });
            position.QuantityComponents.Add(new Calculation { Formula = "4" });
            position.SetUnitPrice(10m);
            group.Elements.Add(position);
            servSpec.ProjectCatalogues.Add(catalogue);
            position.CatalogueReferences.Add(new CatalogueReference { CatalogueReferenceId = catalogue.Id, CatalogueReferenceKey = "300" });

            var json = JsonHelper.SerializeToJson(project);
            var read = JsonHelper.DeserializeFromJson(json);

            var readSpec = Assert.Single(read.ServiceSpecifications);
            Assert.Equal(project.Id, read.Id);
            Assert.Equal("Schule", read.ProjectInformation.Name);
            var readSchema = read.ProjectInformation.ItemNumberSchema;
            Assert.Equal(new[] { 2, 4 }, readSchema.Tiers.Select(t => t.Length));
            var readGroup = Assert.IsType<ServiceSpecificationGroup>(Assert.Single(readSpec.Elements));
            Assert.Equal(group.Id, readGroup.Id);
            Assert.Equal(group.ItemNumber.StringRepresentation, readGroup.ItemNumber.StringRepresentation);
            var readNote = Assert.IsType<NoteText>(readGroup.Elements[0]);
            Assert.Equal(note.Id, readNote.Id);
            Assert.Equal("Vorbemerkung", readNote.LongText);
            var readPosition = Assert.IsType<Position>(readGroup.Elements[1]);
            Assert.Equal(position.Id, readPosition.Id);
            Assert.Equal(position.ItemNumber.StringRepresentation, readPosition.ItemNumber.StringRepresentation);
            Assert.Same(readSchema, readPosition.ItemNumber.ItemNumberSchema);
            Assert.Equal(new[] { "2*1,5", "4" }, readPosition.QuantityComponents.Select(c => c.Formula));
            Assert.Equal(7m, readPosition.Quantity);
            Assert.Equal(70m, readPosition.TotalPrice);
            Assert.Equal(70m, readSpec.TotalPrice);
            var readCatalogue = Assert.Single(readSpec.ProjectCatalogues);
            Assert.Equal(catalogue.Id, readCatalogue.Id);
            var reference = Assert.Single(readPosition.CatalogueReferences);
            Assert.Same(readCatalogue, reference.Catalogue);
        }

        [Fact]
        public void CalculationKeepsItsCataloguesThroughTheDto()
        {
            var catalogue = new Catalogue { Name = "Bauteil A", CatalogueType = CatalogueType.Location };
            var calculation = new Calculation { Formula = "2*3" };
            calculation.ProjectCatalogues.Add(catalogue);
            calculation.CatalogueReferences.Add(new CatalogueReference { CatalogueReferenceId = catalogue.Id });

            var read = calculation.ConvertToDto().ConvertFromDto();

            Assert.Equal(catalogue.Id, Assert.Single(read.ProjectCatalogues).Id);
            Assert.Equal("Bauteil A", Assert.Single(read.CatalogueReferences).Catalogue.Name);
        }

        [Fact]
        public void GroupDtoKeepsItsItemNumberSchemaAfterConversion()
        {
            var schema = new ItemNumberSchema();
            schema.Tiers.Add(new ItemNumberSchemaTier(2, ItemNumberType.Numeric, ItemNumberSchemaTierType.Group));
            schema.Tiers.Add(new ItemNumberSchemaTier(4, ItemNumberType.Numeric, ItemNumberSchemaTierType.Position));
            var group = new ServiceSpecificationGroup { ProjectItemNumberSchema = schema, ItemNumber = new ItemNumber(schema, "01") };
            var dto = group.ConvertToDto();

            dto.ConvertFromDto();

            Assert.NotNull(dto.ItemNumber.ItemNumberSchema);
        }
    }
}
