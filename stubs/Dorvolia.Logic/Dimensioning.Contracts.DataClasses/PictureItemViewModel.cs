// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.DataClasses.PictureItemViewModel (compile-only, not served by any registry): the picture of a product in a module's drawing panel.
namespace Dorvolia.Logic.Dimensioning.Contracts.DataClasses;

public class PictureItemViewModel
{
    public PictureItemViewModel(ModuleContext moduleContext, Uri pictureUri) { ModuleContext = moduleContext; PictureUri = pictureUri; }
    public ModuleContext ModuleContext { get; }
    public Uri PictureUri { get; }
}
