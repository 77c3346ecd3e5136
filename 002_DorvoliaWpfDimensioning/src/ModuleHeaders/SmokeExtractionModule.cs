using Ninject;
using Dorvolia.Glossary;
using Dorvolia.Literals;
using Dorvolia.Wpf.Dimensioning.Modules.FireDamper.ViewModels;
using Dorvolia.Wpf.Dimensioning.Modules.FireDamper.Views;
using Dorvolia.Wpf.Images;
using Dorvolia.Wpf.WiSel.Base.Modules;

namespace Dorvolia.Wpf.Dimensioning.ModuleHeaders;

/// <summary>
/// Module für Entrauchungsklappen
/// </summary>
public class SmokeExtractionModule : DocumentModuleBase<FireDamperContextView, FireDamperContextViewModel>
{
    /// <summary>
    /// Reuses the fire damper view and view model; ModuleContext.SmokeExtractionDamper is what sets
    /// this module apart.
    /// </summary>
    public SmokeExtractionModule(IKernel kernel)
        : base(kernel)
    {
        this.ModuleContext = ModuleContext.SmokeExtractionDamper;
        this.Caption = Glossary.Dimensioning.SmokeExtractor;
        this.ImageUri = WiImageHelper.GetImageUri("Svg/Menu/Neu/entrauchungsklappe.svg");
    }
}
