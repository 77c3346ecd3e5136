/*
 * Holds an identifiable element made of NoteText blocks plus its own catalogue references, labels
 * and ids. Its direct references and every non-null block all receive the same project catalogue
 * collection instance, pushed down again when that collection is replaced or when the block or
 * reference list changes. Copy deep-copies blocks, catalogues and references, keeps the id on
 * request, and otherwise can remap every copied reference, including those inside blocks, onto the
 * copied catalogues by position.
 */
using Dravitia.AVA.Interfaces;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System;
using Dravitia.AVA.Abstracts;

namespace Dravitia.AVA.Contents.ServiceSpecificationContents
{
    public class ExecutionDescription : IdElement, IElement, ICatalogueLinkingElement
    {
        private ObservableCollection<NoteText> _blocks;
        public ObservableCollection<NoteText> Blocks
        {
            // Created through the private setter so that OnBlocksChanged is handed to SetProperty
            // together with the first collection.
            get => _blocks ?? (Blocks = new ObservableCollection<NoteText>());
            private set => SetProperty(ref _blocks, value, OnBlocksChanged);
        }

        private string _gaebXmlId;
                                                              public string GaebXmlId
        {
            get => _gaebXmlId;
                             set => SetProperty(ref _gaebXmlId, value);
        }

        private string _identifier;
        public string Identifier
        {
            get => _identifier;

            set => SetProperty(ref _identifier, value);
        }

        private string _label;
        public string Label
        {
            get => _label;

            set => SetProperty(ref _label, value);
        }

        private string _addendumNumber;
        public string AddendumNumber
        {
            get => _addendumNumber;
            set => SetProperty(ref _addendumNumber, value);
        }

        /// <summary>
        /// When invoked, re-shares the catalogue collection so that newly added blocks resolve
        /// their references against the owner's list.
        /// </summary>
        private void OnBlocksChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            PropagateProjectCatalogues();
        }

        private ObservableCollection<Catalogue> _projectCatalogues;
        public ObservableCollection<Catalogue> ProjectCatalogues
        {
            get => _projectCatalogues ?? (ProjectCatalogues = new ObservableCollection<Catalogue>());

            internal set
            {
                if (SetProperty(ref _projectCatalogues, value))
                {
                    PropagateProjectCatalogues();
                }
            }
        }

        private ObservableCollection<CatalogueReference> _catalogueReferences;
        public ObservableCollection<CatalogueReference> CatalogueReferences
        {
            get => _catalogueReferences ?? (CatalogueReferences = new ObservableCollection<CatalogueReference>());
            private set => SetProperty(ref _catalogueReferences, value, CatalogueReferences_CollectionChanged);
        }

        private void CatalogueReferences_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            PropagateProjectCatalogues();
        }

        private void PropagateProjectCatalogues()
        {
            foreach (var catRef in CatalogueReferences)
            {
                if (ProjectCatalogues != catRef.ProjectCatalogues)
                {
                    catRef.ProjectCatalogues = ProjectCatalogues;
                }
            }
            // Null blocks are skipped here and in Copy, so a block list holding nulls does not
            // break propagation.
            foreach (var noteText in Blocks.Where(b => b != null))
            {
                if (ProjectCatalogues != noteText.ProjectCatalogues)
                {
                    noteText.ProjectCatalogues = ProjectCatalogues;
                }
            }
        }


        public IElement Copy(bool keepId, bool rebuildCatalogueReferenceIds = true)
        {
            // A blank or whitespace GaebXmlId becomes null in the copy. Blocks are copied with
            // rebuild disabled because their references are remapped together in
            // RebuildInternalCatalogueReferences.
            var copiedExecDesc = new ExecutionDescription
            {
                GaebXmlId = string.IsNullOrWhiteSpace(GaebXmlId) ? null : GaebXmlId,
                Blocks = new ObservableCollection<NoteText>(Blocks.Where(b => b != null).Select(currentBlock => currentBlock.Copy(keepId, false) as NoteText)),
                Identifier = Identifier,
                Label = Label,
                AddendumNumber = AddendumNumber
            };

            if (ProjectCatalogues?.Any() == true)
            {
                // Catalogues are copied only when present; otherwise the copy ends up with its own
                // lazily created empty collection.
                copiedExecDesc.ProjectCatalogues = new ObservableCollection<Catalogue>(ProjectCatalogues.Select(cr => cr.Copy(keepId)));
            }

            if (CatalogueReferences.Any())
            {
                foreach (var calculationReference in CatalogueReferences.Select(cr => cr.Copy(keepId, false)))
                {
                    copiedExecDesc.CatalogueReferences.Add(calculationReference);
                }
            }

            if (keepId)
            {
                // The id round-trips through its string form and yields the same Guid value.
                copiedExecDesc.Id = new Guid(Id.ToString());
            }
            else if (rebuildCatalogueReferenceIds && ProjectCatalogues?.Any() == true)
            {
                // Runs only for new ids and only when original catalogues exist; index positions
                // are read from the original list, not from the copy's.
                RebuildInternalCatalogueReferences(copiedExecDesc, ProjectCatalogues);
            }

            return copiedExecDesc;
        }

        /// <summary>
        /// Returns early if the copy received no catalogues. Direct references and those of every
        /// block each get a fresh list of the originals; a reference pointing at original index 2
        /// takes the id of its own catalogue list's entry at index 2, if that entry exists.
        /// </summary>
        private static void RebuildInternalCatalogueReferences(ExecutionDescription executionDescription, IList<Catalogue> originalProjectCatalogues)
        {
            if (!executionDescription.ProjectCatalogues.Any())
            {
                return;
            }

            foreach (var tradeCatalogueReference in executionDescription.CatalogueReferences)
            {
                tradeCatalogueReference.ReAttachCatalogueReferencesAfterCopy(originalProjectCatalogues.ToList());
            }

            foreach (var internalCatalogueReference in executionDescription.Blocks.SelectMany(qa => qa.CatalogueReferences))
            {
                internalCatalogueReference.ReAttachCatalogueReferencesAfterCopy(originalProjectCatalogues.ToList());
            }
        }
    }
}
