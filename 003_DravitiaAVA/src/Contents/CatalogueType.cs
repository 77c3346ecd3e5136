/*
 * Kinds of catalogue; Unknown, the zero value, is the default.
 */
namespace Dravitia.AVA.Contents
{
    public enum CatalogueType
    {
        Unknown,
        Location,
        DIN276,
        CostUnit,
        WorkCategory,
        OenormB1801CostGroup,
        BIM,
        Attachment
    }
}
