/*
 * Lists every sound source from the dimensioning data manager in a grid with three read-only
 * columns: a hidden Id, a Name grouped alphabetically and filtered by prefix, and a fixed-width
 * octave string. InitializeData loads the items first and then selects the first one, or none if
 * the list is empty.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Mvvm.Native;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Logic.DataManager.Contracts;
using Dorvolia.Wpf.WiSel.Base.DataClasses;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts.DataClasses;

namespace Dorvolia.Wpf.Dimensioning.Modules.SoundSources.ViewModels
{
    using Glossary;

    public class SoundSourcesListViewModel : BaseListEntityViewModel<SoundSource>
    {
        /// <summary>
        /// Casts the DataManager set in the constructor; if another manager type is assigned to
        /// DataManager, this cast throws.
        /// </summary>
        private IDimensioningDataManager DimensioningDataManager => (IDimensioningDataManager)DataManager;

        public SoundSourcesListViewModel(IDimensioningDataManager entityManagerSoundSource)
        {
            DataManager = entityManagerSoundSource;
        }

        public override void InitializeData()
        {
            InitializeItemsSource();
            SelectFirstOrDefault();
        }

        public bool IdVisible { get; set; }

        protected override List<GridColumnModel> GetColumns()
        {
            return new List<GridColumnModel>
            {
                new GridColumnModel
                {
                    Name = nameof(SoundSource.Id), DisplayName = nameof(SoundSource.Id), AllowEditing = DefaultBoolean.False,
                    Width = 40, FixedWidth = true, IsVisible = false},
                new GridColumnModel
                {
                    Name = Dimensioning.Name, DisplayName = Dimensioning.Name, AllowEditing = DefaultBoolean.False,
                    GroupInterval = ColumnGroupInterval.Alphabetical, AutoFilterCriteria = ClauseType.BeginsWith
                },
                new GridColumnModel
                {
                    Name = nameof(SoundSource.SoundPressures), DisplayName = Dimensioning.Octave,
                    AllowEditing = DefaultBoolean.False, Width = 250, FixedWidth = true
                }       
            };
        }

        /// <summary>
        /// Each call builds a new collection from GetAll, so reloading replaces the items rather
        /// than updating the old collection.
        /// </summary>
        protected override System.Collections.ObjectModel.ObservableCollection<SoundSource> GetItemsSource()
        {
            return DimensioningDataManager.GetAll<SoundSource>().ToObservableCollection();
        }
    }
}
