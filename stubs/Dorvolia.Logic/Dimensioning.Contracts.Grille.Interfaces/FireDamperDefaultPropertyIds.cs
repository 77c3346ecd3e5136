// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.Grille.Interfaces.FireDamperDefaultPropertyIds (compile-only, not served by any registry): the ids of the fire damper sizes (width 53, height 54, as the fire damper filter raises them).
namespace Dorvolia.Logic.Dimensioning.Contracts.Grille.Interfaces;

public enum FireDamperDefaultPropertyIds
{
    Width = 53,
    Height = 54
}
