/*
 * Tests two paths of the project module with hand-made fakes in place of the container and the
 * data store. A project import looks up the stored project by the Guid of the imported file, and
 * the detail view model factory picks and fills the view model for a position.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.DataManager.Contracts;
using Dorvolia.Logic.Export.Contracts;
using Dorvolia.Logic.Export.Contracts.DataClasses;
using Dorvolia.Wpf.Dimensioning.Core;
using Dorvolia.Wpf.Dimensioning.Modules.Project.Dialogs;
using Dorvolia.Wpf.Dimensioning.Modules.Project.ViewModels;
using Ninject;
using Ninject.Parameters;
using Xunit;

namespace Dorvolia.Wpf.Dimensioning.Tests
{
    public class DetailViewModelFactoryTests
    {
        private sealed class Kernel : IKernel
        {
            /// <summary>
            /// Ignores the service, name and parameters and always returns a new outline detail
            /// view model, so the test checks what the factory does with the result, not which
            /// binding it asks for.
            /// </summary>
            public object Resolve(Type service, string name, IParameter[] parameters) => new OutlinePositionDetailViewModel(null);
        }

        private sealed class Importer : Dictionary<string, ProjectEntity>, IProjectImporter
        {
            /// <summary>
            /// Looks the file path up in the dictionary, so importing a path that was never added
            /// throws KeyNotFoundException.
            /// </summary>
            public JsonExportWrapper Import(string file) => new() { Project = this[file] };
        }

        // Finds every Guid as the one stored project.
        public class Store : DispatchProxy
        {
            public static readonly ProjectEntity Project = new() { Guid = "a" };
            /// <summary>
            /// Ignores which method of the proxied interface is called and what its arguments are,
            /// and returns the shared project.
            /// </summary>
            protected override object Invoke(MethodInfo targetMethod, object[] args) => Project;
        }

        // The first file matches the stored project; the second has no Guid, so Overwrite must
        // not delete the stored project for it.
        [Fact]
        public void AnImportWithoutAGuidMatchesNoStoredProject()
        {
            // GetTempFileName creates both files empty on disk; they are deleted after the two
            // ImportFile assignments and before the final assertion.
            string first = Path.GetTempFileName(), second = Path.GetTempFileName();
            var importer = new Importer { [first] = new() { Guid = "a" }, [second] = new() { Guid = null } };
            var viewModel = new ProjectImportViewModel(importer) { DataManager = DispatchProxy.Create<IProjectDataManager, Store>() };

            viewModel.ImportFile = first;
            Assert.Same(Store.Project, viewModel.OriginalProject);
            // Switching to the second file must clear the OriginalProject found for the first,
            // even though the store answers every lookup with a project.
            viewModel.ImportFile = second;
            File.Delete(first);
            File.Delete(second);

            Assert.Null(viewModel.OriginalProject);
        }

        // A new project selects its root first: the root opens the outline editor instead of throwing.
        [Fact]
        public void TheProjectRootOpensTheOutlineEditor()
        {
            var root = new ProjectPositionEntity { PositionType = ProjectPositionType.Root };

            var viewModel = new DetailViewModelFactory(new Kernel(), null, null).Create(root);

            // The kernel hands back a fresh view model, so the factory itself has to set
            // SelectedItem to the root.
            Assert.Same(root, Assert.IsType<OutlinePositionDetailViewModel>(viewModel).SelectedItem);
        }
    }
}
