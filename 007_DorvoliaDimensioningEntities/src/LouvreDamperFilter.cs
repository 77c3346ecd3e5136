/*
 * Holds the selection criteria for louvre dampers: optional numeric limits, option keys, a
 * comparison operator for each dimension and weight, and a list of chosen product ids. Every
 * setter first compares the new value with the stored one and returns without side effects when
 * they match, so assigning an unchanged value raises nothing. A changed value then raises either
 * OnFilterPropertyChanged with a Property member or the plain OnPropertyChanged. The dimensions
 * and most option keys use OnFilterPropertyChanged; the limits, operators and flags use
 * OnPropertyChanged. Both methods come from BaseFilter.
 */
using System.Runtime.CompilerServices;
using Dorvolia.Dimensioning.Entities;
using System.Linq;
using System.Web;
using Dorvolia.Literals;
using Newtonsoft.Json;

namespace Dorvolia.Dimensioning.Entities
{
    public class LouvreDamperFilter : BaseFilter
    {
        /// <summary>
        /// Backing fields for the limits, where null means not set. The setters use lifted ==, so
        /// null to null counts as unchanged, while null to 0 is a change and notifies.
        /// </summary>
        private decimal? noise;
        private decimal? noiseOverall;

        private int? width;
        private int? height;
        private int? length;
        private decimal? weight;
        private int? maxPressureLoss;
        private decimal? maxInflowVelocity;
        private decimal? maxVelocityAFree;

        /// <summary>
        /// Set to a new instance by the constructor, but the setter accepts null later.
        /// </summary>
        private EnvironmentInfoLouvreDamper environmentInfo;

        /// <summary>
        /// Option keys are compared with string ==, which is ordinal and case-sensitive: changing
        /// "A" to "a" counts as a change and notifies.
        /// </summary>
        private string productGroupKey;
        private string framingTypeKey;
        private string actuatorKey;
        private string airDirectionKey;
        private string louvreMaterialKey;
        private string insectProtectionGridKey;
        private string linkageTypeKey;
        private string bladeBearingKey;
        private string bearingBushingKey;
        private string actuatorPositionKey;
        /// <summary>
        /// These are not nullable, so a new filter starts with a blade angle of 0 and splitting
        /// off, and 0 cannot be told apart from never set.
        /// </summary>
        private decimal bladeAngle;
        private bool allowSplitting;
        private string damperTypeKey;
        private string wallFrameKey;
        private string counterFlangesKey;
        private string countersunkHolesKey;
        private string coloringKey;
        /// <summary>
        /// Two tint fields. The JSON key "TintKey" is bound to the string field through TintKeyOld,
        /// while the int? field behind TintKey is written as "TintKeyID". Only the int? one goes
        /// through OnFilterPropertyChanged.
        /// </summary>
        private string tintKeyOld;
        private int? tintKey;
        private bool maxInflowVelocityAdjusted;
        private string auxiliarySwitchKey;
        private string powerlessKey;

        /// <summary>
        /// Starts as an empty array rather than null, so a fresh filter yields an empty list of
        /// ids.
        /// </summary>
        private int[] mSelectedProductIds = [];
        /// <summary>
        /// All four operators start as LessThanOrEqual until a caller changes them.
        /// </summary>
        private ComparisonOperator widthComparisonOperator = ComparisonOperator.LessThanOrEqual;
        private ComparisonOperator heightComparisonOperator = ComparisonOperator.LessThanOrEqual;
        private ComparisonOperator lengthComparisonOperator = ComparisonOperator.LessThanOrEqual;
        private ComparisonOperator weightComparisonOperator = ComparisonOperator.LessThanOrEqual;

        public LouvreDamperFilter()
        {
            // Assigning through the property instead of the field sends the first instance through
            // the setter. The field is still null, so the comparison fails and OnPropertyChanged
            // runs during construction.
            EnvironmentInfo = new EnvironmentInfoLouvreDamper();
        }

        /// <summary>
        /// Plain auto-property: unlike the rest of this class it raises no change notification when
        /// assigned.
        /// </summary>
        public ModuleContext ModuleContext { get; set; }

        public int[] SelectedProductIds
        {
            get
            {
                return mSelectedProductIds;
            }
            set
            {
                // Compares contents: replacing [1, 2] with a new [1, 2] is ignored, but [2, 1]
                // notifies because SequenceEqual checks order. A null value skips the check, so
                // assigning null always stores and notifies, even when the field is already null.
                if (value != null && mSelectedProductIds != null && mSelectedProductIds.SequenceEqual(value))
                    return;

                mSelectedProductIds = value;
                OnPropertyChanged();
            }
        }

        public decimal? MaxNoise
        {
            get
            {
                return noise;
            }
            set
            {
                // Decimal equality ignores scale: 5.0 and 5.00 compare equal, so rewriting a limit
                // with only a different scale does not notify.
                if (value == noise)
                    return;

                noise = value;
                OnPropertyChanged();
            }
        }

        public decimal? MaxNoiseOverall
        {
            get
            {
                return noiseOverall;
            }
            set
            {
                if (value == noiseOverall)
                    return;

                noiseOverall = value;
                OnPropertyChanged();
            }
        }

        public int? Width
        {
            get
            {
                return width;
            }
            set
            {
                if (value == width)
                    return;

                width = value;
                // Width, Height and Length report through OnFilterPropertyChanged with their own
                // Property member; Weight further down uses the plain OnPropertyChanged.
                OnFilterPropertyChanged(Property.Width);
            }
        }

        public ComparisonOperator WidthComparisonOperator
        {
            get
            {
                return widthComparisonOperator;
            }
            set
            {
                if (value == widthComparisonOperator)
                    return;

                widthComparisonOperator = value;
                // Changing an operator raises only the plain notification, while the Width value
                // itself goes through OnFilterPropertyChanged.
                OnPropertyChanged();
            }
        }

        public int? Height
        {
            get
            {
                return height;
            }
            set
            {
                if (value == height)
                    return;

                height = value;
                OnFilterPropertyChanged(Property.Height);
            }
        }

        public ComparisonOperator HeightComparisonOperator
        {
            get
            {
                return heightComparisonOperator;
            }
            set
            {
                if (value == heightComparisonOperator)
                    return;

                heightComparisonOperator = value;
                OnPropertyChanged();
            }
        }

        public int? Length
        {
            get
            {
                return length;
            }
            set
            {
                if (value == length)
                    return;

                length = value;
                OnFilterPropertyChanged(Property.Length);
            }
        }

        public ComparisonOperator LengthComparisonOperator
        {
            get
            {
                return lengthComparisonOperator;
            }
            set
            {
                if (value == lengthComparisonOperator)
                    return;

                lengthComparisonOperator = value;
                OnPropertyChanged();
            }
        }

        public decimal? Weight
        {
            get
            {
                return weight;
            }
            set
            {
                if (value == weight)
                    return;

                weight = value;
                OnPropertyChanged();
            }
        }

        public ComparisonOperator WeightComparisonOperator
        {
            get
            {
                return weightComparisonOperator;
            }
            set
            {
                if (value == weightComparisonOperator)
                    return;

                weightComparisonOperator = value;
                OnPropertyChanged();
            }
        }

        public int? MaxPressureLoss
        {
            get
            {
                return maxPressureLoss;
            }
            set
            {
                if (value == maxPressureLoss)
                    return;

                maxPressureLoss = value;
                // This limit and the two velocity limits below notify only through
                // OnPropertyChanged.
                OnPropertyChanged();
            }
        }

        public decimal? MaxInflowVelocity
        {
            get
            {
                return maxInflowVelocity;
            }
            set
            {
                if (value == maxInflowVelocity)
                    return;

                maxInflowVelocity = value;
                OnPropertyChanged();
            }
        }

        public decimal? MaxVelocityAFree
        {
            get
            {
                return maxVelocityAFree;
            }
            set
            {
                if (value == maxVelocityAFree)
                    return;

                maxVelocityAFree = value;
                OnPropertyChanged();
            }
        }

        public EnvironmentInfoLouvreDamper EnvironmentInfo
        {
            get
            {
                return environmentInfo;
            }
            set
            {
                // object.Equals is true for the same reference or both null; otherwise it defers
                // to the instance's Equals. Two distinct instances therefore count as unchanged
                // only if that type reports them equal.
                if (Equals(value, environmentInfo))
                    return;

                environmentInfo = value;
                OnPropertyChanged();
            }
        }

        public string ProductGroupKey
        {
            get
            {
                return productGroupKey;
            }
            set
            {
                // ProductGroupKey and FramingTypeKey notify through OnPropertyChanged, unlike most
                // option keys below.
                if (value == productGroupKey)
                    return;

                productGroupKey = value;
                OnPropertyChanged();
            }
        }

        public string FramingTypeKey
        {
            get
            {
                return framingTypeKey;
            }
            set
            {
                if (value == framingTypeKey)
                    return;

                framingTypeKey = value;
                OnPropertyChanged();
            }
        }

        public string ActuatorKey
        {
            get
            {
                return actuatorKey;
            }
            set
            {
                if (value == actuatorKey)
                    return;

                actuatorKey = value;
                // Each option key passes its own Property member, so a new key meant to take this
                // path needs its own member in Property.
                OnFilterPropertyChanged(Property.ActuatorKey);
            }
        }

        public string AirDirectionKey
        {
            get
            {
                return airDirectionKey;
            }
            set
            {
                if (value == airDirectionKey)
                    return;

                airDirectionKey = value;
                OnFilterPropertyChanged(Property.AirDirectionKey);
            }
        }

        public string LouvreMaterialKey
        {
            get
            {
                return louvreMaterialKey;
            }
            set
            {
                if (value == louvreMaterialKey)
                    return;

                louvreMaterialKey = value;
                OnFilterPropertyChanged(Property.LouvreMaterialKey);
            }
        }

        public string InsectProtectionGridKey
        {
            get
            {
                return insectProtectionGridKey;
            }
            set
            {
                if (value == insectProtectionGridKey)
                    return;

                insectProtectionGridKey = value;
                OnFilterPropertyChanged(Property.InsectProtectionGridKey);
            }
        }

        public string LinkageTypeKey
        {
            get
            {
                return linkageTypeKey;
            }
            set
            {
                if (value == linkageTypeKey)
                    return;

                linkageTypeKey = value;
                OnFilterPropertyChanged(Property.LinkageTypeKey);
            }
        }

        public string BladeBearingKey
        {
            get
            {
                return bladeBearingKey;
            }
            set
            {
                if (value == bladeBearingKey)
                    return;

                bladeBearingKey = value;
                OnFilterPropertyChanged(Property.BladeBearingKey);
            }
        }

        public string BearingBushingKey
        {
            get
            {
                return bearingBushingKey;
            }
            set
            {
                if (value == bearingBushingKey)
                    return;

                bearingBushingKey = value;
                OnFilterPropertyChanged(Property.BearingBushingKey);
            }
        }

        public string ActuatorPositionKey
        {
            get
            {
                return actuatorPositionKey;
            }
            set
            {
                if (value == actuatorPositionKey)
                    return;

                actuatorPositionKey = value;
                OnFilterPropertyChanged(Property.ActuatorPositionKey);
            }
        }

        public decimal BladeAngle
        {
            get
            {
                return bladeAngle;
            }
            set
            {
                // 0 here stands both for an explicit zero angle and for a value never set.
                if (value == bladeAngle)
                    return;

                bladeAngle = value;
                OnPropertyChanged();
            }
        }

        public bool AllowSplitting
        {
            get
            {
                return allowSplitting;
            }
            set
            {
                if (value == allowSplitting)
                    return;

                allowSplitting = value;
                OnPropertyChanged();
            }
        }

        public string DamperTypeKey
        {
            get
            {
                return damperTypeKey;
            }
            set
            {
                // Equals on two strings gives the same ordinal, case-sensitive result as the ==
                // used by the other keys, and null against null counts as unchanged.
                if (Equals(value, damperTypeKey))
                    return;

                damperTypeKey = value;
                OnFilterPropertyChanged(Property.DamperTypeKey);
            }
        }

        public string WallFrameKey
        {
            get
            {
                return wallFrameKey;
            }
            set
            {
                if (value == wallFrameKey)
                    return;

                wallFrameKey = value;
                OnFilterPropertyChanged(Property.WallFrameKey);
            }
        }

        public string CounterFlangesKey
        {
            get
            {
                return counterFlangesKey;
            }
            set
            {
                if (value == counterFlangesKey)
                    return;

                counterFlangesKey = value;
                OnFilterPropertyChanged(Property.CounterFlangesKey);
            }
        }

        public string CountersunkHolesKey
        {
            get
            {
                return countersunkHolesKey;
            }
            set
            {
                if (value == countersunkHolesKey)
                    return;

                countersunkHolesKey = value;
                OnFilterPropertyChanged(Property.CountersunkHolesKey);
            }
        }

        public string ColoringKey
        {
            get
            {
                return coloringKey;
            }
            set
            {
                if (value == coloringKey)
                    return;

                coloringKey = value;
                OnFilterPropertyChanged(Property.ColoringKey);
            }
        }

        /// <summary>
        /// This property is deprecated and has been replaced by the TintKeyID property which contain the ID of the tint. Saving the tint by the ID makes the code in the frontend more robust.
        /// </summary>
        [JsonProperty(propertyName: "TintKey")]
        public string TintKeyOld
        {
            get
            {
                return tintKeyOld;
            }
            set
            {
                // Raises only the plain notification; the int? TintKey below is the one reported
                // as Property.TintKey.
                if (value == tintKeyOld)
                    return;

                tintKeyOld = value;
                OnPropertyChanged();
            }
        }

        [JsonProperty(propertyName: "TintKeyID")]
        public int? TintKey
        {
            get
            {
                return tintKey;
            }
            set
            {
                // With int?, null to 0 is a change, so clearing the id and setting a zero id both
                // notify.
                if (value == tintKey)
                    return;

                tintKey = value;
                OnFilterPropertyChanged(Property.TintKey);
            }
        }

        public bool MaxInflowVelocityAdjusted
        {
            get
            {
                return maxInflowVelocityAdjusted;
            }
            set
            {
                // This class only stores and reports this flag; the MaxInflowVelocity setter does
                // not change it.
                if (value == maxInflowVelocityAdjusted)
                    return;

                maxInflowVelocityAdjusted = value;
                OnPropertyChanged();
            }
        }

        public string AuxiliarySwitchKey
        {
            get
            {
                return auxiliarySwitchKey;
            }
            set
            {
                if (value == auxiliarySwitchKey)
                    return;

                auxiliarySwitchKey = value;
                OnFilterPropertyChanged(Property.AuxiliarySwitchKey);
            }
        }

        public string PowerlessKey
        {
            get
            {
                return powerlessKey;
            }
            set
            {
                // As with the other keys, an unchanged assignment, including null over null,
                // returns before OnFilterPropertyChanged.
                if (value == powerlessKey)
                    return;

                powerlessKey = value;
                OnFilterPropertyChanged(Property.PowerlessKey);
            }
        }
    }
}
