/*
 * Holds the search criteria for silencer dimensioning: dimensions with step widths and comparison
 * operators, weight, acoustic and flow limits, splitter settings, catalogue keys and result
 * options. Setters store a value only when it differs from the current one. Plain settings then
 * call OnPropertyChanged, while the dimension values, splitter count, splitter thickness IDs,
 * splitter types and the key properties call OnFilterPropertyChanged with a fixed numeric id. The
 * constructor seeds strings, environment data and search options through these setters. Several
 * comparison operators turn None into their default, so those operators never store None.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using Dorvolia.Literals;

namespace Dorvolia.Dimensioning.Entities
{
    public class SilencerFilter : BaseFilter
    {
        /// <summary>
        /// Runs after BaseFilter's constructor and the field initializers. Each field starts at
        /// null, false or another value, so every assignment here passes the equality check and
        /// raises its notification. The octave-level strings go from null to empty, EnvironmentInfo
        /// from null to an instance, IsOptimizedSearch from false to true and ShowTopResults from
        /// null to 20.
        /// </summary>
        public SilencerFilter()
        {
            AttenuationOctaveLevels = string.Empty;
            TargetOctaveLevels = string.Empty;

            // The environment starts at 21 °C and 101325 Pa, standard sea-level air pressure, with
            // zero volume flow and empty input octave levels. The object initializer fills the
            // instance before it is assigned, so EnvironmentInfo is set once, fully populated.
            EnvironmentInfo = new EnvironmentInfoSilencer()
            {
                VolumeFlow = 0,
                InputOctaveLevels = string.Empty,
                TemperatureDegreeCelsius = 21,
                AirPressurePa = 101325,
            };

            IsOptimizedSearch = true;
            ShowTopResults = 20;
        }

        #region Properties auf Formular

        /// <summary>
        /// Plain auto-property: assigning it raises no notification, unlike the surrounding
        /// settings.
        /// </summary>
        public ModuleContext ModuleContext { get;  set; }
        private CalculationMode calculationMode;

        public CalculationMode CalculationMode
        {
            get
            {
                return calculationMode;
            }
            set
            {
                if (value == calculationMode) return;
                calculationMode = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Notifies through OnPropertyChanged without a filter id, unlike the dimension and key
        /// properties.
        /// </summary>
        private int productId;

        public int ProductId
        {
            get
            {
                return productId;
            }
            set
            {
                if (productId == value) return;
                productId = value;
                OnPropertyChanged();
            }
        }

        decimal? minGapWidth;

        public decimal? MinGapWidth
        {
            get
            {
                return minGapWidth;
            }
            set
            {
                if (value == minGapWidth) return;
                minGapWidth = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Starts at GreaterThanOrEqual, while the width, height and length operators start at
        /// LessThanOrEqual.
        /// </summary>
        ComparisonOperator gapWidthComparisonOperator = ComparisonOperator.GreaterThanOrEqual;
        public ComparisonOperator GapWidthComparisonOperator
        {
            get
            {
                return gapWidthComparisonOperator;
            }
            set
            {
                // None is coerced to the default before the equality check. With the current value
                // GreaterThanOrEqual, setting None changes nothing and raises no event, so this
                // property never holds None.
                if (value == ComparisonOperator.None)
                    value = ComparisonOperator.GreaterThanOrEqual;
                if (value == gapWidthComparisonOperator)
                    return;
                gapWidthComparisonOperator = value;
                OnPropertyChanged();
            }
        }

        #region Width
        /// <summary>
        /// Min Breite
        /// Wird im Frontend berechnet
        /// </summary>
        public int MinWidth { get; set; }

        /// <summary>
        /// Max Breite
        /// Wird im Frontend berechnet
        /// </summary>
        public int MaxWidth { get; set; }

        decimal? width;

        public decimal? Width
        {
            get
            {
                return width;
            }
            set
            {
                // Lifted decimal? comparison: null == null skips, and decimal equality ignores
                // scale, so setting 5.00 while 5.0 is stored keeps 5.0 and raises nothing.
                if (value == width) return;
                width = value;
                // Reports filter property id 1 through OnFilterPropertyChanged instead of calling
                // OnPropertyChanged; Height and Length follow the same pattern with ids 2 and 3.
                OnFilterPropertyChanged(1);
            }
        }

        int? widthStepWidth;

        /// <summary>
        /// Step widths notify through OnPropertyChanged without a filter id, unlike the dimension
        /// values they belong to.
        /// </summary>
        public int? WidthStepWidth
        {
            get
            {
                return widthStepWidth;
            }
            set
            {
                if (value == widthStepWidth) return;
                widthStepWidth = value;
                OnPropertyChanged();
            }
        }


        ComparisonOperator widthComparisonOperator = ComparisonOperator.LessThanOrEqual;
        public ComparisonOperator WidthComparisonOperator
        {
            get
            {
                return widthComparisonOperator;
            }
            set
            {
                // Same None coercion as GapWidthComparisonOperator, but to LessThanOrEqual, the
                // field's initial value; the Height and Length operators do the same.
                if (value == ComparisonOperator.None)
                    value = ComparisonOperator.LessThanOrEqual;
                if (value == widthComparisonOperator)
                    return;
                widthComparisonOperator = value;
                OnPropertyChanged();
            }
        }

        #endregion
        #region Height
        /// <summary>
        /// Min Höhe
        /// Wird im Frontend berechnet
        /// </summary>
        public int MinHeight { get; set; }

        /// <summary>
        /// Max Höhe
        /// Wird im Frontend berechnet
        /// </summary>
        public int MaxHeight { get; set; }

        decimal? height;

        public decimal? Height
        {
            get
            {
                return height;
            }
            set
            {
                if (value == height) return;
                height = value;
                OnFilterPropertyChanged(2);
            }
        }

        int? heightStepWidth;

        public int? HeightStepWidth
        {
            get
            {
                return heightStepWidth;
            }
            set
            {
                if (value == heightStepWidth) return;
                heightStepWidth = value;
                OnPropertyChanged();
            }
        }

        ComparisonOperator heightComparisonOperator = ComparisonOperator.LessThanOrEqual;
        public ComparisonOperator HeightComparisonOperator
        {
            get
            {
                return heightComparisonOperator;
            }
            set
            {
                if (value == ComparisonOperator.None)
                    value = ComparisonOperator.LessThanOrEqual;
                if (value == heightComparisonOperator)
                    return;
                heightComparisonOperator = value;
                OnPropertyChanged();
            }
        }

        #endregion
        #region Length
        /// <summary>
        /// Min Länge
        /// Wird im Frontend berechnet
        /// </summary>
        public int MinLength { get; set; }

        /// <summary>
        /// Max Länge
        /// Wird im Frontend berechnet
        /// </summary>
        public int MaxLength { get; set; }

        decimal? length;

        public decimal? Length
        {
            get
            {
                return length;
            }
            set
            {
                if (value == length) return;
                length = value;
                OnFilterPropertyChanged(3);
            }
        }

        int? lengthStepWidth;

        public int? LengthStepWidth
        {
            get
            {
                return lengthStepWidth;
            }
            set
            {
                if (value == lengthStepWidth) return;
                lengthStepWidth = value;
                OnPropertyChanged();
            }
        }

        ComparisonOperator lengthComparisonOperator = ComparisonOperator.LessThanOrEqual;
        public ComparisonOperator LengthComparisonOperator
        {
            get
            {
                return lengthComparisonOperator;
            }
            set
            {
                if (value == ComparisonOperator.None)
                    value = ComparisonOperator.LessThanOrEqual;
                if (value == lengthComparisonOperator)
                    return;
                lengthComparisonOperator = value;
                OnPropertyChanged();
            }
        }

        #endregion

        decimal? weight;

        public decimal? Weight
        {
            get
            {
                return weight;
            }
            set
            {
                if (value == weight) return;
                weight = value;
                OnPropertyChanged();
            }
        }


        ComparisonOperator weightComparisonOperator = ComparisonOperator.LessThanOrEqual;
        public ComparisonOperator WeightComparisonOperator
        {
            get
            {
                return weightComparisonOperator;
            }
            set
            {
                // There is no None coercion here, so unlike the dimension operators, this one can
                // be set to None and store it.
                if (value == weightComparisonOperator)
                    return;
                weightComparisonOperator = value;
                OnPropertyChanged();
            }
        }

        EnvironmentInfoSilencer environmentInfo;

        public EnvironmentInfoSilencer EnvironmentInfo
        {
            get
            {
                return environmentInfo;
            }
            set
            {
                // Static object.Equals returns true for the same instance or when both are null,
                // and otherwise defers to EnvironmentInfoSilencer's Equals. A new instance
                // therefore counts as unchanged only if that type defines value equality.
                if (Equals(value, environmentInfo)) return;
                environmentInfo = value;
                OnPropertyChanged();
            }
        }

        decimal? maxInflowVelocity;
        public decimal? MaxInflowVelocity
        {
            get
            {
                return maxInflowVelocity;
            }
            set
            {
                // Like the other nullable limits, null equals only null. Clearing a limit that is
                // already unset raises nothing, while changing 0 to null notifies.
                if (maxInflowVelocity == value) return;
                maxInflowVelocity = value;
                OnPropertyChanged();
            }
        }

        decimal? maxVelocityAFree;
        public decimal? MaxVelocityAFree
        {
            get
            {
                return maxVelocityAFree;
            }
            set
            {
                if (maxVelocityAFree == value) return;
                maxVelocityAFree = value;
                OnPropertyChanged();
            }
        }


        decimal? maxNoise;
        public decimal? MaxNoise
        {
            get
            {
                return maxNoise;
            }
            set
            {
                if (maxNoise == value) return;
                maxNoise = value;
                OnPropertyChanged();
            }
        }

        decimal? maxPressureDrop;
        public decimal? MaxPressureDrop
        {
            get
            {
                return maxPressureDrop;
            }
            set
            {
                if (maxPressureDrop == value) return;
                maxPressureDrop = value;
                OnPropertyChanged();
            }
        }

        string attenuationOctaveLevels;
        public string AttenuationOctaveLevels
        {
            get
            {
                return attenuationOctaveLevels;
            }
            set
            {
                // String == compares contents ordinally, so assigning an equal string from
                // elsewhere raises nothing. Null and empty count as different values.
                if (value == attenuationOctaveLevels) return;
                attenuationOctaveLevels = value;
                OnPropertyChanged();
            }
        }

        string targetOctaveLevels;
        public string TargetOctaveLevels
        {
            get
            {
                return targetOctaveLevels;
            }
            set
            {
                if (value == targetOctaveLevels) return;
                targetOctaveLevels = value;
                OnPropertyChanged();
            }
        }

        decimal? minAttenuationSumDb;

        public decimal? MinAttenuationSumDb
        {
            get
            {
                return minAttenuationSumDb;
            }
            set
            {
                if (value == minAttenuationSumDb) return;
                minAttenuationSumDb = value;
                OnPropertyChanged();
            }
        }


        decimal? maxRemainingSoundPressureSumDba;
        /// <summary>
        /// The real remaining soundpressure from frequency analysis of the result
        /// </summary>
        public decimal? MaxRemainingSoundPressureSumDba
        {
            get
            {
                return maxRemainingSoundPressureSumDba;
            }
            set
            {
                if (value == maxRemainingSoundPressureSumDba) return;
                maxRemainingSoundPressureSumDba = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Neither splitter-count setter compares MinSplitterCount with MaxSplitterCount, so any
        /// ordering between them is up to the caller. Both start at 0 and notify without a filter
        /// id.
        /// </summary>
        int minSplitterCount;

        public int MinSplitterCount
        {
            get
            {
                return minSplitterCount;
            }
            set
            {
                if (value == minSplitterCount) return;
                minSplitterCount = value;
                OnPropertyChanged();
            }
        }

        int maxSplitterCount;

        public int MaxSplitterCount
        {
            get
            {
                return maxSplitterCount;
            }
            set
            {
                if (value == maxSplitterCount) return;
                maxSplitterCount = value;
                OnPropertyChanged();
            }
        }

        string casingTypeKey;

        public string CasingTypeKey
        {
            get
            {
                return casingTypeKey;
            }
            set
            {
                if (value == casingTypeKey) return;
                casingTypeKey = value;
                // Reports filter id 18. The other key properties use 11, 10, 8, 6, 7 and 206, and
                // every id shown in this class is distinct, so each one identifies a single
                // property to FilterPropertyChanged listeners.
                OnFilterPropertyChanged(18);
            }
        }

        #region SplitterCount
        ComparisonOperator splitterCountComparisonOperator = ComparisonOperator.LessThanOrEqual;
        public ComparisonOperator SplitterCountComparisonOperator
        {
            get
            {
                return splitterCountComparisonOperator;
            }
            set
            {
                // Like WeightComparisonOperator, this operator has no None coercion and can hold
                // None.
                if (value == splitterCountComparisonOperator)
                    return;
                splitterCountComparisonOperator = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Nullable, unlike MinSplitterCount and MaxSplitterCount, so it can be left unset. It
        /// reports filter id 5, while its operator only calls OnPropertyChanged.
        /// </summary>
        int? splitterCount;

        public int? SplitterCount
        {
            get
            {
                return splitterCount;
            }
            set
            {
                if (value == splitterCount) return;
                splitterCount = value;
                OnFilterPropertyChanged(5);
            }
        }
        #endregion

        string heightSplittedKey;

        public string HeightSplittedKey
        {
            get
            {
                return heightSplittedKey;
            }
            set
            {
                if (value == heightSplittedKey) return;
                heightSplittedKey = value;
                OnFilterPropertyChanged(11);
            }
        }

        string widthSplittedKey;

        public string WidthSplittedKey
        {
            get
            {
                return widthSplittedKey;
            }
            set
            {
                if (value == widthSplittedKey) return;
                widthSplittedKey = value;
                OnFilterPropertyChanged(10);
            }
        }


        string connectionTypeKey;

        public string ConnectionTypeKey
        {
            get
            {
                return connectionTypeKey;
            }
            set
            {
                if (value == connectionTypeKey) return;
                connectionTypeKey = value;
                OnFilterPropertyChanged(8);
            }
        }

        /// <summary>
        /// Starts as an empty list so readers do not see null at first; the setter keeps that by
        /// turning null into a new empty list.
        /// </summary>
        List<string> selectedSplitterThicknessKeysOld = new List<string>();
        /// <summary>
        /// Serialized under the JSON name SelectedSplitterThicknessKeys, so that JSON key fills
        /// this string list, not the int list whose C# name matches it. Renaming either property
        /// leaves the JSON names unchanged.
        /// </summary>
        [JsonProperty("SelectedSplitterThicknessKeys")]
        public List<string> SelectedSplitterThicknessKeysOld 
        {
            get
            {
                return selectedSplitterThicknessKeysOld;
            }
            set
            {
                // Skips the same instance, or a non-null list with equal elements in the same
                // order; then the incoming list is not stored and the old instance stays. Null
                // falls through and is replaced by a new empty list, which notifies even when the
                // old list was already empty. For example, with current ["a"], setting ["a"] keeps
                // the old list, while setting [] stores it and notifies.
                if (value == selectedSplitterThicknessKeysOld || value != null && selectedSplitterThicknessKeysOld.SequenceEqual(value))
                    return;
                selectedSplitterThicknessKeysOld = value != null ? value : new List<string>();
                OnPropertyChanged();
            }
        }

        List<int> selectedSplitterThicknessKeys = new List<int>();

        /// <summary>
        /// Holds integer IDs and is serialized as SelectedSplitterThicknessKeyIDs. Its setter
        /// follows the same rules as the string list above, but it reports filter id 4.
        /// </summary>
        [JsonProperty("SelectedSplitterThicknessKeyIDs")]
        public List<int> SelectedSplitterThicknessKeys { 
            get
            {
                return selectedSplitterThicknessKeys;
            }
            set
            {
                if (value == selectedSplitterThicknessKeys || value != null && selectedSplitterThicknessKeys.SequenceEqual(value))
                    return;
                selectedSplitterThicknessKeys = value != null ? value : new List<int>();
                OnFilterPropertyChanged(4);
            }
        }

        string frameTypeKey;

        public string FrameTypeKey
        {
            get
            {
                return frameTypeKey;
            }
            set
            {
                if (value == frameTypeKey) return;
                frameTypeKey = value;
                OnFilterPropertyChanged(6);
            }
        }


        string splitterSurfaceKey;

        public string SplitterSurfaceKey
        {
            get
            {
                return splitterSurfaceKey;
            }
            set
            {
                if (value == splitterSurfaceKey) return;
                splitterSurfaceKey = value;
                OnFilterPropertyChanged(7);
            }
        }

        string splittingKey;

        public string SplittingKey
        {
            get
            {
                return splittingKey;
            }
            set
            {
                if (value == splittingKey) return;
                splittingKey = value;
                OnFilterPropertyChanged(206);
            }
        }

        /// <summary>
        /// Always returns false and has no setter, so every SilencerFilter reports false here.
        /// </summary>
        public bool IsSBSplitter
        {
            get
            {
                return false;
            }
        }

        public bool IsRemoteCall { get; set; }

        bool isOptimizedSearch;

        /// <summary>
        /// The field starts false, but the constructor sets it to true, so a freshly built filter
        /// reports true.
        /// </summary>
        public bool IsOptimizedSearch
        {
            get
            {
                return isOptimizedSearch;
            }
            set
            {
                if (value == isOptimizedSearch) return;
                isOptimizedSearch = value;
                OnPropertyChanged();
            }
        }

        int? showTopResults;

        /// <summary>
        /// The constructor sets 20. Null can be assigned afterwards, and it counts as a change from
        /// 20.
        /// </summary>
        public int? ShowTopResults
        {
            get
            {
                return showTopResults;
            }
            set
            {
                if (value == showTopResults) return;
                showTopResults = value;
                OnPropertyChanged();
            }
        }

        List<string> selectedSplitterTypes = new List<string>();
        public List<string> SelectedSplitterTypes
        {
            get
            {
                return selectedSplitterTypes;
            }
            set
            {
                // Skips only a non-null list whose elements match the current list in order.
                // Unlike the thickness lists, setting null stores null as given and always reports
                // id 205, even when it was already null. A list assigned while the current one is
                // null is always stored.
                if (value != null && selectedSplitterTypes?.SequenceEqual(value) == true) return;
                selectedSplitterTypes = value;
                OnFilterPropertyChanged(205);
            }
        }

        #endregion
    }
}
