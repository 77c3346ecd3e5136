/*
 * Data carrier for a warranty length: an integer Duration and its unit.
 */
namespace Dravitia.AVA.IO.Dto.v1.Contents;

public class WarrantyDurationDto
{
    public int Duration { get; set; }

    public DurationUnitDto Unit { get; set; }
}
