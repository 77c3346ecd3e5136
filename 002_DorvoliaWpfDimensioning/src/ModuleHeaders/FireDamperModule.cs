/*
 * Declares the fire damper document module; its FireDamperContextView and view model are also used
 * by the fire protection valve, smoke extraction and smoke protection damper modules.
 */
using Ninject;
using Dorvolia.Glossary;
using Dorvolia.Literals;
using Dorvolia.Wpf.Dimensioning.Modules.FireDamper.ViewModels;
using Dorvolia.Wpf.Dimensioning.Modules.FireDamper.Views;
using Dorvolia.Wpf.WiSel.Base.Modules;
using Dorvolia.Wpf.Images;

namespace Dorvolia.Wpf.Dimensioning.ModuleHeaders
{
    /// <summary>
    /// Main Modul for fire dampers.
    /// </summary>
    public class FireDamperModule : DocumentModuleBase<FireDamperContextView, FireDamperContextViewModel>
    {
        /// <summary>
        /// ModuleContext.FireDamper is what separates this entry from the other modules that share
        /// its view.
        /// </summary>
        public FireDamperModule(IKernel kernel)
            : base(kernel)
        {
            this.ModuleContext = ModuleContext.FireDamper;
            this.Caption = Glossary.Dimensioning.FireDamper;
            this.ImageUri = WiImageHelper.GetImageUri("Svg/Menu/Neu/brandschutzklappe.svg");
        }
    }
}
