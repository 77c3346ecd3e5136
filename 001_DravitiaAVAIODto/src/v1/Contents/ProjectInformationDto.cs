using Dravitia.AVA.Contents;
using Dravitia.AVA.IO.Configuration;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;

namespace Dravitia.AVA.IO.Dto.v1.Contents
{
    /// <summary>
    /// The type's serialization goes through EmptyArrayDictionaryConverter rather than the default
    /// object handling, so any JSON shape change must be checked against that converter.
    /// </summary>
    [JsonConverter(typeof(EmptyArrayDictionaryConverter))]
    public class ProjectInformationDto
    {
        public PartyInformationDto Buyer { get; set; }
        public string Description { get; set; }
        public string DescriptionShort { get; set; }
        public string Name { get; set; }
        public PartyInformationDto Site { get; set; }

        /// <summary>
        /// Carries the numbering tiers; each tier is converted on its own with the same reference
        /// handler so shared objects stay linked.
        /// </summary>
        public ItemNumberSchemaDto ItemNumberSchema { get; set; }

        public string CurrencyShort { get; set; }
        public string CurrencyLong { get; set; }

        public string LabourTimeLabel { get; set; }

        /// <summary>
        /// Additional custom price components beyond <see cref="PriceComponentTypeDto.Wages"/>, <see cref="PriceComponentTypeDto.Materials"/>, <see cref="PriceComponentTypeDto.Plant"/>, and <see cref="PriceComponentTypeDto.Miscellaneous"/>.
        /// Will be ignored if specified on export.
        /// </summary>
        public List<string> PriceComponents { get; set; }

        /// <summary>
        /// Additional custom price components and their type. Only relevant for import. Will be ignored if specified on export.
        ///
        /// If not provided, defaults to <see cref="PriceComponentTypeDto.Unknown"/>.
        /// </summary>
        [ReadOnly(true)]
        public Dictionary<string, PriceComponentTypeDto> PriceComponentTypes { get; set; }

        /// <summary>
        /// Plain flags copied as is; a missing JSON value leaves them false.
        /// </summary>
        public bool BidderCommentAllowed { get; set; }
        public bool SideOffersAllowed { get; set; }

        /// <summary>
        /// When this project has <see cref="SpecialAwardKind"/> different from <see cref="SpecialAwardKindDto.Regular"/> than it is recommended to alwayse explicitly specify its <see cref="AwardType"/>
        /// This prevents errors in the special award processing.
        /// </summary>
        public AwardTypeDto AwardType { get; set; }

        public SpecialAwardKindDto SpecialAwardKind { get; set; }

        /// <summary>
        /// Parties listed here and in Buyer or Site may be the same object; conversion through one
        /// handler keeps that link instead of making copies.
        /// </summary>
        public List<PartyInformationDto> Requesters { get; set; }

        public List<PartyInformationDto> NotificationSites { get; set; }
    }
}
