/*
 * Edits one project entity and coordinates the views around it: the project's contacts, a position
 * tree, and a detail view model for the selected tree position. The project and its contacts are
 * loaded through DataManager. Contact pickers are filled from a separate contact manager. The tree
 * and the detail view model live in SubViewModels rather than in fields, and the tree shares this
 * DataManager. When a tree position is selected, a detail view model is built for a converted
 * instance of it. Change handlers on that instance map every edit back onto the tree's selected
 * position entity. Saves are broadcast through DefaultMessenger, so other open instances showing
 * the same project refresh or cancel their edit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using AutoMapper;
using DevExpress.Mvvm;
using DevExpress.Mvvm.Native;
using DevExpress.Mvvm.POCO;
using DevExpress.Utils;
using DevExpress.Xpf.Core;
using Microsoft.EntityFrameworkCore;
using Dorvolia.Data.EFCore.Contracts;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Glossary;
using Dorvolia.Literals;
using Dorvolia.Logic.DataManager.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.Contracts.Project;
using Dorvolia.Logic.Export.Contracts;
using Dorvolia.Wpf.Dimensioning.Core;
using Dorvolia.Wpf.Dimensioning.Modules.Project.Commands;
using Dorvolia.Wpf.WiSel.Base.Commands;
using Dorvolia.Wpf.WiSel.Base.Messages;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;
using Dorvolia.Wpf.WiSel.Contracts.DataClasses;
using AccessoryInstance = Dorvolia.Logic.Dimensioning.Contracts.DataClasses.AccessoryInstance;

namespace Dorvolia.Wpf.Dimensioning.Modules.Project.ViewModels
{
    /// <summary>
    /// The additional-info collection is exposed twice: once typed for bindings and once as a
    /// non-generic ICollection for the interface.
    /// </summary>
    public class ProjectDetailViewModel : BaseDetailEntityViewModel<ProjectEntity>,IAdditionalInfoCollectionContainer
    {

        /// <summary>
        /// A second data manager, used only to load the contact lists for the pickers.
        /// ConfigureDataRelations gives it its own ContactPersons include.
        /// </summary>
        private readonly IDimensioningDataManager contactManager;
        private readonly DetailViewModelFactory detailViewModelFactory;
        private readonly IInstanceFactory instanceFactory;
        private readonly IFilterSerializer filterSerializer;
        private readonly IProjectPositionInitializer positionInitializer;
        private readonly IProjectPositionNumberProvider positionNumberProvider;
        private readonly IPriceListProvider priceListProvider;
        private readonly IMapper autoMapper;
        public ImportCommand ImportCommand { get; set; }

        /// <summary>
        /// Casts DataManager on each read. The constructor assigns an IProjectDataManager, so the
        /// cast succeeds unless DataManager is later replaced with another type.
        /// </summary>
        public IProjectDataManager ProjectDataManager => (IProjectDataManager)DataManager;

        /// <summary>
        /// A separate manager instance whose only use here is recording the last viewed project id
        /// in OnDataSaved.
        /// </summary>
        public IProjectDataManager ProjectViewedDataManager { get; }

        public ProjectDetailViewModel(IProjectDataManager entityManager,
            IProjectDataManager projectViewedDataManager,
            IDimensioningDataManager contactManager,
            PositionTreeViewModel positionTreeViewModel,
            IDefaultCommandInitializer<ProjectEntity> commandInitializer,
            DetailViewModelFactory detailViewModelFactory,
            IInstanceFactory instanceFactory,
            IFilterSerializer filterSerializer,
            IProjectPositionInitializer positionInitializer,
            IProjectPositionNumberProvider positionNumberProvider,
            IPriceListProvider priceListProvider,
            IMapper autoMapper,
            ImportCommand importCommand

        )
        {
            // DataManager must be set before the tree is assigned and before
            // ConfigureDataRelations runs, because both read it.
            DataManager = entityManager;
            ProjectViewedDataManager = projectViewedDataManager;
            this.contactManager = contactManager;
            this.detailViewModelFactory = detailViewModelFactory;
            this.instanceFactory = instanceFactory;
            this.filterSerializer = filterSerializer;
            this.positionInitializer = positionInitializer;
            this.positionNumberProvider = positionNumberProvider;
            this.priceListProvider = priceListProvider;
            this.autoMapper = autoMapper;

            // InitializeCommands runs after this, so any command property it assigns replaces one
            // of the same name set here.
            commandInitializer.Initialize(this); // Initialisiert und füllt die Command-Property im Hintergrund auf

            // Direktzugriff erlauben
            PositionTreeViewModel = positionTreeViewModel;

            // The include rules are registered here so that every later load through either
            // manager already carries them.
            ConfigureDataRelations();
            InitializeCommands(importCommand);

            // This registration is undone by DefaultMessenger.Unregister in OnClosing.
            DefaultMessenger.Register<DataChangedMessage<ProjectEntity>>(this, OnProjectDataExternalyChanged);
        }

        private void InitializeCommands(ImportCommand importCommand)
        {
            SaveCommand = new ProjectEntitySaveCommand(this);
            // Enabled only in Display mode. NewProjectCommandExecute switches to New, which
            // disables the command again until the mode returns to Display.
            AddNewCommand = new UiDelegateCommandBase(NewProjectCommandExecute, () => ViewMode == ViewModes.Display);
            AddContactCommand = new UiDelegateCommandBase(AddContact, AddContactCommandCanExecute);
            // Same conditions as AddContactCommandCanExecute, plus a project contact must be
            // selected.
            DeleteContactCommand = new UiDelegateCommandBase(DeleteContact, () => !ReadOnly && ViewMode.HasAnyFlag(ViewModes.Edit, ViewModes.New) && SelectedProjectContact != null);
            SetContactCommand = new UiDelegateCommandBase(SetContactCommandExecute, SetContactCommandCanExecute);
            SelectedAdditionalInfoItemChanged = new UiDelegateCommandBase(AdditionalInfoChangeExecute);
            ImportCommand = importCommand;
            // The shared import command receives this view model as its parent only after it is
            // stored in the property.
            ImportCommand.SetParentViewModel(this);
            OpenInSideRegionCommand = new UiDelegateCommandBase(OpenInSideRegionCommandExecute, OpenInSideRegionCommandCanExecute);
        }

        private void ConfigureDataRelations()
        {
            // A project loads with its contacts, each contact's company contact and its persons,
            // the chosen contact person, and the positions. Bindings can then walk
            // Contact.ContactPersons without another query.
            DataManager.AddInclude<ProjectEntity>(qp => qp
                .Include(p => p.ProjectContactList).ThenInclude(personContact => personContact.Contact).ThenInclude(contact => contact.ContactPersons)
                .Include(p => p.ProjectContactList).ThenInclude(personContact => personContact.ContactPerson)
                .Include(p => p.Positions)
                );
            DataManager.AddInclude<ProjectContactEntity>(pc => pc
                .Include(personContact => personContact.Contact).ThenInclude(contact => contact.ContactPersons)
                .Include(projectContact => projectContact.ContactPerson)
            );
            DataManager.AddInclude<ContactEntity>(c => c.Include(contact => contact.ContactPersons));
            // Applied to the contact manager as well, so entries in ContactDataSource also carry
            // their contact persons.
            contactManager.AddInclude<ContactEntity>(c => c.Include(contact => contact.ContactPersons));
        }

        /// <summary>
        /// Raises the notification through the base, then re-evaluates the add and delete contact
        /// commands, whose can-execute depends on exactly these four properties. The null checks
        /// cover notifications raised before InitializeCommands has assigned the commands.
        /// </summary>
        public override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.RaisePropertyChanged(propertyName);
            if (propertyName == nameof(ReadOnly) || propertyName == nameof(ViewMode) || propertyName == nameof(SelectedItem) || propertyName == nameof(SelectedProjectContact))
            {
                AddContactCommand?.RaiseCanExecuteChanged();
                DeleteContactCommand?.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Opens a unit of work and creates a project preset with the own contact and contact
        /// person from personalization. It then gives the project an initial position tree and
        /// switches to New mode.
        /// </summary>
        private void NewProjectCommandExecute()
        {
            ProjectDataManager.BeginUnitOfWork();
            var newProject = ProjectDataManager.CreateProject(AppConfiguration.Personalization.OwnContactId, AppConfiguration.Personalization.OwnContactPersonId);
            // Takes the first offered price list as text. For example, lists {7, 9} give "7"; with
            // no lists the value is null, and SurchargeText then falls back to
            // Defaults.CurrentPriceList.
            newProject.PriceList = priceListProvider.PriceLists.Any() ? priceListProvider.PriceLists.First().ToString() : null;
            var position = positionInitializer.InitializePosition(newProject);
            // The root position is handed over with the ChildPositions selector, so its children
            // are reached through that property.
            ProjectDataManager.AddTree(position, p => p.ChildPositions);
            // Selecting first runs OnSelectedItemChanged, which hooks the project and hands it to
            // the tree. The ViewMode change then refreshes the command states.
            SelectedItem = newProject;
            ViewMode = ViewModes.New;
        }

        #region Contacts

        /// <summary>
        /// Command, that adds a new project contact
        /// </summary>
        public UiDelegateCommandBase AddContactCommand { get; set; }
        /// <summary>
        /// Adding a contact needs an editable view: not read-only, in Edit or New mode, and with a
        /// project selected.
        /// </summary>
        public bool AddContactCommandCanExecute() => !ReadOnly && ViewMode.HasAnyFlag(ViewModes.Edit, ViewModes.New) && SelectedItem != null;
        /// <summary>
        /// Creates the contact row through DataManager, attaches it to the project in both
        /// directions, and selects it. Selecting it subscribes
        /// SelectedProjectContactOnPropertyChanged.
        /// </summary>
        public void AddContact()
        {
            var newProjectContact = DataManager.AddNew<ProjectContactEntity>();
            SelectedItem.ProjectContactList.Add(newProjectContact);// Über die AssociationList, da diese für die Speicherung in der Datenbank relevant ist.
            newProjectContact.Project = SelectedItem; // Das ist eine reine Negativ-Referenz, die nicht in der Datenbank relevant ist!

            SelectedProjectContact = newProjectContact;
        }

        /// <summary>
        /// Command, that deletes the selected project contact
        /// </summary>
        public UiDelegateCommandBase DeleteContactCommand { get; set; }
        private void DeleteContact()
        {
            // The command's can-execute already requires a selection; this guard covers direct
            // calls.
            if (SelectedProjectContact == null) return;

            // After removal, the project entity raises a change for ProjectContactList so list
            // bindings re-read it. SelectedProjectContact is left unchanged.
            SelectedItem.ProjectContactList.Remove(SelectedProjectContact);
            ((IEntityWithId)SelectedItem).OnPropertyChanged(nameof(SelectedItem.ProjectContactList));
        }

        /// <summary>
        /// Command, which assigns or deletes a contact from/to the selected project contact
        /// </summary>
        public UiDelegateCommandBase SetContactCommand { get; set; }
        /// <summary>
        /// Unlike add and delete, the view mode is not checked; only read-only state and a selected
        /// contact count.
        /// </summary>
        private bool SetContactCommandCanExecute(object parameter) => !ReadOnly && SelectedProjectContact != null;

        private void SetContactCommandExecute(object parameter)
        {
            if (ReadOnly || SelectedProjectContact == null) return;
            // Any parameter that is not a ContactEntity, including null, takes the clearing branch
            // below.
            var contactEntity = parameter as ContactEntity;
            if (contactEntity == null)
            {
                // Clearing sets both the navigation and the key. If the entity reports the
                // ContactId change, the handler also clears the contact person.
                SelectedProjectContact.Contact = null;
                SelectedProjectContact.ContactId = null;
                return;
            }

            // A new unit of work on the contact manager reloads the full contact list into
            // ContactDataSource before the assignment.
            contactManager.BeginUnitOfWork();
            ContactDataSource = contactManager.GetAll<ContactEntity>().ToObservableCollection();

            if (SelectedProjectContact.ContactId == contactEntity.Id) // Es wird das gleiche Contact-Objekt zugeordnet, was schon im SelectedProjectContact ist -> Hiermit direktes Data-Binding an das Control in der Maske
                SelectedProjectContact.Contact = DataManager.GetById<ContactEntity>(contactEntity.Id, true);
            else // Es soll ein anderer Kontakt eingetragen werden. Dann wird diesmal über den Key zugeordnet, so dass EF das Objekt neu laden und in den DataContext aufnehmen kann.
                SelectedProjectContact.ContactId = contactEntity.Id;

            // A null property name tells bindings that every property of the project contact may
            // have changed.
            SelectedProjectContact.OnPropertyChanged(null);
        }

        #endregion

        #region DetailView

        /// <summary>
        /// Opens the selected Position in the detail-region
        /// </summary>
        public UiDelegateCommandBase OpenInSideRegionCommand { get; set; }
        /// <summary>
        /// The side-region command is only available while displaying a selected project, not while
        /// editing it.
        /// </summary>
        bool OpenInSideRegionCommandCanExecute() => ViewMode == ViewModes.Display && SelectedItem != null;

        /// <summary>
        /// Starts two navigations in order without awaiting them. The first adds this project to
        /// the Detail region; the second adds a ModuleContext.None entry to the Master region.
        /// </summary>
        private void OpenInSideRegionCommandExecute()
        {
            if (SelectedItem == null) return;
            var navigationParameter = Navigator.CreateNavigationParameter(ModuleContext.Project, SelectedItem.Id, ModuleContext, Region.Detail, Region, NavigationAction.Add);
            Navigator.NavigateToAsync(navigationParameter);

            var closeNavigationParameter = Navigator.CreateNavigationParameter(ModuleContext.None, null, ModuleContext, Region.Master, Region, NavigationAction.Add);
            Navigator.NavigateToAsync(closeNavigationParameter);
        }


        /// <summary>
        /// Command to responce to the selection of an item in the Accesso+Drawing Accordion
        /// </summary>
        public UiDelegateCommandBase SelectedAdditionalInfoItemChanged { get; set; }
        void AdditionalInfoChangeExecute()
        {
            // Only acts when the collection has an entry keyed "Accessory"; otherwise nothing
            // changes.
            if (!AdditionalInfoCollection.Contains("Accessory")) return;
            this.ShowToolbar = false; // Im Zeichnungsbereich soll die Toolbar nicht angezeigt werden
            var additionalInfo = AdditionalInfoCollection["Accessory"];
            if (additionalInfo != null)
                additionalInfo.ShowToolBar = this.ShowToolbar;
        }
        /// <summary>
        /// Closes the currently selected Content if it is located in the sideregion
        /// </summary>
        private void CloseCurrentIfInSideRegion()
        {
            // Runs synchronously and removes this project's entry from the Detail region. With no
            // selection the id passed is null.
            var closeNavigationParameter = Navigator.CreateNavigationParameter(ModuleContext.Project, SelectedItem?.Id, ModuleContext, Region.Detail, Region, NavigationAction.Remove);
            Navigator.NavigateTo(closeNavigationParameter);
        }
        #endregion

        #region Events

        /// <summary>
        /// The old project is unhooked first, so edits on a project that is no longer selected stop
        /// pushing CurrentProject into the tree. The tree then receives the new project, which may
        /// be null.
        /// </summary>
        protected override void OnSelectedItemChanged(ProjectEntity oldValue)
        {
            if (oldValue != null)
                oldValue.PropertyChanged -= SelectedItemOnPropertyChanged;

            if (SelectedItem != null)
                SelectedItem.PropertyChanged += SelectedItemOnPropertyChanged;

            PositionTreeViewModel.CurrentProject = SelectedItem;
            base.OnSelectedItemChanged(oldValue);
        }

        /// <summary>
        /// Executes on the physical close of an ProjectDetailViewModel (not on the end of binding in TabControls!)
        /// </summary>
        /// <param name="cancelEventArgs"></param>
        public override void OnClosing(CancelEventArgs cancelEventArgs)
        {
            // Base closing runs first. Then every subscription made by this view model is removed:
            // tree events, project and tree-project handlers, detail item handlers, and the
            // contact handler. Finally the drawing view model is disposed, the infos are cleared
            // and messaging stops.
            base.OnClosing(cancelEventArgs);

            if (PositionTreeViewModel != null)
            {
                PositionTreeViewModel.SelectedItemChanging -= PositionTreeViewModelOnSelectedItemChanging;
                PositionTreeViewModel.SelectedItemChanged -= PositionTreeViewModelOnSelectedItemChanged;
                // The tree's CurrentProject is normally the same object as SelectedItem. Removing
                // a handler that is not subscribed does nothing, so unhooking both is harmless.
                if (PositionTreeViewModel.CurrentProject != null) PositionTreeViewModel.CurrentProject.PropertyChanged -= SelectedItemOnPropertyChanged;
            }

            if (SelectedItem != null) SelectedItem.PropertyChanged -= SelectedItemOnPropertyChanged;

            // Events an PositionDetailViewModel und Info-Viewmodels abmelden
            if (PositionDetailViewModel != null)
            {
                DetachChangeHandlers(PositionDetailViewModel);
            }

            if (SelectedProjectContact != null)
                SelectedProjectContact.PropertyChanged -= SelectedProjectContactOnPropertyChanged;

            // Only a "Drawing" entry whose view model implements IDisposable is disposed; other
            // entries are just cleared.
            if (additionalInfoCollection != null && additionalInfoCollection.Contains("Drawing"))
                (additionalInfoCollection["Drawing"].ViewModel as IDisposable)?.Dispose(); // Bindings der Drawing.XMasker abmelden. 
            additionalInfoCollection?.Clear();

            DefaultMessenger.Unregister(this);
        }

        /// <summary>
        /// Asks the user for a deletion of the selected position.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public override bool AskDeleteOk(ProjectEntity entity)
        {
            // The dialog defaults to No. Only an explicit Yes returns true and first removes the
            // project from the side region.
            var deleteOk = MessageBoxService.Show(string.Format(Glossary.Dimensioning.Project_AskDeleteOk, entity.Caption), Glossary.Dimensioning.AskDeleteOk_Title, MessageButton.YesNo, MessageIcon.Question, MessageResult.No) == MessageResult.Yes;
            if (deleteOk) CloseCurrentIfInSideRegion();
            return deleteOk;
        }
        #endregion

        #region Delegators

        /// <summary>
        /// Runs for every property change on the selected project and hands the project to the tree
        /// again.
        /// </summary>
        private void SelectedItemOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PositionTreeViewModel.CurrentProject = this.SelectedItem;
            // Only a PriceList change triggers a recalculation of SurchargeText, via its change
            // notification.
            if (e.PropertyName == nameof(ProjectEntity.PriceList))
                OnPropertyChanged(nameof(SurchargeText)); // PriceList-Änderung löst Neuberechnung von SurchargeText aus
        }

        #endregion

        #region PositionTreeViewModel

        /// <summary>
        /// Contains the TreeView for displaying and selecting the project position. This viewmodel is managed by the ViewManager
        /// </summary>
        public PositionTreeViewModel PositionTreeViewModel
        {
            // The tree is stored only in SubViewModels. The getter returns the first
            // PositionTreeViewModel found there, or null.
            get => SubViewModels.OfType<PositionTreeViewModel>().FirstOrDefault();
            set
            {
                var oldValue = PositionTreeViewModel;
                // Assigning the same instance again does nothing, so events are never subscribed
                // twice.
                if (Equals(value, oldValue)) return;
                if (oldValue != null)
                {
                    oldValue.SelectedItemChanging -= PositionTreeViewModelOnSelectedItemChanging;
                    oldValue.SelectedItemChanged -= PositionTreeViewModelOnSelectedItemChanged;

                    SubViewModels.Remove(oldValue);
                }

                // Callers must pass a non-null tree: from here on value is used without a check.
                SubViewModels.Add(value);
                // The tree shares this DataManager, so positions it reads or changes come from the
                // same manager as the project.
                value.DataManager = DataManager;
                value.SaveProjectCommand = null;
                value.OpenProjectCommand = null;
                value.SelectedItemChanging += PositionTreeViewModelOnSelectedItemChanging;
                value.SelectedItemChanged += PositionTreeViewModelOnSelectedItemChanged;

                OnPropertyChanged(nameof(PositionTreeViewModel));
            }
        }


        private void PositionTreeViewModelOnSelectedItemChanging(object sender, ValueChangingEventArgs<ProjectPositionEntity> e)
        {

            if (e.OldValue != null)
            {
                var oldViewModel = PositionDetailViewModel;
            }

        }

        /// <summary>
        /// Builds the detail view model for the newly selected tree position. Which kind depends on
        /// PositionType: a project item, an accessory item, or anything else. A null selection
        /// removes the detail view.
        /// </summary>
        private void PositionTreeViewModelOnSelectedItemChanged(object sender, ValueChangedEventArgs<ProjectPositionEntity> e)
        {
            if (e.NewValue == null)
            {
                PositionDetailViewModel = null;
                return;
            }

            IBaseEntityViewModel createdViewModel;
            switch (e.NewValue.PositionType)
            {
                // Project items are shown through a converted instance rather than the entity. The
                // instance's edits are mapped back by TransferResultItemChangesToPositionEntity.
                case ProjectPositionType.ProjectItem:
                    createdViewModel = detailViewModelFactory.Create(e.NewValue);
                    // The instance is converted before the view model is configured. It is only
                    // assigned after the filter is restored.
                    var resultItem = instanceFactory.Convert(e.NewValue);
                    if (createdViewModel is IAccessoryViewModelCollectionContainer accessoryContainer) accessoryContainer.AccessoryViewModelCollection.ReadOnly = true; // Im Project-Kontext kann keine Accessory gelöscht oder zugeordnet werden.
                    if (createdViewModel is IFilterContainer filterContainer) filterContainer.Filter = filterSerializer.DeserializeFilter(e.NewValue.SearchModuleContext, e.NewValue.SearchParametersJson); // Das muss vor dem Res 
                    // The setter attaches change handlers before the converted instance is
                    // assigned. That is why AttachChangeHandlers is called again below, once
                    // SelectedItem holds the instance.
                    PositionDetailViewModel = createdViewModel;
                    createdViewModel.SelectedItem = resultItem;
                    AttachChangeHandlers(createdViewModel);
                    break;
                case ProjectPositionType.AccessoryItem:

                    // Positions whose TypeName is "AccessoryInstance" get an accessory view model
                    // that also receives the parent position's instance. The parent is null when
                    // there is no parent, or when its conversion is not an IPositionInfo.
                    if (e.NewValue.TypeName == nameof(AccessoryInstance))
                    {
                        var parentInstance = e.NewValue.ParentPosition != null ? instanceFactory.Convert(e.NewValue.ParentPosition) as IPositionInfo : null;
                        PositionDetailViewModel = detailViewModelFactory.CreateForAccessory(parentInstance, instanceFactory.Convert(e.NewValue) as AccessoryInstance);
                    }
                    else
                    {
                        createdViewModel = detailViewModelFactory.Create(e.NewValue);
                        // SelectedItem is set before the view model is assigned, so the setter's
                        // AttachChangeHandlers hooks the converted instance directly.
                        createdViewModel.SelectedItem = instanceFactory.Convert(e.NewValue);
                        PositionDetailViewModel = createdViewModel;
                    }

                    break;
                default:
                    // The cast throws if the factory returns another type for these position
                    // types. Here the entity itself is edited, with this DataManager.
                    var createdDetailViewModel = (OutlinePositionDetailViewModel) detailViewModelFactory.Create(e.NewValue);
                    createdDetailViewModel.DataManager = this.DataManager;
                    // Because the entity is the detail item, the change handlers find it equal to
                    // the tree's selected item. They then return without mapping it onto itself.
                    createdDetailViewModel.SelectedItem = e.NewValue;
                    PositionDetailViewModel = createdDetailViewModel;
                    break;
            }
        }

        /// <summary>
        /// Handles the restructuring of the Project-Position-Tree caused by the 
        /// </summary>
        /// <param name="projectPositionEntity"></param>
        public void SetProjectChildPositions(ProjectPositionEntity projectPositionEntity, IAccessoriesContainer accessoriesContainer)
        {
            // Existing child positions are cleared first. For example, a container with three
            // accessories yields three new accessory positions.
            projectPositionEntity.ChildPositions.Clear();
            // Die Zubehöre dem Tree zuordnen.
            foreach (var accessoryInstance in accessoriesContainer.AccessoryList)
            {
                ProjectPositionEntity accessoryPosition = autoMapper.Map<ProjectPositionEntity>(accessoryInstance);
                accessoryPosition.PositionType = ProjectPositionType.AccessoryItem;
                // Each new position is linked to its parent through ParentPosition; the loop does
                // not add it to ChildPositions.
                accessoryPosition.ParentPosition = projectPositionEntity;
                accessoryPosition.Project = this.SelectedItem; // Das ist eine reine Negativ-Referenz, die nicht in der Datenbank relevant ist!
                // Numbering runs last, after ParentPosition and Project are set on the new
                // position.
                positionNumberProvider.SetNewPositionNumber(accessoryPosition);
            }
        }

        /// <summary>
        /// The ViewModel contains the detail EntityViewModel based on BaseEntityViewModel. 
        /// </summary>
        public IBaseEntityViewModel PositionDetailViewModel
        {
            // Looks up the sub view model registered under ViewModelPurpose.Detail. That purpose
            // is set in this setter before the view model is added.
            get => SubViewModels[ViewModelPurpose.Detail];
            set
            {
                var oldValue = PositionDetailViewModel;
                // Reference comparison, so reassigning the current view model does nothing.
                if (oldValue == value) return;

                // The additional infos belong to the outgoing detail view. They are emptied on
                // every change, including a change to null.
                additionalInfoCollection.Clear();
                if (oldValue != null)
                {
                    {
                        oldValue.SelectedItem = null;
                        DetachChangeHandlers(oldValue);
                    }
                    SubViewModels.Remove(oldValue);
                }

                if (value != null)
                {
                    // The purpose is set before the view model is added, because the getter finds
                    // the detail view model only by that purpose.
                    value.Purpose = ViewModelPurpose.Detail; // Damit das ViewModel meldet, welchen Purpose es hat, falls es einmal benötigt wird. Es gibt keinerlei Automatiken was den Purpose betrifft, der muss manuell gesetzt sein!
                    SubViewModels.Add(value);
                    AttachChangeHandlers(value);
                }

                // The additional-info collection and its filtered view are raised too, because
                // their contents changed with the Clear above.
                OnPropertyChanged(nameof(PositionDetailViewModel));
                OnPropertyChanged(nameof(AdditionalInfoCollection));
                OnPropertyChanged(nameof(AdditionalInfosWithoutDrawing));
            }
        }

        /// <summary>
        /// Attaches event handler to the viewmodels (and sub-viewmodels) that are used for viewing/editing the position.
        /// This is especially the handler for saving back the editing changes to the position entity
        /// </summary>
        /// <param name="value"></param>
        private void AttachChangeHandlers(IBaseEntityViewModel value)
        {
            // Hooks only the view model's current SelectedItem. An item can be both
            // INotifyPropertyChanged and IPositionInfo, and then gets both handlers.
            var createdViewModel = value;
            if (createdViewModel == null) return;

            if (createdViewModel.SelectedItem is INotifyPropertyChanged notifyPropertyChanged) notifyPropertyChanged.PropertyChanged += ResultItem_Changed;
            // Changes inside GeneralPositionInfo are observed on that sub-object itself, since
            // they do not arrive through the item's own PropertyChanged.
            if (createdViewModel.SelectedItem is IPositionInfo positionInfo) positionInfo.GeneralPositionInfo.PropertyChanged += ResultItem_GeneralPositionInfo_Changed;
        }

        /// <summary>
        /// Detaches all existing change handlers from the position and its subobjects
        /// </summary>
        /// <param name="oldValue"></param>
        private void DetachChangeHandlers(IBaseEntityViewModel oldValue)
        {
            // Mirrors AttachChangeHandlers and does nothing for a null view model. It only reaches
            // the item that is SelectedItem at the time of the call.
            if (oldValue != null)
            {
                var createdViewModel = oldValue;
                if (createdViewModel.SelectedItem is INotifyPropertyChanged notifyPropertyChanged) notifyPropertyChanged.PropertyChanged -= ResultItem_Changed;
                if (createdViewModel.SelectedItem is IPositionInfo positionInfo) positionInfo.GeneralPositionInfo.PropertyChanged -= ResultItem_GeneralPositionInfo_Changed;
            }
        }

        /// <summary>
        /// Maps GeneralPositionInfo edits back onto the tree entity, unlike ResultItem_Changed
        /// without recalculating meta properties.
        /// </summary>
        private void ResultItem_GeneralPositionInfo_Changed(object sender, PropertyChangedEventArgs e)
        {
            var detailVM = PositionDetailViewModel;
            if (detailVM == null) return;
            var resultItem = detailVM.SelectedItem;
            // Skips when the detail item is the tree entity itself, as in the outline case,
            // because mapping it onto itself would do nothing.
            if (resultItem == PositionTreeViewModel.SelectedItem) return;
            // Ignores events from a GeneralPositionInfo that is no longer the one of the current
            // detail item.
            if (resultItem is not IPositionInfo positionInfo || positionInfo.GeneralPositionInfo != sender) return;

            TransferResultItemChangesToPositionEntity(resultItem);
        }

        private void ResultItem_Changed(object sender, PropertyChangedEventArgs e)
        {
            var detailVM = PositionDetailViewModel;
            if (detailVM == null) return;
            var resultItem = detailVM.SelectedItem;
            if (resultItem == PositionTreeViewModel.SelectedItem) return;
            // Derived values on the instance are recalculated first, so the mapping below copies
            // them too.
            instanceFactory.RecalcMetaProperties(resultItem);
            TransferResultItemChangesToPositionEntity(resultItem);
        }

        /// <summary>
        /// Copies the instance onto the tree's selected position entity with AutoMapper's
        /// source-to-destination overload. Nothing happens when either side is null.
        /// </summary>
        private void TransferResultItemChangesToPositionEntity(object resultItem)
        {
            if (resultItem == null || PositionTreeViewModel.SelectedItem == null) return;
            autoMapper.Map(resultItem, PositionTreeViewModel.SelectedItem);
        }

        #endregion

        #region ContactDataSource for project

        /// <summary>
        /// All contacts that will be used in the dataSource for the project contacts
        /// </summary>
        public ObservableCollection<ContactEntity> ContactDataSource
        {
            get
            {
                // Loaded lazily on the first read. In design mode RefreshContacts does nothing, so
                // every read there returns null.
                if (contactDataSource == null)
                    RefreshContacts();

                return contactDataSource;
            }
            set
            {
                // Reference comparison; assigning the same collection raises no notification.
                if (contactDataSource == value) return;
                contactDataSource = value;

                OnPropertyChanged(nameof(ContactDataSource));
            }
        }
        ObservableCollection<ContactEntity> contactDataSource;

        private void RefreshContacts()
        {
            if (ViewModelBase.IsInDesignMode) return;
            ContactDataSource = contactManager.GetAll<ContactEntity>().ToObservableCollection();
        }

        #endregion

        #region SelectedProjectContact

        /// <summary>
        /// The currently selected project contact
        /// </summary>
        public ProjectContactEntity SelectedProjectContact
        {
            get => selectedProjectContact;
            set
            {
                // Setting the same contact again returns early and keeps a single subscription.
                if (Equals(value, selectedProjectContact))
                    return;
                if (selectedProjectContact != null)
                {
                    selectedProjectContact.PropertyChanged -= SelectedProjectContactOnPropertyChanged;
                }

                selectedProjectContact = value;
                if (selectedProjectContact != null)
                {
                    selectedProjectContact.PropertyChanged += SelectedProjectContactOnPropertyChanged;
                }

                OnPropertyChanged(nameof(SelectedProjectContact));
                // After the property notification, the new contact, which may be null, also
                // reports all of its properties as changed.
                OnSelectedContactChanged();
            }
        }
        ProjectContactEntity selectedProjectContact;

        /// <summary>
        /// Reacts only to ContactId. It reloads the Contact navigation and keeps the contact person
        /// only if that person belongs to the new contact.
        /// </summary>
        private void SelectedProjectContactOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is not ProjectContactEntity projectContactEntity) return;
            // The all-property notification from OnSelectedContactChanged has a null name and
            // matches no case. The assignments below never set ContactId, so they do not re-enter
            // this branch either.
            switch (e.PropertyName)
            {
                case nameof(projectContactEntity.ContactId):
                    if (!Equals(projectContactEntity, SelectedProjectContact))
                    {
                        Console.WriteLine("???");
                    }
                    projectContactEntity.Contact = projectContactEntity.ContactId != null ? DataManager.GetById<ContactEntity>((long)projectContactEntity.ContactId, true) : null;
                    // For example, switching from contact 5 to contact 8 while the person belongs
                    // to 5 gives 5 != 8, so the person is cleared. A ContactId of null also clears
                    // it.
                    if (projectContactEntity.Contact == null || projectContactEntity.ContactPerson?.ContactId != projectContactEntity.Contact.Id)
                    {
                        projectContactEntity.ContactPerson = null;
                        projectContactEntity.ContactPersonId = null;
                    }
                    else
                    {
                        // The person is fetched again through DataManager.
                        projectContactEntity.ContactPerson = DataManager.GetById<ContactPersonEntity>(projectContactEntity.ContactPerson.Id, false);
                    }
                    OnSelectedContactChanged();
                    break;
            }
        }

        #endregion

        #region ContactPersonDataSource for project

        /// <summary>
        /// All contact persons that will be used in the dataSource for the project contacts
        /// </summary>
        public ObservableCollection<ContactPersonEntity> ContactPersonDataSource => SelectedProjectContact?.Contact?.ContactPersons ?? new ObservableCollection<ContactPersonEntity>();

        private void OnSelectedContactChanged()
        {
            // A null property name notifies bindings that every property of the selected contact
            // changed. With no selection nothing happens.
            SelectedProjectContact?.OnPropertyChanged(null);
        }

        public AdditionalInfoCollection AdditionalInfoCollection => additionalInfoCollection;
        /// <summary>
        /// Filters out the entry named "Drawing", the same key that OnClosing looks up for
        /// disposal.
        /// </summary>
        public IEnumerable<AdditionalInfo> AdditionalInfosWithoutDrawing => AdditionalInfoCollection.Where(a => a.Name != nameof(Drawing));
        ICollection IAdditionalInfoCollectionContainer.AdditionalInfoCollection => additionalInfoCollection;
        #endregion

        #region PriceList
        /// <summary>
        /// Assigned only at its declaration, so the detail setter can clear it without a null
        /// check.
        /// </summary>
        private AdditionalInfoCollection additionalInfoCollection = new AdditionalInfoCollection();

        public IEnumerable<int> PriceLists => priceListProvider.PriceLists;

        public string SurchargeText
        {
            get
            {
                // PriceList is stored as text. For example, "9" parses to 9, while null or
                // non-numeric text uses Defaults.CurrentPriceList.
                if (!int.TryParse(SelectedItem?.PriceList, out int pricelist)) pricelist = Defaults.CurrentPriceList;
                // Computed on each read with today's date, so it is not cached.
                return priceListProvider.SurchargeText(pricelist, DateTime.Today);
            }
        }

        #endregion

        #region DataManagement

        /// <summary>
        /// Is executed when a entity has been saved in the database
        /// </summary>
        /// <param name="exc"></param>
        /// <param name="entity"></param>
        public override bool OnDataSaved(Exception exc, object entity)
        {
            // The base result is returned unchanged. Recording and broadcasting follow whether or
            // not exc is set, and entity must be a ProjectEntity for the Id access.
            var retVal = base.OnDataSaved(exc, entity);
            ProjectViewedDataManager.SetLastViewed((entity as ProjectEntity).Id);
            // Other instances receive this message in OnProjectDataExternalyChanged; this instance
            // ignores it there because it is the sender.
            var msg = new DataChangedMessage<ProjectEntity>(this, (ProjectEntity) entity);
            DefaultMessenger.Send(msg);
            return retVal;
        }

        /// <summary>
        /// Reacts when another view model saves the project shown here. In Display mode the project
        /// reloads; in any other mode the local edit is cancelled. For example, when two views show
        /// project 42 and one saves, the other refreshes or drops its edits.
        /// </summary>
        private void OnProjectDataExternalyChanged(DataChangedMessage<ProjectEntity> obj)
        {
            if (obj.Sender == this) return; // Ignore messages that i have sent
            if (SelectedItem?.Id != obj.Entity.Id) return; // Ignore messages about another project
            if (ViewMode.HasFlag(ViewModes.Display))
                RefreshCommand.Execute(obj.Entity.Id);
            else
                CancelEditCommand.Execute(obj.Entity.Id);
        }
        #endregion

    }
}
