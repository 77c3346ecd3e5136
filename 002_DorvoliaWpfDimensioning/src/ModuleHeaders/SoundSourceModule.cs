using Ninject;
using Dorvolia.Glossary;
using Dorvolia.Literals;
using Dorvolia.Wpf.Dimensioning.Modules.SoundSources.ViewModels;
using Dorvolia.Wpf.Dimensioning.Modules.SoundSources.Views;
using Dorvolia.Wpf.WiSel.Base.Modules;
using Dorvolia.Wpf.Images;

namespace Dorvolia.Wpf.Dimensioning.ModuleHeaders
{
    /// <summary>
    /// Main Modul for sound sources.
    /// </summary>
    public class SoundSourceModule : DocumentModuleBase<SoundSourcesContextView, SoundSourcesContextViewModel>
    {
        /// <summary>
        /// Sound sources are registered under ModuleContext.SoundSource, not a context
        /// named after sound sources.
        /// </summary>
        public SoundSourceModule(IKernel kernel)
            : base(kernel)
        {
                this.ModuleContext = ModuleContext.SoundSource;
                this.Caption = Glossary.Dimensioning.SoundSource;
                this.ImageUri = WiImageHelper.GetImageUri("Svg/Menu/Neu/schallquellen.svg");
        }
    }
}
