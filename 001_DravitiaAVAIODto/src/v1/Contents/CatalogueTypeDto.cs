using Newtonsoft.Json;

namespace Dravitia.AVA.IO.Dto.v1.Contents
{
    /// <summary>
    /// Describes what this catalogue represents. This information is intended for the end user as
    /// it has no impact on processing/negotiation/billing. If in doubt, specify "Unknown"
    /// </summary>
    [JsonConverter(typeof(DefaultValueFallbackStringEnumConverter))]
    public enum CatalogueTypeDto
    {
        /// <summary>
        /// Will be chosen if the originating system doesn't distinguish between catalogue types
        /// </summary>
        Unknown,

        /// <summary>
        /// Property or construction area related to the respective element. The Reference should contain a site or area number
        /// </summary>
        Location,

        /// <summary>
        /// Cost unit in accordance with DIN276. The Reference can contain the AKS ordinal number
        /// </summary>
        DIN276,

        /// <summary>
        /// Internal cost unit of the buyer. For example used to indicate who is supposed to pay this position/group at the end
        /// </summary>
        CostUnit,

        /// <summary>
        /// Part of the construction/order type/divison, e.g. Plumvery, Electrics, Pipers ...
        /// </summary>
        WorkCategory,

        /// <summary>
        /// Renaming any member changes its JSON name and breaks data already written.
        /// </summary>
        OenormB1801CostGroup,

        BIM,

        /// <summary>
        /// Allows to group attachment(s) under this Catalogue-Element.
        /// </summary>
        Attachment
    }
}
