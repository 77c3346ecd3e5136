// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.DataClasses.Octave (compile-only, not served by any registry): sound levels per octave band, 63 Hz to 8 kHz.
namespace Dorvolia.Logic.Dimensioning.Contracts.DataClasses;

public class Octave : System.Collections.ObjectModel.ObservableCollection<double>
{
    public static IReadOnlyList<int> Frequencies { get; } = new[] { 63, 125, 250, 500, 1000, 2000, 4000, 8000 };
    public Octave() { }
    public Octave(IEnumerable<double> levels) : base(levels) { }
    public List<double> PressureLevels => this.ToList();
    public bool IsEmpty => Count == 0 || this.All(level => level == 0);
    public static int IndexForFrequency(int frequency) => Frequencies.ToList().IndexOf(frequency);
    public void CopyFrom(IEnumerable<double> levels) { var copy = levels.ToList(); Clear(); foreach (var level in copy) Add(level); }
}
