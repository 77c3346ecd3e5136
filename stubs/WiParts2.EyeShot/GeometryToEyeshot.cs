// Stand-in for the CAD renderer library's WiParts2.EyeShot.GeometryToEyeshot (compile-only, not served by any registry): turns a product into 3D entities and materials for the CAD renderer; a plain stand-in that yields no geometry.
namespace WiParts2.EyeShot;

public class GeometryToEyeshot
{
    public MemoryStream GetEntitiesAndMaterials(WiParts.Contracts.IProductInstance product) => null;
}
