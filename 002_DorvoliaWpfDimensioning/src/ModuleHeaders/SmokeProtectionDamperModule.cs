/*
 * Declares the smoke protection damper module on top of the shared fire damper view and view
 * model, taking its caption from the WiSel menu glossary.
 */
using Ninject;
using Dorvolia.Glossary;
using Dorvolia.Literals;
using Dorvolia.Wpf.Dimensioning.Modules.FireDamper.ViewModels;
using Dorvolia.Wpf.Dimensioning.Modules.FireDamper.Views;
using Dorvolia.Wpf.Images;
using Dorvolia.Wpf.WiSel.Base.Modules;

namespace Dorvolia.Wpf.Dimensioning.ModuleHeaders;

public class SmokeProtectionDamperModule : DocumentModuleBase<FireDamperContextView, FireDamperContextViewModel>
{
	/// <summary>
	/// ModuleContext.SmokeProtectionDamper distinguishes this entry from the other modules built on
	/// the fire damper view.
	/// </summary>
	public SmokeProtectionDamperModule(IKernel kernel)
		: base(kernel)
	{
		this.ModuleContext = ModuleContext.SmokeProtectionDamper;
		this.Caption = Glossary.WiSel.Menu_SmokeProtectionDamper;
		this.ImageUri =WiImageHelper.GetImageUri("Svg/Menu/Neu/rauchschutzklappe.svg");
	}
}
