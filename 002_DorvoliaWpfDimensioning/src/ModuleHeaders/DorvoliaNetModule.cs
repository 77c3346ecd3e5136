using Ninject;
using Dorvolia.Glossary;
using Dorvolia.Literals;
using Dorvolia.Wpf.Dimensioning.Modules.DorvoliaNet.ViewModels;
using Dorvolia.Wpf.Dimensioning.Modules.DorvoliaNet.Views;
using Dorvolia.Wpf.WiSel.Base.Modules;
using Dorvolia.Wpf.Images;

namespace Dorvolia.Wpf.Dimensioning.ModuleHeaders;

/// <summary>
/// Main Modul for Dorvolia Net.
/// </summary>
public class DorvoliaNetModule : DocumentModuleBase<DorvoliaNetContextView, DorvoliaNetContextViewModel>
{
    /// <summary>
    /// Menu entry for DorvoliaNet, using its own context view and view model.
    /// </summary>
    public DorvoliaNetModule(IKernel kernel)
        : base(kernel)
    {
        this.ModuleContext = ModuleContext.DorvoliaNet;
        this.Caption = Glossary.Dimensioning.DorvoliaNet;
        this.ImageUri = WiImageHelper.GetImageUri("Svg/Menu/Neu/gebaeudesystemtechnik.svg");
    }
}
