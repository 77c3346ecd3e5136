using System.Linq;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using Xunit;

namespace Dravitia.AVA.Tests
{
    public class ProjectCopyTests
    {
        [Fact]
        public void CopyWithNewIdsKeepsTotalsAndPointsReferencesAtTheCopies()
        {
            var project = new Project();
            project.ProjectInformation.Name = "Schule";
            var servSpec = new ServiceSpecification { ProjectTaxRate = 0.19m };
            project.ServiceSpecifications.Add(servSpec);
            var location = new Catalogue { Name = "Bauteil A", CatalogueType = CatalogueType.Location };
            servSpec.ProjectCatalogues.Add(location);

            var group = new ServiceSpecificationGroup { DeductionFactor = 0.5m };
            var basePosition = new Position();
            basePosition.SetQuantity(2m);
            basePosition.SetUnitPrice(30m);
            basePosition.CatalogueReferences.Add(new CatalogueReference { CatalogueReferenceId = location.Id });
            var alternative = new Position { AlternativeTo = basePosition.Id, PriceType = PriceType.WithoutTotal };
            alternative.SetQuantity(2m);
            alternative.SetUnitPrice(25m);
            group.Elements.Add(basePosition);
            group.Elements.Add(alternative);
            servSpec.Elements.Add(group);

            var copy = project.Copy(false);

            var copiedServSpec = Assert.Single(copy.ServiceSpecifications);
            var copiedGroup = Assert.IsType<ServiceSpecificationGroup>(Assert.Single(copiedServSpec.Elements));
            var copiedBase = (Position)copiedGroup.Elements[0];
            var copiedAlternative = (Position)copiedGroup.Elements[1];
            Assert.Equal("Schule", copy.ProjectInformation.Name);
            Assert.NotEqual(basePosition.Id, copiedBase.Id);
            Assert.Equal(copiedBase.Id, copiedAlternative.AlternativeTo);
            var copiedCatalogue = Assert.Single(copiedServSpec.ProjectCatalogues);
            Assert.NotEqual(location.Id, copiedCatalogue.Id);
            Assert.Same(copiedCatalogue, Assert.Single(copiedBase.CatalogueReferences).Catalogue);
            // 2 * 30 = 60, half deducted = 30; the alternative stays out
            Assert.Equal(60m, copiedGroup.TotalPrice);
            Assert.Equal(30m, copiedServSpec.TotalPrice);
            Assert.Equal(35.7m, copiedServSpec.TotalPriceGrossDeducted);

            copiedBase.SetQuantity(4m);
            Assert.Equal(60m, copiedServSpec.TotalPrice);
            Assert.Equal(30m, servSpec.TotalPrice);
        }
    }
}
