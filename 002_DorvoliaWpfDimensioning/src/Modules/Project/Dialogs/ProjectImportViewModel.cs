/*
 * Backs the project import dialog. Setting ImportFile to an existing file reads it through the
 * injected importer, keeps its export date, merges duplicate contact references in the project it
 * read, and exposes that project as Project. It then looks up a stored project with the same Guid
 * through DataManager and exposes it as OriginalProject. Project, OriginalProject and ImportAction
 * each also notify ImportActionExplanation, so the text for the chosen action follows them. A
 * failure while reading is shown through the message box service and is not thrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using DevExpress.Mvvm;
using DevExpress.Mvvm.Native;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Logic.DataManager.Contracts;
using Dorvolia.Logic.Export.Contracts;
using Dorvolia.Literals;
using Dorvolia.Logic.Export.Contracts.DataClasses;
using Dorvolia.Wpf.WiSel.Base.DataClasses;
using Dorvolia.Wpf.WiSel.Base.Helper;
using GD = Dorvolia.Glossary.Dimensioning;

namespace Dorvolia.Wpf.Dimensioning.Modules.Project.Dialogs
{
    public class ProjectImportViewModel : INotifyPropertyChanged
    {
        private readonly IProjectImporter projectImporter;
        private string               importFile;
        private ProjectEntity        project;
        private ProjectEntity        originalProject;
        private string               importActionExplanation;
        private ProjectImportAction  importAction;

        public ProjectImportViewModel(IProjectImporter projectImporter)
        {
            this.projectImporter = projectImporter;
        }

        /// <summary>
        /// Prepares the dialog for another run: both projects are cleared, the action goes back to
        /// AsNew, and a previous file path is cut down to its folder. That folder path goes through
        /// the setter, so OnImportFileChanged runs, finds no file at a directory path and imports
        /// nothing.
        /// </summary>
        public void Init()
        {
            Project = null;
            OriginalProject = null;
            ImportAction = ProjectImportAction.AsNew;
            if (!string.IsNullOrEmpty(ImportFile))
            {
                ImportFile = Path.GetDirectoryName(ImportFile);
            }
        }

        public string ImportFile
        {
            get => importFile;
            set
            {
                // Assigning the same string again is ignored, so choosing the same file twice does
                // not read it again.
                if (value == importFile)
                {
                    return;
                }

                importFile = value;
                // The load runs before this property's own notification, so listeners reacting to
                // the new path already see the matching Project and OriginalProject.
                OnImportFileChanged();
                OnPropertyChanged();
            }
        }

        public ProjectEntity Project
        {
            get => project;
            set
            {
                if (Equals(value, project))
                {
                    return;
                }

                project = value;
                OnPropertyChanged();
                // The Replace text is built from the captions, so a new project also refreshes the
                // explanation.
                OnPropertyChanged(nameof(ImportActionExplanation));
            }
        }

        public ProjectEntity OriginalProject
        {
            get => originalProject;
            set
            {
                if (Equals(value, originalProject))
                {
                    return;
                }

                originalProject = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(ImportActionExplanation));
            }
        }

        /// <summary>
        /// Replace formats OriginalProject.Caption and Project.Caption; a missing one formats as
        /// empty. The setter stores a field the getter never reads.
        /// </summary>
        public string ImportActionExplanation
        {
            get
            {
                // An action value other than AsNew or Replace makes the getter throw
                // ArgumentOutOfRangeException.
                switch (ImportAction)
                {
                    case ProjectImportAction.AsNew:
                        return GD.ImportActionExplanation_AsNew;
                    case ProjectImportAction.Replace:
                        return string.Format(GD.ImportActionExplanation_Replace, OriginalProject?.Caption, Project?.Caption,
                                             ExportDate);
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            set
            {
                if (value == importActionExplanation)
                {
                    return;
                }

                importActionExplanation = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Resolved from the default service container on every access and not stored.
        /// </summary>
        private IMessageBoxService MessageBoxService => ServiceContainer.Default.GetService<IMessageBoxService>();
        public  DateTime           ExportDate           { get; set; }

        private void OnImportFileChanged()
        {
            // OriginalProject is cleared here too, so a value from an earlier file never stays.
            Project = null;
            OriginalProject = null;
            if (string.IsNullOrEmpty(ImportFile))
            {
                return;
            }

            // A path that names no file, including the folder left by Init, imports nothing and
            // shows no message; the FileNotFoundException handler below is reached only if the
            // importer throws that exception.
            if (!File.Exists(ImportFile))
            {
                return;
            }

            // Reading, merging and the Guid lookup share one try, so a failure after Project is
            // assigned leaves Project set and OriginalProject null, with the error shown as a
            // message.
            try
            {
                JsonExportWrapper projectExportWrapper = projectImporter.Import(ImportFile);
                // ExportDate raises no notification of its own; it is set before Project so the
                // explanation refreshed by the Project setter already uses the new date.
                ExportDate = projectExportWrapper.ExportDate;
                // Contacts are merged before Project is assigned, so bindings only ever see the
                // merged contact objects.
                UnifyContacts(projectExportWrapper.Project);
                Project = projectExportWrapper.Project;
                // Without a Guid there is nothing to look up, and OriginalProject stays
                // null.
                if (!string.IsNullOrEmpty(Project.Guid))
                {
                    // DataManager has to be assigned before a file whose project has a Guid is
                    // chosen, because this lookup runs as part of the load.
                    OriginalProject = DataManager.GetByGuid<ProjectEntity>(Project.Guid);
                }
            }
            catch (FileNotFoundException)
            {
                MessageBoxService.ShowMessage(string.Format(GD.ProjectImport_FileNotFoundMessage, ImportFile),
                                              GD.ProjectImport_Error);
            }
            catch (Exception e)
            {
                MessageBoxService.ShowMessage(string.Format(GD.ProjectImport_NoLegalProjectCouldBeRead, e.Message),
                                              GD.ProjectImport_Error);
            }
        }

        /// <summary>
        /// For each ContactId shared by more than one row, every later row is pointed at the first
        /// row's Contact object; the same is then done for ContactPersonId and ContactPerson.
        /// Example: three rows with ContactId 7 end up sharing the first row's single Contact
        /// instance. Rows with a null Id form one group as well and are merged the same way.
        /// </summary>
        private void UnifyContacts(ProjectEntity project)
        {
            foreach (IGrouping<long?, ProjectContactEntity> groupByContacts in project.ProjectContactList
                         .GroupBy(ce => ce.ContactId)
                         .Where(g => g.Count() > 1))
            {
                ContactEntity unifyContact = groupByContacts.First().Contact;
                // Only the first row's reference is checked; if it is null the whole group keeps
                // its objects, even when later rows have one.
                if (unifyContact == null)
                {
                    continue;
                }

                foreach (ProjectContactEntity projectContactEntity in groupByContacts.Skip(1))
                {
                    projectContactEntity.Contact = unifyContact;
                }
            }

            foreach (IGrouping<long?, ProjectContactEntity> groupByContactPersons in project.ProjectContactList
                         .GroupBy(ce => ce.ContactPersonId)
                         .Where(g => g.Count() > 1))
            {
                ContactPersonEntity unifyContactPerson = groupByContactPersons.First().ContactPerson;
                if (unifyContactPerson == null)
                {
                    continue;
                }

                foreach (ProjectContactEntity projectContactEntity in groupByContactPersons.Skip(1))
                {
                    projectContactEntity.ContactPerson = unifyContactPerson;
                }
            }
        }

        public ProjectImportAction ImportAction
        {
            get => importAction;
            set
            {
                if (value == importAction)
                {
                    return;
                }

                importAction = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(ImportActionExplanation));
            }
        }

        /// <summary>
        /// Built anew on each read from the values of ProjectImportAction.
        /// </summary>
        public IEnumerable<EnumValueInfo> ProjectImportActionDataSource =>
            EnumDataSourceHelper.GetEnumSource(typeof(ProjectImportAction));

        public IProjectDataManager DataManager { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
