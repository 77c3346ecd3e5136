/*
 * Binds a contact list view model and a contact detail view model under one document module,
 * exposes them under their contact-specific types, and answers navigation by selecting the contact
 * whose Id matches the navigation target.
 */
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.Contact.ViewModels
{
    public class ContactContextViewModel : BaseContextEntityViewModel<ContactEntity, ContactEntity>
    {
        public ContactContextViewModel(IDocumentModule module, ContactListViewModel listViewModel, ContactDetailViewModel detailViewModel)
            : base(module, listViewModel, detailViewModel)
        {
        }

        /// <summary>
        /// The getter casts the base ListViewModel, so assigning any other list view model type to
        /// the base property makes this getter throw InvalidCastException.
        /// </summary>
        public ContactListViewModel ContactListViewModel
        {
            get => (ContactListViewModel)ListViewModel;
            set => ListViewModel = value;
        }

        public ContactDetailViewModel ContactDetailViewModel
        {
            get => (ContactDetailViewModel)DetailViewModel;
            set => DetailViewModel = value;
        }

        public override void OnNavigationParameterChanged()
        {
            if (NavigationParameter is null) return;

            // Only a plain navigation (Action None) with a target id changes the selection; any
            // other action, or a missing target id, leaves the selection as it is.
            if (NavigationParameter.Action == NavigationAction.None)
            {
                if (NavigationParameter.TargetId != null)
                    ListEntityViewModel
                        .SelectFirstOrDefault(s => s.Id == NavigationParameter.TargetId.Value);
            }
        }
    }

}
