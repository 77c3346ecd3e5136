// Stand-in for the host program's Dorvolia.Logic.Automation.Contracts.IAutomationService (compile-only, not served by any registry): the automation interface of the host.
namespace Dorvolia.Logic.Automation.Contracts;

public interface IAutomationService
{
    void Restart();
}
