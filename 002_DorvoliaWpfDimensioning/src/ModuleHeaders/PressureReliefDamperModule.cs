using Ninject;
using Dorvolia.Glossary;
using Dorvolia.Literals;
using Dorvolia.Wpf.Dimensioning.Modules.LouvreDamper.ViewModels;
using Dorvolia.Wpf.Dimensioning.Modules.LouvreDamper.Views;
using Dorvolia.Wpf.Images;
using Dorvolia.Wpf.WiSel.Base.Modules;

namespace Dorvolia.Wpf.Dimensioning.ModuleHeaders;

/// <summary>
/// Module für Überdruckjalousien
/// </summary>
public class PressureReliefDamperModule : DocumentModuleBase<LouvreDamperContextView, LouvreDamperContextViewModel>
{
    /// <summary>
    /// Reuses the louvre damper view and view model; ModuleContext.PressureReliefDamper sets
    /// it apart from the other louvre modules.
    /// </summary>
    public PressureReliefDamperModule(IKernel kernel)
        : base(kernel)
    {
        this.ModuleContext = ModuleContext.PressureReliefDamper;
        this.Caption = Glossary.Dimensioning.PressureReliefDamper;
        this.ImageUri = WiImageHelper.GetImageUri("Svg/Menu/Neu/ueberdruckjalousie.svg");
    }
}
