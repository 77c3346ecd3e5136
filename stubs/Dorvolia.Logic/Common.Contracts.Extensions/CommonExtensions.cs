// Stand-in for the host program's Dorvolia.Logic.Common.Contracts.Extensions.CommonExtensions (compile-only, not served by any registry): TEMP
namespace Dorvolia.Logic.Common.Contracts.Extensions;

public static class CommonExtensions
{
}
