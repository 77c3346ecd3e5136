/*
 * Data carrier pairing a reference type and reference string with a nested STLBReferenceDto.
 */
namespace Dravitia.AVA.IO.Dto.v1.Contents;

public class StandardizedDescriptionDto
{
    public StandardReferenceTypeDto StandardReferenceType { get; set; }

    public string StandardReference { get; set; }

    public STLBReferenceDto STLBReference { get; set; }
}
