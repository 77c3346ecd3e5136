/*
 * Pairs an imported position with whether it is a GAEB90 base position.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;

namespace Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer
{
    internal class Gaeb90ComplementingPositionInformation
    {
        public bool IsBasePosition { get; set; }
        public Position Position { get; set; }
    }
}
