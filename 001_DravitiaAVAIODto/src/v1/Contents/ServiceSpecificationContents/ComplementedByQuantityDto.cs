using System;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents
{
    /// <summary>
    /// Exchange format for the <see cref="Dravitia.AVA.Contents.ServiceSpecificationContents.ComplementedByQuantity"/> type
    /// </summary>
    public class ComplementedByQuantityDto
    {
        /// <summary>
        /// The quantity
        /// </summary>
        public decimal Quantity { get; set; }

        /// <summary>
        /// The id of the complementing position
        /// </summary>
        public Guid? ComplementingPositionId { get; set; }
    }
}
