using Riok.Mapperly.Abstractions;
using System.CodeDom.Compiler;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents
{
    [Mapper]
    public static partial class HoldOutDurationUnitDtoExtensions
    {
        [UserMapping(Default = true)]
        [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        public static HoldOutDurationUnitDto ConvertToDto(this global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutDurationUnit source)
        {
            global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutDurationUnitDto destination;
            switch (source)
            {
                case global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutDurationUnit.Unknown:
                    destination = global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutDurationUnitDto.Unknown;
                    break;
                case global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutDurationUnit.Minutes:
                    destination = global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutDurationUnitDto.Minutes;
                    break;
                case global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutDurationUnit.Hours:
                    destination = global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutDurationUnitDto.Hours;
                    break;
                case global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutDurationUnit.Days:
                    destination = global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutDurationUnitDto.Days;
                    break;
                case global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutDurationUnit.Weeks:
                    destination = global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutDurationUnitDto.Weeks;
                    break;
                case global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutDurationUnit.Months:
                    destination = global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutDurationUnitDto.Months;
                    break;
                default:
                    throw new global::System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum HoldOutDurationUnit is not supported");
            }
            return destination;
        }

        [UserMapping(Default = true)]
        [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        public static global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutDurationUnit ConvertFromDto(this HoldOutDurationUnitDto source)
        {
            global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutDurationUnit destination;
            switch (source)
            {
                case global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutDurationUnitDto.Unknown:
                    destination = global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutDurationUnit.Unknown;
                    break;
                case global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutDurationUnitDto.Minutes:
                    destination = global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutDurationUnit.Minutes;
                    break;
                case global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutDurationUnitDto.Hours:
                    destination = global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutDurationUnit.Hours;
                    break;
                case global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutDurationUnitDto.Days:
                    destination = global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutDurationUnit.Days;
                    break;
                case global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutDurationUnitDto.Weeks:
                    destination = global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutDurationUnit.Weeks;
                    break;
                case global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutDurationUnitDto.Months:
                    destination = global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutDurationUnit.Months;
                    break;
                default:
                    throw new global::System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum HoldOutDurationUnitDto is not supported");
            }
            return destination;
        }
    }
}
