/*
 * Declares the menu document module for air flow controllers, pairing AirFlowControllerContextView
 * with its view model through DocumentModuleBase. Its caption is the glossary's volume flow
 * controller entry rather than a text named after the class.
 */
using Ninject;
using Dorvolia.Glossary;
using Dorvolia.Literals;
using Dorvolia.Wpf.Dimensioning.Modules.AirFlowController.Views;
using Dorvolia.Wpf.Dimensioning.Modules.AirFlowController.ViewModels;
using Dorvolia.Wpf.WiSel.Base.Modules;
using Dorvolia.Wpf.Images;

namespace Dorvolia.Wpf.Dimensioning.ModuleHeaders
{
    /// <summary>
    /// Main Modul for air flow controllers.
    /// </summary>
    public class AirFlowControllerModule : DocumentModuleBase<AirFlowControllerContextView, AirFlowControllerContextViewModel>
    {
        /// <summary>
        /// Hands the Ninject kernel to the base, then sets only module identity and menu display:
        /// context, caption and icon.
        /// </summary>
        public AirFlowControllerModule(IKernel kernel)
            : base(kernel)
        {
            this.ModuleContext = ModuleContext.AirFlowController;
            this.Caption = Glossary.Dimensioning.VolumeFlowController;
            this.ImageUri = WiImageHelper.GetImageUri("Svg/Menu/Volumenstromregler.svg");
        }
    }
}
