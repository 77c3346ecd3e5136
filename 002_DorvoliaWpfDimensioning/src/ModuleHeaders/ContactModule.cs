using Ninject;
using Dorvolia.Glossary;
using Dorvolia.Literals;
using Dorvolia.Wpf.Dimensioning.Modules.Contact.ViewModels;
using Dorvolia.Wpf.Dimensioning.Modules.Contact.Views;
using Dorvolia.Wpf.WiSel.Base.Modules;
using Dorvolia.Wpf.Images;

namespace Dorvolia.Wpf.Dimensioning.ModuleHeaders
{
    /// <summary>
    /// Main Modul for contacts.
    /// </summary>
    public class ContactModule : DocumentModuleBase<ContactContextView, ContactContextViewModel>
    {
        /// <summary>
        /// Menu entry that opens the contacts document, identified by ModuleContext.Contact.
        /// </summary>
        public ContactModule(IKernel kernel)
            : base(kernel)
        {
            this.ModuleContext = ModuleContext.Contact;
            this.Caption = Glossary.Dimensioning.Contacts;
            this.ImageUri = WiImageHelper.GetImageUri("Svg/Menu/Neu/kontakte.svg");
        }
    }
}
