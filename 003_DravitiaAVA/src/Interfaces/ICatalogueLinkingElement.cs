using System.Collections.ObjectModel;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;

namespace Dravitia.AVA.Interfaces
{
    /// <summary>
    /// An element that refers to entries of the project catalogues.
    /// </summary>
    public interface ICatalogueLinkingElement
    {
        ObservableCollection<Catalogue> ProjectCatalogues { get; }

        ObservableCollection<CatalogueReference> CatalogueReferences { get; }
    }
}
