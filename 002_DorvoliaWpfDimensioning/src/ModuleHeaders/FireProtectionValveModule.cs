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
    /// Main Modul for fire protection valves.
    /// </summary>
    public class FireProtectionValveModule : DocumentModuleBase<FireDamperContextView, FireDamperContextViewModel>
    {
        /// <summary>
        /// Reuses the fire damper view and view model; ModuleContext.FireProtectionValve is
        /// what tells the two modules apart.
        /// </summary>
        public FireProtectionValveModule(IKernel kernel)
            : base(kernel)
        {
            this.ModuleContext = ModuleContext.FireProtectionValve;
            this.Caption = Glossary.Dimensioning.FireProtectionValves;
            this.ImageUri = WiImageHelper.GetImageUri("Svg/Menu/Neu/brandschutzventil.svg");
        }
    }
}
