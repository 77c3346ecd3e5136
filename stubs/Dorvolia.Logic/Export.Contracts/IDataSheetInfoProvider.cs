// Stand-in for the host program's Dorvolia.Logic.Export.Contracts.IDataSheetInfoProvider (compile-only, not served by any registry): provides data sheet texts.
namespace Dorvolia.Logic.Export.Contracts;

public interface IDataSheetInfoProvider
{
    string SurchargeText(int priceList);
}
