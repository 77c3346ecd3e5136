using System;
using System.CodeDom.Compiler;
using Dravitia.AVA.Contents.ServiceSpecificationContents;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents;

public static class ServiceTypeDtoExtensions
{
    [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
    public static ServiceTypeDto ConvertToDto(this ServiceType source)
    {
        ServiceTypeDto dest;
        switch (source)
        {
            case global::Dravitia.AVA.Contents.ServiceSpecificationContents.ServiceType.Regular:
                dest = ServiceTypeDto.Regular;
                break;
            case global::Dravitia.AVA.Contents.ServiceSpecificationContents.ServiceType.HourlyPaidWork:
                dest = ServiceTypeDto.HourlyPaidWork;
                break;
            default:
                throw new global::System.ArgumentOutOfRangeException(
                    nameof(source),
                    source,
                    "The value of enum ServiceType is not supported"
                );
        }

        return dest;
    }

    [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
    public static ServiceType ConvertFromDto(this ServiceTypeDto source)
    {
        ServiceType dest;
        switch (source)
        {
            case ServiceTypeDto.Regular:
                dest = global::Dravitia.AVA.Contents.ServiceSpecificationContents.ServiceType.Regular;
                break;
            case ServiceTypeDto.HourlyPaidWork:
                dest = global::Dravitia.AVA.Contents.ServiceSpecificationContents.ServiceType.HourlyPaidWork;
                break;
            default:
                throw new global::System.ArgumentOutOfRangeException(
                    nameof(source),
                    source,
                    "The value of enum ServiceTypeDto is not supported"
                );
        }

        return dest;
    }
}
