/*
 * Declares the weather resistant combi module, reusing the louvre damper view and view model, as
 * the multileaf, pressure relief and weather resistant louvre modules also do.
 */
using Ninject;
using Dorvolia.Glossary;
using Dorvolia.Literals;
using Dorvolia.Wpf.Dimensioning.Modules.LouvreDamper.ViewModels;
using Dorvolia.Wpf.Dimensioning.Modules.LouvreDamper.Views;
using Dorvolia.Wpf.Images;
using Dorvolia.Wpf.WiSel.Base.Modules;

namespace Dorvolia.Wpf.Dimensioning.ModuleHeaders;

public class WeatherResistCombiModule : DocumentModuleBase<LouvreDamperContextView, LouvreDamperContextViewModel>
{
    /// <summary>
    /// Shares the wsg icon with WeatherResistantLouvreModule; only the context and the WiSel
    /// caption differ.
    /// </summary>
    public WeatherResistCombiModule(IKernel kernel)
        : base(kernel)
    {
        this.ModuleContext = ModuleContext.WeatherResistCombi;
        this.Caption = Glossary.WiSel.Menu_WeatherResistCombi;
        this.ImageUri = WiImageHelper.GetImageUri("Svg/Menu/Neu/wsg.svg");
    }
}
