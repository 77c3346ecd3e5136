// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.GeneralPositionInfo (compile-only, not served by any registry): the position data a product carries into a project.
namespace Dorvolia.Logic.Dimensioning.Contracts;

public class GeneralPositionInfo : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler PropertyChanged;
    public string PositionNumber { get; set; }
}
