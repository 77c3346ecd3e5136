/*
 * Declares the options document module, pairing OptionsContextView with OptionsContextViewModel
 * through DocumentModuleBase.
 */
using Ninject;
using Dorvolia.Glossary;
using Dorvolia.Literals;
using Dorvolia.Wpf.Dimensioning.Modules.Options.ViewModels;
using Dorvolia.Wpf.Dimensioning.Modules.Options.Views;
using Dorvolia.Wpf.WiSel.Base.Modules;
using Dorvolia.Wpf.Images;

namespace Dorvolia.Wpf.Dimensioning.ModuleHeaders
{
    /// <summary>
    /// Main Modul for options.
    /// </summary>
    public class OptionsModule : DocumentModuleBase<OptionsContextView, OptionsContextViewModel>
    {
        /// <summary>
        /// Unlike most module headers here, the caption comes from the WiSel menu glossary rather
        /// than the Dimensioning one; context and icon are set as in the others.
        /// </summary>
        public OptionsModule(IKernel kernel)
            : base(kernel)
        {
            this.ModuleContext = ModuleContext.Options;
            this.Caption = Glossary.WiSel.Menu_Options;
            this.ImageUri = WiImageHelper.GetImageUri("Svg/Menu/Neu/einstellungen.svg");
        }
    }
}
