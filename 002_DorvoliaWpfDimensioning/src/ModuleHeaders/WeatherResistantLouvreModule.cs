/*
 * Declares the weather resistant louvre module on the shared louvre damper view and view model.
 */
using Ninject;
using Dorvolia.Glossary;
using Dorvolia.Literals;
using Dorvolia.Wpf.Dimensioning.Modules.LouvreDamper.ViewModels;
using Dorvolia.Wpf.Dimensioning.Modules.LouvreDamper.Views;
using Dorvolia.Wpf.WiSel.Base.Modules;
using Dorvolia.Wpf.Images;

namespace Dorvolia.Wpf.Dimensioning.ModuleHeaders;

public class WeatherResistantLouvreModule : DocumentModuleBase<LouvreDamperContextView, LouvreDamperContextViewModel>
{
    /// <summary>
    /// Uses the same wsg.svg icon as WeatherResistCombiModule, so
    /// ModuleContext.WeatherResistantLouvre and the Dimensioning caption are what set the two
    /// apart.
    /// </summary>
    public WeatherResistantLouvreModule(IKernel kernel)
        : base(kernel)
    {
        this.ModuleContext = ModuleContext.WeatherResistantLouvre;
        this.Caption = Glossary.Dimensioning.WeatherResistantLouvre;
        this.ImageUri = WiImageHelper.GetImageUri("Svg/Menu/Neu/wsg.svg");
    }
}
