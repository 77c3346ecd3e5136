/*
 * Tests REBFormulaReferencesResolver on a one-position project. The resolver replaces row
 * addresses in quantity formulas with the values of the rows they name, and subtotal keys with the
 * sum of their listed rows. Position.Quantity then adds the results of all components.
 */
using System.Collections.Generic;
using Dravitia.AVA;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.REB.Formulas.Utilities;
using Xunit;

namespace Dravitia.REB.Formulas.Tests
{
    public class ReferencesResolverTests
    {
        [Fact]
        public void AddressAndSubtotalReferencesAreReplacedByTheirValues()
        {
            var position = new Position();
            // The Description of each Calculation is the address that other formulas use to refer
            // to it.
            position.QuantityComponents.Add(new Calculation { Description = "0001A0", Formula = "2*3" });
            position.QuantityComponents.Add(new Calculation { Description = "0001B0", Formula = "4" });
            // Refers to 0001A0, whose formula 2*3 must be replaced by its result 6, not by its
            // text.
            position.QuantityComponents.Add(new Calculation { Description = "0001C0", Formula = "0001A0+1" });
            // Refers to a row that itself held a reference; the expected "7*2" shows it takes that
            // row's result once resolved.
            position.QuantityComponents.Add(new Calculation { Description = "0001D0", Formula = "0001C0*2" });
            position.QuantityComponents.Add(new Calculation { Description = "0001E0", Formula = "0002Z0/2" });
            var project = new Project();
            project.ServiceSpecifications.Add(new ServiceSpecification());
            project.ServiceSpecifications[0].Elements.Add(position);
            // Maps subtotal 0002Z0 to the rows it adds up: 0001A0 + 0001B0 = 6 + 4 = 10.
            var subtotals = new Dictionary<string, List<string>> { ["0002Z0"] = new List<string> { "0001A0", "0001B0" } };

            new REBFormulaReferencesResolver(project, subtotals).ResolveREBFormulaReferences();

            // 0001C0 = 6 + 1 = 7, then 0001D0 = 7 * 2 = 14; subtotal 6 + 4 = 10, halved = 5
            Assert.Equal("6+1", position.QuantityComponents[2].Formula);
            Assert.Equal("7*2", position.QuantityComponents[3].Formula);
            Assert.Equal("10/2", position.QuantityComponents[4].Formula);
            // Quantity is the sum of all five results: 6 + 4 + 7 + 14 + 5 = 36.
            Assert.Equal(6 + 4 + 7 + 14 + 5, position.Quantity);
        }

        [Fact]
        public void AReferenceInsideALongerAddressIsLeftForThatAddress()
        {
            var position = new Position();
            position.QuantityComponents.Add(new Calculation { Description = "0001C0", Formula = "2" });
            position.QuantityComponents.Add(new Calculation { Description = "0011C0", Formula = "5" });
            // The short form 1C is also the tail of 11C, so each reference must be matched as a
            // whole to get the expected "2+5".
            position.QuantityComponents.Add(new Calculation { Description = "0001D0", Formula = "1C+11C" });
            var project = new Project();
            project.ServiceSpecifications.Add(new ServiceSpecification());
            project.ServiceSpecifications[0].Elements.Add(position);

            // No subtotal map is passed here, because only address references occur.
            new REBFormulaReferencesResolver(project).ResolveREBFormulaReferences();

            // 1C is 0001C0 = 2 and 11C is 0011C0 = 5
            Assert.Equal("2+5", position.QuantityComponents[2].Formula);
            // 2 + 5 + 7 = 14, where 7 is the result of the resolved formula.
            Assert.Equal(2 + 5 + 7, position.Quantity);
        }
    }
}
