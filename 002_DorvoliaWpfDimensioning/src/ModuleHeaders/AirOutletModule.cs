/*
 * Declares the air outlet document module, pairing AirOutletContextView with
 * AirOutletContextViewModel through DocumentModuleBase.
 */
using Ninject;
using Dorvolia.Glossary;
using Dorvolia.Literals;
using Dorvolia.Wpf.Dimensioning.Modules.AirOutlet.ViewModels;
using Dorvolia.Wpf.Dimensioning.Modules.AirOutlet.Views;
using Dorvolia.Wpf.WiSel.Base.Modules;
using Dorvolia.Wpf.Images;

namespace Dorvolia.Wpf.Dimensioning.ModuleHeaders
{
    /// <summary>
    /// Main Modul for air outlets.
    /// </summary>
    public class AirOutletModule : DocumentModuleBase<AirOutletContextView, AirOutletContextViewModel>
    {
        /// <summary>
        /// Passes the Ninject kernel to the base, then sets ModuleContext.AirOutlet, the
        /// Dimensioning glossary caption and the menu icon from the Neu subfolder.
        /// </summary>
        public AirOutletModule(IKernel kernel)
            : base(kernel)
        {
            this.ModuleContext = ModuleContext.AirOutlet;
            this.Caption = Glossary.Dimensioning.AirOutlets;
            this.ImageUri = WiImageHelper.GetImageUri("Svg/Menu/Neu/luftdurchlass.svg");
        }
    }
}
