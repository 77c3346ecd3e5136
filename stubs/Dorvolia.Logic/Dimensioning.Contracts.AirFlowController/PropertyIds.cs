// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.AirFlowController.PropertyIds (compile-only, not served by any registry): the ids of air flow controller product properties the air technology panel answers for; 0 stands for the general values.
using Dorvolia.Literals;

namespace Dorvolia.Logic.Dimensioning.Contracts.AirFlowController;

public enum PropertyIds
{
    Environment = 0,
    Width = FilterProperty.Width,
    Vmin = 111,
    Vmax = 112,
    Pmin = 114,
    Pmax = 115,
    UControlMin = 116,
    UControlMax = 117,
    LevelAboveSea = 118
}
