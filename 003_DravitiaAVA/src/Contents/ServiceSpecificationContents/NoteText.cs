/*
 * Models a text element with short and long HTML text, optional OenormNoteTextProperties and
 * opening/closing flags that are never both true. It shares one project catalogue collection
 * instance with all of its catalogue references, re-sharing it when that collection is replaced or
 * the reference list changes. Copy duplicates texts, nested property objects, catalogues and
 * references, keeps the id on request, and otherwise can remap the copied references onto the
 * copied catalogues by position.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Interfaces;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Dravitia.AVA.Contents.ServiceSpecificationContents
{
    public class NoteText : DescriptionBase, IElement, ICatalogueLinkingElement
    {
        private string _gaebXmlId;
                                                              public string GaebXmlId
        {
            get => _gaebXmlId;
                             set => SetProperty(ref _gaebXmlId, value);
        }

        private bool _isOpeningText = false;
        public bool IsOpeningText
        {
            get => _isOpeningText;

            set
            {
                // Setting true clears IsClosingText through its field and raises that notification
                // by hand, so the last flag set to true wins; setting false leaves the other flag
                // as it is.
                SetProperty(ref _isOpeningText, value);
                if (_isClosingText && _isOpeningText)
                {
                    _isClosingText = false;
                    OnPropertyChanged(nameof(IsClosingText));
                }
            }
        }

        private bool _isClosingText = false;
        public bool IsClosingText
        {
            get => _isClosingText;

            set
            {
                SetProperty(ref _isClosingText, value);
                // Mirror of IsOpeningText: turning this flag on turns opening off.
                if (_isClosingText && _isOpeningText)
                {
                    _isOpeningText = false;
                    OnPropertyChanged(nameof(IsOpeningText));
                }
            }
        }

        private string _identifier;
        public string Identifier
        {
            get => _identifier;

            set => SetProperty(ref _identifier, value);
        }

        private OenormNoteTextProperties _oenormNoteTextProperties;
        public OenormNoteTextProperties OenormNoteTextProperties
        {
            get => _oenormNoteTextProperties;

            set => SetProperty(ref _oenormNoteTextProperties, value);
        }

        private string _addendumNumber;
        public string AddendumNumber
        {
            get => _addendumNumber;
            set => SetProperty(ref _addendumNumber, value);
        }

        private ObservableCollection<Catalogue> _projectCatalogues;
        public ObservableCollection<Catalogue> ProjectCatalogues
        {
            // Created through the setter, so the first read also notifies and shares the new list
            // with existing references.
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
                    // Each reference gets the very same instance, because it resolves its
                    // Catalogue by looking up its id in that list.
                    catRef.ProjectCatalogues = ProjectCatalogues;
                }
            }
        }

        public IElement Copy(bool keepId, bool rebuildCatalogueReferenceIds = true)
        {
            // IsOpeningText is set before IsClosingText; since the source never has both true, the
            // copy ends with the same pair. Nested property objects are copied with their own Copy
            // methods when present and stay null otherwise.
            var copiedNoteText = new NoteText
            {
                GaebXmlId = string.IsNullOrWhiteSpace(GaebXmlId) ? null : GaebXmlId,
                AdditionType = AdditionType,
                HtmlShortText = HtmlShortText,
                HtmlLongText = HtmlLongText,
                IsOpeningText = IsOpeningText,
                IsClosingText = IsClosingText,
                StandardizedDescription = StandardizedDescription?.Copy(),
                Identifier = Identifier,
                DescriptionId = DescriptionId,
                OenormNoteTextProperties = OenormNoteTextProperties?.Copy(),
                AddendumNumber = AddendumNumber
            };
            if (ProjectCatalogues?.Any() == true)
            {
                // Catalogues are copied only when present; otherwise the copy keeps its lazily
                // created empty list.
                copiedNoteText.ProjectCatalogues = new ObservableCollection<Catalogue>(ProjectCatalogues.Select(cr => cr.Copy(keepId)));
            }

            if (CatalogueReferences.Any())
            {
                // References are copied with rebuild disabled; they are remapped together against
                // the original list further down.
                foreach (var calculationReference in CatalogueReferences.Select(cr => cr.Copy(keepId, false)))
                {
                    copiedNoteText.CatalogueReferences.Add(calculationReference);
                }
            }

            if (keepId)
            {
                // The id round-trips through its string form and yields the same Guid value.
                copiedNoteText.Id = new Guid(Id.ToString());
            }
            else if (rebuildCatalogueReferenceIds && ProjectCatalogues?.Any() == true)
            {
                RebuildInternalCatalogueReferences(copiedNoteText, ProjectCatalogues);
            }

            return copiedNoteText;
        }

        /// <summary>
        /// Returns early when the copy has no catalogues. Otherwise each reference is matched by
        /// position: with originals [A, B, C] and a reference to C, it takes the id of its own
        /// catalogue list's entry at index 2, if that entry exists.
        /// </summary>
        private static void RebuildInternalCatalogueReferences(NoteText noteText, IList<Catalogue> originalProjectCatalogues)
        {
            if (!noteText.ProjectCatalogues.Any())
            {
                return;
            }

            foreach (var tradeCatalogueReference in noteText.CatalogueReferences)
            {
                tradeCatalogueReference.ReAttachCatalogueReferencesAfterCopy(originalProjectCatalogues.ToList());
            }
        }
    }
}
