using Riok.Mapperly.Abstractions;
using System.CodeDom.Compiler;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents
{
    [Mapper]
    public static partial class HoldOutTypeDtoExtensions
    {
        [UserMapping(Default = true)]
        [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        public static HoldOutTypeDto ConvertToDto(this global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutType source)
        {
            global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutTypeDto destination;
            switch (source)
            {
                case global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutType.Unknown:
                    destination = global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutTypeDto.Unknown;
                    break;
                case global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutType.Base:
                    destination = global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutTypeDto.Base;
                    break;
                case global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutType.Extension:
                    destination = global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutTypeDto.Extension;
                    break;
                case global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutType.Rent:
                    destination = global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutTypeDto.Rent;
                    break;
                default:
                    throw new global::System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum HoldOutType is not supported");
            }
            return destination;
        }

        [UserMapping(Default = true)]
        [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        public static global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutType ConvertFromDto(this HoldOutTypeDto source)
        {
            global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutType destination;
            switch (source)
            {
                case global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutTypeDto.Unknown:
                    destination = global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutType.Unknown;
                    break;
                case global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutTypeDto.Base:
                    destination = global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutType.Base;
                    break;
                case global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutTypeDto.Extension:
                    destination = global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutType.Extension;
                    break;
                case global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.HoldOutTypeDto.Rent:
                    destination = global::Dravitia.AVA.Contents.ServiceSpecificationContents.HoldOutType.Rent;
                    break;
                default:
                    throw new global::System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum HoldOutTypeDto is not supported");
            }
            return destination;
        }
    }
}
