/*
 * Plain data carrier for a key: one required integer and two optional integers.
 */
namespace Dravitia.AVA.IO.Dto.v1.Contents;

public class STLBKeyDto
{
    public int ArtIdentifier { get; set; }

    public int? ArtIndex { get; set; }

    public int? KindIdentifier { get; set; }
}
