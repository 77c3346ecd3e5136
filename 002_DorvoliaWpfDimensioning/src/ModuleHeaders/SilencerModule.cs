/*
 * Declares the silencer document module; its view comes from the SilencerSelection views
 * namespace, while the view model comes from Silencer.ViewModels.
 */
using Ninject;
using Dorvolia.Glossary;
using Dorvolia.Literals;
using Dorvolia.Wpf.Dimensioning.Modules.Silencer.ViewModels;
using Dorvolia.Wpf.Dimensioning.Modules.SilencerSelection.Views;
using Dorvolia.Wpf.Images;
using Dorvolia.Wpf.WiSel.Base.Modules;

namespace Dorvolia.Wpf.Dimensioning.ModuleHeaders;

/// <summary>
/// Haupt-Modul für Schalldämpfer
/// </summary>
public class SilencerModule : DocumentModuleBase<SilencerContextView, SilencerContextViewModel>
{
	/// <summary>
	/// Passes the kernel to the base and sets ModuleContext.Silencer, the caption and the
	/// schalldaempfer icon.
	/// </summary>
	public SilencerModule(IKernel kernel)
		: base(kernel)
	{
        this.ModuleContext = ModuleContext.Silencer;
        this.Caption = Glossary.Dimensioning.Silencer;
        this.ImageUri = WiImageHelper.GetImageUri("Svg/Menu/Neu/schalldaempfer.svg");
    }
}
