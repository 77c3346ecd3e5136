// Stand-in for the host program's Dorvolia.Logic.Automation.Contracts.ITcpHelper (compile-only, not served by any registry): talks to the automation client.
namespace Dorvolia.Logic.Automation.Contracts;

public interface ITcpHelper
{
    bool AnyActiveListenerOnPort(int port);
}
