/*
 * Defines OenormPropertiesDto, an origin code with one free-text flag.
 */
namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents
{
    public class OenormPropertiesDto
    {
        public OenormOriginCodeDto OriginCode { get; set; }
        public bool OpeningTextIsFreeText { get; set; }
    }
}
