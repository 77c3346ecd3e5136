// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Project.PositionNrComparer (compile-only, not served by any registry): compares position numbers part by part, numeric parts by value.
namespace Dorvolia.Logic.Dimensioning.Project;

public class PositionNrComparer : IPositionNrComparer
{
    public int Compare(string x, string y)
    {
    var xs = (x ?? string.Empty).Split('.');
    var ys = (y ?? string.Empty).Split('.');
    for (var i = 0; i < Math.Min(xs.Length, ys.Length); i++)
    {
    var result = int.TryParse(xs[i], out var a) && int.TryParse(ys[i], out var b) ? a.CompareTo(b) : string.CompareOrdinal(xs[i], ys[i]);
    if (result != 0) return result;
    }
    return xs.Length.CompareTo(ys.Length);
    }
}
