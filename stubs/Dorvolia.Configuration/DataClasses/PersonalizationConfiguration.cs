// Stand-in for the host program's Dorvolia.Configuration.DataClasses.PersonalizationConfiguration (compile-only, not served by any registry): the user's own data.
namespace Dorvolia.Configuration.DataClasses;

public class PersonalizationConfiguration
{
    public string Logo { get; set; }
    public long? OwnContactId { get; set; }
    public long? OwnContactPersonId { get; set; }
}
