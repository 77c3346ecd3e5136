using System.Linq;
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Extensions;
using Dravitia.AVA.Interfaces;
using Xunit;

namespace Dravitia.AVA.Tests
{
    public class ProjectTotalsTests
    {
        private static Position NewPosition(decimal quantity, decimal unitPrice)
        {
            var position = new Position();
            position.SetQuantity(quantity);
            position.SetUnitPrice(unitPrice);
            return position;
        }

        [Fact]
        public void ProjectTotalsItselfWithCalculationOptionalPositionDeductionAndTax()
        {
            var project = new Project();
            var servSpec = new ServiceSpecification();
            project.ServiceSpecifications.Add(servSpec);
            servSpec.PriceInformation.TaxRate = 0.19m;

            var group = new ServiceSpecificationGroup { DeductionFactor = 0.1m };
            var first = NewPosition(2.5m, 10m);
            var second = new Position();
            second.QuantityComponents.Add(new Calculation { Formula = "2*1,5" });
            second.SetUnitPrice(4m);
            var optional = NewPosition(1m, 100m);
            optional.PositionType = PositionType.Optional;
            optional.PriceType = PriceType.WithoutTotal;
            group.Elements.Add(first);
            group.Elements.Add(second);
            group.Elements.Add(optional);
            servSpec.Elements.Add(group);

            // 2.5 * 10 = 25; (2 * 1.5) * 4 = 12; the optional position stays out
            Assert.Equal(3m, second.Quantity);
            Assert.Equal(0.19m, second.TaxRate);
            Assert.Equal(29.75m, first.TotalPriceGross);
            Assert.Equal(37m, group.TotalPrice);
            Assert.Equal(33.3m, group.DeductedPrice);
            Assert.Equal(44.03m, group.TotalPriceGross);
            Assert.Equal(39.627m, group.TotalPriceGrossDeducted);
            Assert.Equal(33.3m, servSpec.TotalPrice);
            Assert.Equal(33.3m, servSpec.DeductedPrice);
            Assert.Equal(39.627m, servSpec.TotalPriceGrossDeducted);
            var taxPart = Assert.Single(servSpec.TotalPriceGrossByTaxRate);
            Assert.Equal(0.19m, taxPart.TaxRate);
            Assert.Equal(6.327m, taxPart.TotalTaxDeducted);

            // 5 * 10 + 12 = 62, less 10 % = 55.8, with 19 % = 66.402
            first.SetQuantity(5m);

            Assert.Equal(62m, group.TotalPrice);
            Assert.Equal(55.8m, group.DeductedPrice);
            Assert.Equal(55.8m, servSpec.TotalPrice);
            Assert.Equal(66.402m, servSpec.TotalPriceGrossDeducted);
        }

        [Fact]
        public void AbsoluteDeductionAndPositionsWithOwnTaxRateSplitTheGrossTotal()
        {
            var servSpec = new ServiceSpecification { ProjectTaxRate = 0.19m };
            var food = NewPosition(1m, 100m);
            food.TaxRate = 0.07m;
            servSpec.Elements.Add(food);
            servSpec.Elements.Add(NewPosition(2m, 50m));
            servSpec.AbsoluteDeduction = 20m;

            // 200 net less 20 = 180; the deduction of 10 % spreads over both rates:
            // 90 * 1.07 + 90 * 1.19 = 203.4
            Assert.Equal(200m, servSpec.TotalPrice);
            Assert.Equal(180m, servSpec.DeductedPrice);
            Assert.Equal(226m, servSpec.TotalPriceGross);
            Assert.Equal(203.4m, servSpec.TotalPriceGrossDeducted);
            Assert.Equal(new[] { 0.07m, 0.19m }, servSpec.TotalPriceGrossByTaxRate.Select(p => p.TaxRate).OrderBy(r => r));
            Assert.Equal(0.19m, servSpec.PriceInformation.TaxRate);
        }

        [Fact]
        public void ProjectSettingsReachPositionsAddedLater()
        {
            var project = new Project { PriceAccuracy = 2 };
            project.ProjectInformation.PriceComponents.Add("Lohn");
            project.ProjectInformation.PriceComponents.Add("Stoffe");
            var servSpec = new ServiceSpecification();
            project.ServiceSpecifications.Add(servSpec);
            servSpec.PriceInformation.HourlyWage = 40m;
            var group = new ServiceSpecificationGroup();
            servSpec.Elements.Add(group);

            var position = new Position();
            position.SetQuantity(3m);
            position.SetLabourHours(0.5m);
            group.Elements.Add(position);
            position.SetPriceForSinglePriceComponent("Stoffe", 1.005m);

            // 0.5 h * 40 + 1.005 = 21.005, rounded to two places: 21.01; 3 * 21.01 = 63.03
            Assert.Equal(new[] { "Lohn", "Stoffe" }, position.PriceComponents.Select(pc => pc.Label));
            Assert.Equal(1, position.HierarchyLevel);
            Assert.Equal(21.01m, position.UnitPrice);
            Assert.Equal(63.03m, servSpec.TotalPrice);
        }

        [Fact]
        public void ProjectSettingsReachSpecificationsThatAlreadyShareTheProjectInformation()
        {
            var project = new Project { PriceAccuracy = 2 };
            var servSpec = new ServiceSpecification { ProjectInformation = project.ProjectInformation };
            project.ServiceSpecifications.Add(servSpec);
            servSpec.Elements.Add(NewPosition(3m, 1.005m));

            // 1.005 rounded to two places: 1.01; 3 * 1.01 = 3.03
            Assert.Equal(3.03m, servSpec.TotalPrice);
        }

        [Theory]
        [InlineData(1.2345, 2, PriceRoundingMode.Normal, 1.23)]
        [InlineData(1.235, 2, PriceRoundingMode.Normal, 1.24)]
        [InlineData(1.239, 2, PriceRoundingMode.Floor, 1.23)]
        [InlineData(1.231, 2, PriceRoundingMode.Ceiling, 1.24)]
        [InlineData(-1.231, 2, PriceRoundingMode.Floor, -1.24)]
        public void RoundingModes(decimal value, int precision, PriceRoundingMode roundingMode, decimal expected)
        {
            Assert.Equal(expected, value.WithRounding(precision, roundingMode));
        }

        [Fact]
        public void DuplicateItemNumbersAreFoundUnlessIgnored()
        {
            var servSpec = new ServiceSpecification();
            var group = new ServiceSpecificationGroup { ItemNumber = new ItemNumber { StringRepresentation = "01" } };
            group.Elements.Add(new Position { ItemNumber = new ItemNumber { StringRepresentation = "01.10" } });
            servSpec.Elements.Add(group);
            servSpec.Elements.Add(new Position { ItemNumber = new ItemNumber { StringRepresentation = "01.10" } });

            Assert.True(servSpec.ContainsDuplicateItemNumbers);
            Assert.False(group.ContainsDuplicateItemNumbers);
            servSpec.IgnoreDuplicateItemNumbers = true;
            Assert.False(servSpec.ContainsDuplicateItemNumbers);
        }

        [Fact]
        public void EqualItemNumbersWithOtherIdsAreFoundInAHashSet()
        {
            var first = new ItemNumber { StringRepresentation = "01.10" };
            var second = new ItemNumber { StringRepresentation = "01.10" };

            Assert.Equal(first, second);
            Assert.Contains(second, new System.Collections.Generic.HashSet<ItemNumber> { first });
        }
    }
}
