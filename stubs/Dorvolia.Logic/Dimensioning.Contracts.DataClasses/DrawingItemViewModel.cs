// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.DataClasses.DrawingItemViewModel (compile-only, not served by any registry): the 3D drawing of a product in a module's drawing panel.
namespace Dorvolia.Logic.Dimensioning.Contracts.DataClasses;

public class DrawingItemViewModel : IDisposable
{
    public DrawingItemViewModel(ModuleContext moduleContext, System.IO.MemoryStream geometryAndMaterials) { ModuleContext = moduleContext; GeometryAndMaterials = geometryAndMaterials; }
    public ModuleContext ModuleContext { get; }
    public System.IO.MemoryStream GeometryAndMaterials { get; }
    public AirOutletArrangement Arrangement { get; set; }
    public Room Room { get; set; }
    public DisplayType DisplayType { get; set; }
    public bool ZoomFitAfterDrawing { get; set; }
    public double DistanceBetweenDuplicates { get; set; }
    public int SplitterThickness { get; set; }
    public int Width { get; set; }
    public int Height { get; set; }
    public int Length { get; set; }
    public void Dispose() => GeometryAndMaterials?.Dispose();
}
