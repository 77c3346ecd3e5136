/*
 * Collects the DorvoliaNet selection state: four nullable fire-damper counts and an observable
 * list of air-flow controller entries. Each count setter skips unchanged values and otherwise
 * notifies through the inherited OnPropertyChanged. Reset clears the fire-damper counts first and
 * then the controller counts. It leaves the controller list itself, and each entry's product and
 * armature values, in place.
 */
using System.Collections.ObjectModel;

namespace Dorvolia.Dimensioning.Entities
{
    public class DorvoliaNetFilter : BaseFilter
    {
        private int? countMotorFireDamper;

        public int? CountMotorFireDamper
        {
            get
            {
                return countMotorFireDamper;
            }
            set
            {
                if (countMotorFireDamper == value) return;
                countMotorFireDamper = value;
                OnPropertyChanged();
            }
        }

        int? countFireDamperCommercialKitchen;

        public int? CountFireDamperCommercialKitchen
        {
            get
            {
                return countFireDamperCommercialKitchen;
            }
            set
            {
                if (countFireDamperCommercialKitchen == value) return;
                countFireDamperCommercialKitchen = value;
                OnPropertyChanged();
            }
        }

        int? countMechanicalFireDamperOneEndSwitch;

        public int? CountMechanicalFireDamperOneEndSwitch
        {
            get
            {
                return countMechanicalFireDamperOneEndSwitch;
            }
            set
            {
                if (countMechanicalFireDamperOneEndSwitch == value) return;
                countMechanicalFireDamperOneEndSwitch = value;
                OnPropertyChanged();
            }
        }


        int? countMechanicalFireDamperTwoEndSwitch;

        public int? CountMechanicalFireDamperTwoEndSwitch
        {
            get
            {
                return countMechanicalFireDamperTwoEndSwitch;
            }
            set
            {
                if (countMechanicalFireDamperTwoEndSwitch == value) return;
                countMechanicalFireDamperTwoEndSwitch = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The setter compares references, so assigning a different collection holding the same
        /// items still notifies. Adding or removing items raises the collection's own
        /// CollectionChanged, not this property's notification.
        /// </summary>
        ObservableCollection<DorvoliaNetAirFlowControllerFilter> airFlowControllerFilters;

        public ObservableCollection<DorvoliaNetAirFlowControllerFilter> AirFlowControllerFilters
        {
            get
            {
                return airFlowControllerFilters;
            }
            set
            {
                if (value == airFlowControllerFilters) return;
                airFlowControllerFilters = value;
                OnPropertyChanged();
            }
        }

        public DorvoliaNetFilter()
        {
            // Starts with an empty collection so ResetAirFlowController can iterate without a null
            // check; if null is assigned later, that loop throws.
            AirFlowControllerFilters = new ObservableCollection<DorvoliaNetAirFlowControllerFilter>();
        }

        public void Reset()
        {
            ResetFireDamper();
            ResetAirFlowController();
        }

        public void ResetFireDamper()
        {
            // Sets 0 rather than null. A count that was null becomes 0 and raises a notification,
            // while one that is already 0 stays silent.
            CountMotorFireDamper = 0;
            CountFireDamperCommercialKitchen = 0;
            CountMechanicalFireDamperOneEndSwitch = 0;
            CountMechanicalFireDamperTwoEndSwitch = 0;
        }

        public void ResetAirFlowController()
        {
            // Only item properties are changed inside the loop, not the collection, so enumerating
            // while resetting is allowed.
            foreach (var airFlowControllerFilter in AirFlowControllerFilters)
            {
                airFlowControllerFilter.DefaultArmatureCount = 0;
                // Only counts that already have a value are zeroed. An entry with
                // SpringReturnArmatureCount 3 ends at 0, while one with null stays null and raises
                // nothing.
                if (airFlowControllerFilter.SpringReturnArmatureCount.HasValue)
                    airFlowControllerFilter.SpringReturnArmatureCount = 0;
            }
        }

    }
}
