// Stand-in for the host program's Dorvolia.Configuration.DataClasses.PrintOptionsConfiguration (compile-only, not served by any registry): the print settings.
namespace Dorvolia.Configuration.DataClasses;

public class PrintOptionsConfiguration
{
}
