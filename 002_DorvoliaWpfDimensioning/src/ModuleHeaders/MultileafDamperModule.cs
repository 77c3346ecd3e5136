using Ninject;
using Dorvolia.Glossary;
using Dorvolia.Literals;
using Dorvolia.Wpf.Dimensioning.Modules.LouvreDamper.ViewModels;
using Dorvolia.Wpf.Dimensioning.Modules.LouvreDamper.Views;
using Dorvolia.Wpf.WiSel.Base.Modules;
using Dorvolia.Wpf.Images;

namespace Dorvolia.Wpf.Dimensioning.ModuleHeaders
{
    /// <summary>
    /// Module for multileaf dampers.
    /// </summary>
    public class MultileafDamperModule : DocumentModuleBase<LouvreDamperContextView, LouvreDamperContextViewModel>
    {
        /// <summary>
        /// Reuses the louvre damper view and view model; the module is told apart only by
        /// ModuleContext.MultiLeafDamper.
        /// </summary>
        public MultileafDamperModule(IKernel kernel)
            : base(kernel)
        {
            this.ModuleContext = ModuleContext.MultiLeafDamper;
            this.Caption = Glossary.Dimensioning.MultieafDamper;
            this.ImageUri = WiImageHelper.GetImageUri("Svg/Menu/Jalousieklappe.svg");
        }
    }
}
