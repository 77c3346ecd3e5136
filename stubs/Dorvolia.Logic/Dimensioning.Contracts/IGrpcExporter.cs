// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.IGrpcExporter (compile-only, not served by any registry): exports products to the BIM service.
namespace Dorvolia.Logic.Dimensioning.Contracts;

public interface IGrpcExporter
{
    void Export(object parameter);
}
