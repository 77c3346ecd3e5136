/*
 * Unspecified, value zero, is the default when no kind is set.
 */
namespace Dravitia.AVA.Contents
{
    public enum SpecialAwardKind
    {
        Unspecified,
        MaintenanceContract,
        OutlineContract,
        OutlineForMaintenanceContract
    }
}
