using System;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Wpf.Dimensioning.Core;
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
            public object Resolve(Type service, string name, IParameter[] parameters) => new OutlinePositionDetailViewModel(null);
        }

        // A new project selects its root first: the root opens the outline editor instead of throwing.
        [Fact]
        public void TheProjectRootOpensTheOutlineEditor()
        {
            var root = new ProjectPositionEntity { PositionType = ProjectPositionType.Root };

            var viewModel = new DetailViewModelFactory(new Kernel(), null, null).Create(root);

            Assert.Same(root, Assert.IsType<OutlinePositionDetailViewModel>(viewModel).SelectedItem);
        }
    }
}
