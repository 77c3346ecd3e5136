/*
 * Evaluates a formula through Calculator.Calculate whenever its text changes and exposes the
 * result, a validity flag and an error position, which only this class can write. It also owns a
 * list of catalogue references and hands each of them the same project catalogue collection
 * instance, re-sharing it when that collection is replaced or the reference list changes. Copy
 * duplicates everything and can remap the copied references onto the copied catalogues by
 * position.
 */
using Dravitia.Calculator;
using Dravitia.AVA.Interfaces;
using System.Collections.ObjectModel;
using System.Linq;

namespace Dravitia.AVA.Contents.ServiceSpecificationContents
{
    public class Calculation : BindableBase, ICatalogueLinkingElement
    {
        private string _description;
        public string Description { get => _description; set => SetProperty(ref _description, value); }

        private string _formula;
        public string Formula
        {
            get => _formula;
            set
            {
                // Recalculation runs only when SetProperty reports a new value, so assigning the
                // same formula again leaves the outputs untouched.
                if (SetProperty(ref _formula, value))
                {
                    Calculate();
                }
            }
        }

        private double _result;
        public double Result { get => _result; private set => SetProperty(ref _result, value); }

        private bool _valid;
        public bool Valid { get => _valid; private set => SetProperty(ref _valid, value); }

        private int _errorPositionInLine;
        public int ErrorPositionInLine { get => _errorPositionInLine; private set => SetProperty(ref _errorPositionInLine, value); }

        private void Calculate()
        {
            var calculationResult = Calculator.Calculator.Calculate(_formula);
            Result = calculationResult.Result;
            Valid = calculationResult.IsValid;
            ErrorPositionInLine = calculationResult.ErrorPosition;
        }

        private ObservableCollection<Catalogue> _projectCatalogues;
        public ObservableCollection<Catalogue> ProjectCatalogues
        {
            // Creates the empty collection through the setter, not the field, so the first read
            // also raises a notification and shares the new list with existing references.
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

        internal void SetProjectCataloguesWithoutFiringEvent(ObservableCollection<Catalogue> projectCatalogues)
        {
            // Writes the field directly so no property notification is raised, yet still shares
            // the list with all references; the check compares instances, not contents.
            if (ProjectCatalogues != projectCatalogues)
            {
                _projectCatalogues = projectCatalogues;
                PropagateProjectCatalogues();
            }
        }

        private void PropagateProjectCatalogues()
        {
            foreach (var calcRes in CatalogueReferences)
            {
                // Each reference gets the very same instance, since it resolves its Catalogue by
                // looking up its CatalogueReferenceId in that list.
                if (ProjectCatalogues != calcRes.ProjectCatalogues)
                {
                    calcRes.ProjectCatalogues = ProjectCatalogues;
                }
            }
        }

        public Calculation Copy(bool keepId, bool rebuildCatalogueReferenceIds)
        {
            // Setting Formula triggers a recalculation here, which the following initializers then
            // overwrite with the source's stored outputs.
            var newCalculation = new Calculation
            {
                Description = Description,
                Formula = Formula,
                Result = Result,
                ErrorPositionInLine = ErrorPositionInLine,
                Valid = Valid,
            };

            if (ProjectCatalogues != null)
            {
                newCalculation.ProjectCatalogues = new ObservableCollection<Catalogue>(ProjectCatalogues.Select(cr => cr.Copy(keepId)).ToList());
            }

            if (CatalogueReferences.Any())
            {
                foreach (var calculationReference in CatalogueReferences.Select(cr => cr.Copy(keepId, false)))
                {
                    newCalculation.CatalogueReferences.Add(calculationReference);
                }
            }

            // Remapping is by index: with original catalogues [A, B], a reference to B receives
            // the id of the copied reference's catalogue at index 1.
            if (!keepId && rebuildCatalogueReferenceIds && ProjectCatalogues != null && ProjectCatalogues.Any())
            {
                foreach (var catalogueReference in newCalculation.CatalogueReferences)
                {
                    catalogueReference.ReAttachCatalogueReferencesAfterCopy(ProjectCatalogues.ToList());
                }
            }

            return newCalculation;
        }
    }
}
