using System;
using System.Collections.Generic;
using Dravitia.AVA.IO.Dto.v1.Contents;

namespace Dravitia.AVA.IO.Dto.v1
{
    public class ProjectDto
    {
        /// <summary>
        /// The project's Guid Id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Defines the accuracy of prices. Default is 3
        /// </summary>
        public int PriceAccuracy { get; set; } = 3;
        /// <summary>
        /// Defines the accuracy of unit prices. Can be null, in that case the value of <see cref="PriceAccuracy"/> is used for unit prices as well
        /// </summary>
        public int? UnitPriceAccuracy { get; set; }

        /// <summary>
        /// If set, every item total of items will be adjusted in such way that it matches exactly the quantity times unit price.
        /// For example, if an item has a quantity of 3, an item total of 5.11 and a unit price of 1.7, no fitting unit price can
        /// be exported for GAEB DA XML, because 3 times 1.7 is 5.1 instead of 5.11. In that case ForceStrictTotals means that the unit price
        /// is offset to 1.71666666666666666666 in rounded representation (as output in GAEB DA XML representation). 
        /// </summary>
        public bool ForceStrictTotals { get; set; } = true;

        /// <summary>
        /// Determines the rounding when exporting unit prices. For example, if a unit price is 4.236, a normal rounding
        /// will export the unit price as 4.24, if floor is used, it's 4.23, if ceiling is used, it's 4.24.
        /// </summary>
        public PriceRoundingModeDto PriceRoundingMode { get; set; } = Dravitia.AVA.Abstracts.PriceRoundingMode.Normal.ConvertToDto();

        /// <summary>
        /// Project General Information
        /// </summary>
        public ProjectInformationDto? ProjectInformation { get; set; }

        /// <summary>
        /// List of ServiceSpecificationModels
        /// </summary>
        public List<ServiceSpecificationDto>? ServiceSpecifications { get; set; }

        /// <summary>
        /// If a project was imported from GAEB DA XML, this Id is almost identical to ProjectId, unless
        /// the GAEB DA File Ids were altered since the last export.
        /// </summary>
        public string? GaebXmlId { get; set; }
    }
}
