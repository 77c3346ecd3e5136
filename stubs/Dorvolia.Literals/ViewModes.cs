// Stand-in for the host program's Dorvolia.Literals.ViewModes (compile-only, not served by any registry): the modes a screen is shown in; flags, so several can be set.
namespace Dorvolia.Literals;

[Flags] public enum ViewModes
{
    None = 0,
    Add = 1,
    AdvertisementForClient = 2,
    Both = 4,
    Copy = 8,
    CreateNewEntity = 16,
    DetailView = 32,
    Dimensioning = 64,
    Display = 128,
    Edit = 256,
    FullView = 512,
    ListEntity = 1024,
    MarkModifiedSubmitAndCancel = 2048,
    Modify = 4096,
    New = 8192,
    Read = 16384,
    ReadOnly = 32768,
    Search = 65536,
    View = 131072
}
