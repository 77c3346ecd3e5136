// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.LouvreDamper.LouvreDamperProperties (compile-only, not served by any registry): the ids of the louvre damper properties the geometry panel answers for; 0 stands for the general values.
namespace Dorvolia.Logic.Dimensioning.Contracts.LouvreDamper;

public static class LouvreDamperProperties
{
    public const int DefaultId = 0;
    public const int WidthId = Property.Width;
    public const int HeightId = Property.Height;
    public const int LengthId = Property.Length;
}
