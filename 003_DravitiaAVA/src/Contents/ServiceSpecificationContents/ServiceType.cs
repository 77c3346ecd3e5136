/*
 * Regular is zero, so an unset service type reads as Regular.
 */
namespace Dravitia.AVA.Contents.ServiceSpecificationContents
{
    public enum ServiceType
    {
        Regular,
        HourlyPaidWork
    }
}
