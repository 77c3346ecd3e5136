/*
 * Holds the criteria for selecting an air flow controller and announces each change. Apart from
 * ModuleContext, every setter first compares the new value with the stored one and returns without
 * notifying when they match. Shape, base types, sizes, option keys and the two limit keys report
 * through OnFilterPropertyChanged with a FilterProperty value, while the rest report their own
 * name through OnPropertyChanged. The silencer setters also copy their value into the
 * EnvironmentInfo object, and raising PMin can raise PMax, so one assignment may produce two
 * notifications.
 */
using Dorvolia.Literals;
using System.Collections.Generic;
using System.Linq;

namespace Dorvolia.Dimensioning.Entities
{
    public class AirFlowControllerFilter : BaseFilter
    {
        private EnvironmentInfoAirFlowController environmentInfo;
        private string productGroupKey;
        private string shapeKey;
        /// <summary>
        /// Starts empty, and the setter turns null into a new empty list, so reads of
        /// SelectedBaseTypeKeys do not return null.
        /// </summary>
        private List<string> selectedBaseTypeKeys = new List<string>();

        private int[] mSelectedProductIds;
        private string silencerProductName;
        private string silencerSplitterSurfaceKey;
        private int silencerLength;
        /// <summary>
        /// Size comparisons default to LessThanOrEqual. With no other setting, width, height and
        /// length act as upper bounds.
        /// </summary>
        private ComparisonOperator widthComparisonOperator = ComparisonOperator.LessThanOrEqual;
        private ComparisonOperator heightComparisonOperator = ComparisonOperator.LessThanOrEqual;
        private ComparisonOperator lengthComparisonOperator = ComparisonOperator.LessThanOrEqual;
        private int? pMin;
        private int? pMax;
        private int? width;
        private int? height;
        private int? length;
        private string lipSealKey;
        private string acousticInsulationKey;
        private string actuatorKey;
        private string optionKey;
        private string sensorKey;
        private string communicationTypeKey;
        private string communicationModuleKey;
        private string powerlessKey;
        private string operatingModeKey;
        private string useVLimitKey;
        private string usePLimitKey;
        private bool constantOperatingMode;
        private decimal? noiseInside;
        private bool resetToDefaultVolumeflowSettings;
        private bool resetToDefaultPressureSettings;
        private decimal? noiseEmitted;

        /// <summary>
        /// EnvironmentInfo is created first because the three silencer setters write into it. The
        /// reset flag is set through its setter, so a notification is raised during construction.
        /// ResetToDefaultPressureSettings is left at false.
        /// </summary>
        public AirFlowControllerFilter()
        {
            EnvironmentInfo = new EnvironmentInfoAirFlowController();
            ResetToDefaultVolumeflowSettings = true;
        }

        /// <summary>
        /// A plain auto-property, so assigning it raises no notification, unlike every other
        /// property here.
        /// </summary>
        public ModuleContext ModuleContext { get; set; }

        public EnvironmentInfoAirFlowController EnvironmentInfo
        {
            get => environmentInfo;
            set
            {
                // object.Equals defers to the type's own Equals, so an instance that compares
                // equal to the current one is not stored and the old reference stays in place.
                if (Equals(value, environmentInfo)) return;
                environmentInfo = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Reported by name through OnPropertyChanged, not as a FilterProperty, unlike ShapeKey
        /// below.
        /// </summary>
        public string ProductGroupKey


        {
            get => productGroupKey;
            set
            {
                if (value == productGroupKey) return;
                productGroupKey = value;
                OnPropertyChanged();
            }
        }

        public string ShapeKey
        {
            get => shapeKey;
            set
            {
                if (value == shapeKey) return;
                shapeKey = value;
                OnFilterPropertyChanged(FilterProperty.ShapeKey);
            }
        }

        public List<string> SelectedBaseTypeKeys
        {
            get => selectedBaseTypeKeys;
            set
            {
                // Skips when the same list reference is assigned, or when a non-null list holds
                // the same keys in the same order. SequenceEqual is order-sensitive, so a then b
                // replacing b then a still notifies. Null never matches here, so assigning null
                // stores a new empty list and notifies even if the list was already empty. Adding
                // to the returned list in place bypasses this setter and raises nothing.
                if ((value == selectedBaseTypeKeys) || value != null && selectedBaseTypeKeys.SequenceEqual(value)) return;
                selectedBaseTypeKeys = value ?? new List<string>();
                OnFilterPropertyChanged(FilterProperty.BaseTypeKeys);
            }
        }

        public int[] SelectedProductIds
        {
            get => mSelectedProductIds;
            set
            {
                // Arrays compare by reference here, so a new array holding the same ids still
                // counts as a change and notifies. Editing the current array in place notifies
                // nothing.
                if (Equals(value, mSelectedProductIds)) return;
                mSelectedProductIds = value;
                OnPropertyChanged();
            }
        }

        public string SilencerProductName
        {
            get => silencerProductName;
            set
            {
                if (silencerProductName == value) return;
                // The write into EnvironmentInfo comes before the field update, so a null
                // EnvironmentInfo throws with silencerProductName unchanged. The other two
                // silencer setters store their field first. Replacing EnvironmentInfo later does
                // not carry the silencer values across to the new object.
                EnvironmentInfo.SilencerName = value;
                silencerProductName = value;
                OnPropertyChanged();
            }
        }

        public string SilencerSplitterSurfaceKey
        {
            get => silencerSplitterSurfaceKey;
            set
            {
                if (value == silencerSplitterSurfaceKey) return;
                silencerSplitterSurfaceKey = value;
                // Mirrored into EnvironmentInfo as with the product name, and EnvironmentInfo must
                // not be null at this point; SilencerLength below does the same.
                EnvironmentInfo.SilencerSplitterSurfaceKey = value;
                OnPropertyChanged();
            }
        }

        public int SilencerLength
        {
            get => silencerLength;
            set
            {
                if (value == silencerLength) return;
                silencerLength = value;
                EnvironmentInfo.SilencerLength = value;
                OnPropertyChanged();
            }
        }

        public int? PMin
        {
            get => pMin;
            set
            {
                if (Equals(value, pMin)) return;
                pMin = value;
                // Keeps PMax from sitting below a new PMin. The lifted comparison is false when
                // pMin is null, and a null PMax counts as 0. For example, PMax 100 with PMin set
                // to 150 gives PMax 150, and PMax null with PMin 50 gives PMax 50. PMin 0 with
                // PMax null leaves PMax null. The PMax notification fires before the one for PMin.
                if (pMin > (PMax ?? 0)) PMax = pMin;
                OnPropertyChanged();
            }
        }

        public int? PMax
        {
            get => pMax;
            set
            {
                // No reverse adjustment: setting PMax below the current PMin keeps both values as
                // given.
                if (Equals(value, pMax)) return;
                pMax = value;
                OnPropertyChanged();
            }
        }

        public int? Width
        {
            get => width;
            set
            {
                // Lifted == on int? treats two nulls as equal and null against a number as
                // different, so clearing a width that was set still notifies.
                if (value == width) return;
                width = value;
                OnFilterPropertyChanged(FilterProperty.Width);
            }
        }

        public ComparisonOperator WidthComparisonOperator
        {
            get => widthComparisonOperator;
            set
            {
                // The comparison operators notify by name through OnPropertyChanged only, so
                // changing an operator alone never calls OnFilterPropertyChanged.
                if (value == widthComparisonOperator) return;
                widthComparisonOperator = value;
                OnPropertyChanged();
            }
        }

        public int? Height
        {
            get => height;
            set
            {
                if (value == height) return;
                height = value;
                OnFilterPropertyChanged(FilterProperty.Height);
            }
        }

        public ComparisonOperator HeightComparisonOperator
        {
            get => heightComparisonOperator;
            set
            {
                if (value == heightComparisonOperator) return;
                heightComparisonOperator = value;
                OnPropertyChanged();
            }
        }

        public int? Length
        {
            get => length;
            set
            {
                if (value == length) return;
                length = value;
                OnFilterPropertyChanged(FilterProperty.Length);
            }
        }

        public ComparisonOperator LengthComparisonOperator
        {
            get => lengthComparisonOperator;
            set
            {
                if (value == lengthComparisonOperator) return;
                lengthComparisonOperator = value;
                OnPropertyChanged();
            }
        }

        public string LipSealKey
        {
            get => lipSealKey;
            set
            {
                if (value == lipSealKey) return;
                lipSealKey = value;
                OnFilterPropertyChanged(FilterProperty.LipSealKey);
            }
        }

        public string AcousticInsulationKey
        {
            get => acousticInsulationKey;
            set
            {
                if (value == acousticInsulationKey) return;
                acousticInsulationKey = value;
                OnFilterPropertyChanged(FilterProperty.AcousticInsulationKey);
            }
        }

        public string ActuatorKey
        {
            get => actuatorKey;
            set
            {
                if (value == actuatorKey) return;
                actuatorKey = value;
                OnFilterPropertyChanged(FilterProperty.ActuatorKey);
            }
        }

        public string OptionKey
        {
            get => optionKey;
            set
            {
                if (value == optionKey) return;
                optionKey = value;
                OnFilterPropertyChanged(FilterProperty.OptionKey);
            }
        }

        public string SensorKey
        {
            get => sensorKey;
            set
            {
                if (value == sensorKey) return;
                sensorKey = value;
                OnFilterPropertyChanged(FilterProperty.SensorKey);
            }
        }

        public string CommunicationTypeKey
        {
            get => communicationTypeKey;
            set
            {
                if (value == communicationTypeKey) return;
                communicationTypeKey = value;
                OnFilterPropertyChanged(FilterProperty.CommunicationTypeKey);
            }
        }

        public string CommunicationModuleKey
        {
            get => communicationModuleKey;
            set
            {
                if (value == communicationModuleKey) return;
                communicationModuleKey = value;
                OnFilterPropertyChanged(FilterProperty.CommunicationModuleKey);
            }
        }

        public string PowerlessKey
        {
            get => powerlessKey;
            set
            {
                if (value == powerlessKey) return;
                powerlessKey = value;
                OnFilterPropertyChanged(FilterProperty.PowerlessKey);
            }
        }

        public string OperatingModeKey
        {
            get => operatingModeKey;
            set
            {
                if (value == operatingModeKey) return;
                operatingModeKey = value;
                OnFilterPropertyChanged(FilterProperty.OperatingModeKey);
            }
        }

        public string UseVLimitKey
        {
            get => useVLimitKey;
            set
            {
                if (value == useVLimitKey) return;
                useVLimitKey = value;
                OnFilterPropertyChanged(FilterProperty.UseVLimitKey);
            }
        }

        public string UsePLimitKey
        {
            get => usePLimitKey;
            set
            {
                if (value == usePLimitKey) return;
                usePLimitKey = value;
                OnFilterPropertyChanged(FilterProperty.UsePLimitKey);
            }
        }

        public bool ConstantOperatingMode
        {
            get => constantOperatingMode;
            set
            {
                if (value == constantOperatingMode) return;
                constantOperatingMode = value;
                OnPropertyChanged();
            }
        }

        public decimal? NoiseInside
        {
            get => noiseInside;
            set
            {
                // Boxed decimals compare by numeric value, so setting 1.00 over a stored 1.0
                // counts as no change and the stored 1.0 is kept.
                if (Equals(value, noiseInside)) return;
                noiseInside = value;
                OnPropertyChanged();
            }
        }

        public decimal? NoiseEmitted
        {
            get => noiseEmitted;
            set
            {
                if (Equals(value, noiseEmitted)) return;
                noiseEmitted = value;
                OnPropertyChanged();
            }
        }


        #region Schaltfl chen

        /// <summary>
        /// Each view flag notifies under its own name and touches no other property.
        /// </summary>
        private bool simplifiedViewAirTechnology;
        private bool simplifiedViewGeometry;
        private bool simplifiedViewAcoustic;

        public bool SimplifiedViewAirTechnology
        {
            get => simplifiedViewAirTechnology;
            set
            {
                if (value == simplifiedViewAirTechnology) return;
                simplifiedViewAirTechnology = value;
                OnPropertyChanged();
            }
        }

        public bool SimplifiedViewGeometry
        {
            get => simplifiedViewGeometry;
            set
            {
                if (value == simplifiedViewGeometry) return;
                simplifiedViewGeometry = value;
                OnPropertyChanged();
            }
        }

        public bool SimplifiedViewAcoustic
        {
            get => simplifiedViewAcoustic;
            set
            {
                if (value == simplifiedViewAcoustic) return;
                simplifiedViewAcoustic = value;
                OnPropertyChanged();
            }
        }

        public bool ResetToDefaultVolumeflowSettings
        {
            get => resetToDefaultVolumeflowSettings;
            set
            {
                if (value == resetToDefaultVolumeflowSettings) return;
                resetToDefaultVolumeflowSettings = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Unlike the volume flow flag, this one starts false because the constructor leaves it
        /// alone.
        /// </summary>
        public bool ResetToDefaultPressureSettings
        {
            get => resetToDefaultPressureSettings;
            set
            {
                if (value == resetToDefaultPressureSettings) return;
                resetToDefaultPressureSettings = value;
                OnPropertyChanged();
            }
        }

        #endregion
    }
}
