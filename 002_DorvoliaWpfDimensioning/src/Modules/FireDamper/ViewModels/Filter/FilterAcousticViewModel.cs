/*
 * Supplies the acoustic part of the fire-damper filter. It acts only when InitDefaultValues is
 * called with property id 0, which the base class's InitDefaultValues(bool) always does before
 * walking ResponsibleForProperties. That call fills the maximum noise from the configuration of
 * the current product group. A forced reset also switches on the simplified air technology view
 * and clears the operating pressure.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.POCO;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.Contracts.FireDamper;
using Dorvolia.Logic.Dimensioning.Contracts.Grille.Interfaces;
using Dorvolia.Wpf.Dimensioning.Filtering;
using Dorvolia.Wpf.WiSel.Base.ViewModels;

namespace Dorvolia.Wpf.Dimensioning.Modules.FireDamper.ViewModels.Filter
{
    public class FilterAcousticViewModel : BaseFilterViewModel, IFilterPartViewModel<FireDamperInstance>, INotifyPropertyChanged
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FilterAcousticViewModel(IUniversalUnitConverter unitConverter) : base(unitConverter)
        {
        }

        /// <summary>
        /// Left empty so that changes on the shared filter trigger nothing in this part.
        /// </summary>
        protected override void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// initialize enviromental property default values
        /// </summary>
        /// <param name="idProperty">property id</param>
        /// <param name="overrideExistingValue">flag to override the existing values</param>
        public override void InitDefaultValues(int idProperty, bool overrideExistingValue)
        {
            // Property id 0 stands for this part's whole set of defaults; any other id is ignored.
            if (idProperty != 0)
                return;


            // A noise limit the user already entered is kept unless a reset is forced or the value
            // is still null.
            if (overrideExistingValue || FireDamperFilter.MaxNoise == null)
                FireDamperFilter.MaxNoise = ProductGroupConfiguration.MaxNoise;

            // These two values have no null check, so they change only on a forced reset.
            if (overrideExistingValue)
            {
                FireDamperFilter.SimplifiedViewAirTechnology = true;
                FireDamperFilter.OperatingPressure = null;
            }
        }

        /// <summary>
        /// fills the source collections for all property lists with all instance depending informations
        /// </summary>
        public override void InitPropertyDataSource(int idProperty)
        {
            // empty
        }
    }
}
