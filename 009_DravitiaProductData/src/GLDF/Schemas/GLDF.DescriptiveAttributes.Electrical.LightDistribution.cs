using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Dravitia.ProductData.GLDF.Schemas
{
    [GeneratedCode("Xsd2Code", "4.4.0.7")]
    [XmlType(AnonymousType = true)]
    public enum DescriptiveAttributesElectricalLightDistribution
    {
        [XmlEnum("Laterally symmetrical narrow")]
        Laterallysymmetricalnarrow,
        [XmlEnum("Laterally symmetrical medium")]
        Laterallysymmetricalmedium,
        [XmlEnum("Laterally symmetrical wide")]
        Laterallysymmetricalwide,
        [XmlEnum("Symmetrical in each quadrant")]
        Symmetricalineachquadrant,
        [XmlEnum("Symmetric about 0-180 plane")]
        Symmetricabout0180plane,
        [XmlEnum("Symmetric about 90-270 plane")]
        Symmetricabout90270plane,
        Asymmetrical,
        [XmlEnum("Asymmetrical flood")]
        Asymmetricalflood,
        [XmlEnum("Asymmetrical wide flood")]
        Asymmetricalwideflood,
        [XmlEnum("Diffuse half spherical")]
        Diffusehalfspherical,
        [XmlEnum("Diffuse full spherical")]
        Diffusefullspherical,
        Direct,
        Indirect,
        [XmlEnum("Direct indirect")]
        Directindirect,
        Other,
    }
}
