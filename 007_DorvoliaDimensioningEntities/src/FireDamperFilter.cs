/*
 * Collects the criteria for selecting fire-damper products: dimensions with comparison operators,
 * limits such as noise and pressure loss, view toggles and a long set of selection keys. Every
 * setter ignores an unchanged value. A changed value then raises either the ordinary
 * OnPropertyChanged or OnFilterPropertyChanged, which also receives a fixed numeric id. Dimension
 * values and selection keys use the id-carrying call. Operators, limits, view toggles,
 * ProductGroupKey, Weight and EnvironmentInfo use the ordinary one. No two properties share an id,
 * so each id passed here identifies exactly one property of this class.
 */
using System.Linq;

using Dorvolia.Literals;

namespace Dorvolia.Dimensioning.Entities
{
    public class FireDamperFilter : BaseFilter
    {
        private int[]                    mSelectedProductIds;
        private int?                     width;
        private int?                     height;
        private int?                     length;
        private int?                     partialLength;
        private int?                     studProfileDepth;
        private decimal?                 weight;
        private EnvironmentInfoFireDamper environmentInfo;
        private decimal?                 noise;
        private decimal?                 pressureLoss;
        private decimal?                 maxInflowVelocity;
        private decimal?                 maxVelocityAFree;
        private decimal?                 operatingPressure;
        private string                   productGroupKey;
        private string                   installationTypeKey;
        private string                   designKey;
        private string                   framingTypeKey;
        private string                   damperBladeTypeKey;
        private string                   mAirDirectionKey;
        private string                   baseTypeKey;
        private string                   shapeKey;
        private bool                     simplifiedViewInstallation;
        private bool                     simplifiedViewAirTechnology;
        private bool                     simplifiedViewGeometry;
        private string                   actuatorTypeKey;
        private string                   actuatorKey;
        private string                   actuatorAddonKey;
        private string                   enhancedActuatorKey;
        private string                   limitSwitchText;
        private string                   releaseElementKey;
        private string                   installationVariantKey;
        private string                   connectionNozzleL1Key;
        private string                   connectionNozzleL2Key;
        private string                   addonPartL1Key;
        private string                   addonPartL2Key;
        private string                   airOutletTypeKey;
        private string                   valveSettingKey;
        private string                   installationPartsKey;
        private string                   fillingPlateKey;
        private string                   lowFrameKey;
        private string                   shearProtectBracketKey;
        private string                   actuatorSideOr32Key;
        private string                   boardsOr32Key;
        private string                   controlUnitKey;
        private string                   actuatorSideKey;
        private int?                     sizeKey;
        private string                   framingOpeningsKey;
        private string                   accessoriesKey;
        private decimal                  minInflowVelocity;
        private decimal                  maxVolumeFlow;

        /// <summary>
        /// Starts with an empty EnvironmentInfoFireDamper so EnvironmentInfo is not null on a new
        /// filter. Every other value starts at null, false, 0 or LessThanOrEqual.
        /// </summary>
        public FireDamperFilter()
        {
            EnvironmentInfo = new EnvironmentInfoFireDamper();
        }

        /// <summary>
        /// Auto-property: assigning a context raises no notification.
        /// </summary>
        public ModuleContext ModuleContext { get; set; }

        public int[] SelectedProductIds
        {
            get => mSelectedProductIds;
            set
            {
                // Comparison is element by element, so a new array with the same ids in the same
                // order is ignored, while [1,2] after [2,1] counts as a change. A null value skips
                // the check, so assigning null always notifies, even when the field is already
                // null; an array assigned after null also notifies.
                if (value != null)
                    if (mSelectedProductIds?.SequenceEqual(value) == true)
                        return;

                // The array reference itself is stored, so later edits to its elements by the
                // caller change the filter without any notification.
                mSelectedProductIds = value;
                OnPropertyChanged();
            }
        }

        public int? Width
        {
            get => width;
            set
            {
                // int? equality: null equals null and never equals a number, so 0 after null
                // counts as a change.
                if (value == width)
                    return;

                width = value;
                // Width, Height and Length raise the id-carrying notification, whereas their
                // operators raise only the ordinary one, so a listener watching ids sees value
                // changes but not operator changes.
                OnFilterPropertyChanged(53, nameof(Width));
            }
        }

        /// <summary>
        /// Operators default to LessThanOrEqual, so a dimension value acts as an upper limit unless changed.
        /// </summary>
        private ComparisonOperator widthComparisonOperator = ComparisonOperator.LessThanOrEqual;
        /// <summary>
        /// Independent of Width: changing one never resets or re-raises the other.
        /// </summary>
        public ComparisonOperator WidthComparisonOperator
        {
            get => widthComparisonOperator;
            set
            {
                if (value == widthComparisonOperator)
                    return;

                widthComparisonOperator = value;
                OnPropertyChanged();
            }
        }

        public int? Height
        {
            get => height;
            set
            {
                if (value == height)
                    return;

                height = value;
                OnFilterPropertyChanged(54, nameof(Height));
            }
        }

        private ComparisonOperator heightComparisonOperator = ComparisonOperator.LessThanOrEqual;
        public ComparisonOperator HeightComparisonOperator
        {
            get => heightComparisonOperator;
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
            get => length;
            set
            {
                if (value == length)
                    return;

                length = value;
                OnFilterPropertyChanged(55, nameof(Length));
            }
        }

        private ComparisonOperator lengthComparisonOperator = ComparisonOperator.LessThanOrEqual;
        public ComparisonOperator LengthComparisonOperator
        {
            get => lengthComparisonOperator;
            set
            {
                if (value == lengthComparisonOperator)
                    return;

                lengthComparisonOperator = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Has no operator of its own, unlike Width, Height and Length.
        /// </summary>
        public int? PartialLength
        {
            get => partialLength;
            set
            {
                if (value == partialLength)
                    return;

                partialLength = value;
                OnFilterPropertyChanged(83, nameof(PartialLength));
            }
        }

        public int? StudProfileDepth
        {
            get => studProfileDepth;
            set
            {
                if (value == studProfileDepth)
                    return;

                studProfileDepth = value;
                OnFilterPropertyChanged(71, nameof(StudProfileDepth));
            }
        }

        /// <summary>
        /// Unlike the dimensions, Weight and its operator both raise only the ordinary
        /// notification, with no id.
        /// </summary>
        public decimal? Weight
        {
            get => weight;
            set
            {
                if (value == weight)
                    return;

                weight = value;
                OnPropertyChanged();
            }
        }

        private ComparisonOperator weightComparisonOperator = ComparisonOperator.LessThanOrEqual;
        public ComparisonOperator WeightComparisonOperator
        {
            get => weightComparisonOperator;
            set
            {
                if (value == weightComparisonOperator)
                    return;

                weightComparisonOperator = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Replacing the object is the only change reported here: the filter does not subscribe to
        /// its PropertyChanged, so edits made inside the assigned object raise nothing from the
        /// filter.
        /// </summary>
        public EnvironmentInfoFireDamper EnvironmentInfo
        {
            get => environmentInfo;
            set
            {
                if (Equals(value, environmentInfo))
                    return;

                environmentInfo = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Backed by the field noise. Null compares unequal to 0, so clearing the value after 0 is
        /// reported as a change.
        /// </summary>
        public decimal? MaxNoise
        {
            get => noise;
            set
            {
                if (value == noise)
                    return;

                noise = value;
                OnPropertyChanged();
            }
        }

        public decimal? MaxPressureLoss
        {
            get => pressureLoss;
            set
            {
                if (value == pressureLoss)
                    return;

                pressureLoss = value;
                OnPropertyChanged();
            }
        }

        public decimal? MaxInflowVelocity
        {
            get => maxInflowVelocity;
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
            get => maxVelocityAFree;
            set
            {
                if (value == maxVelocityAFree)
                    return;

                maxVelocityAFree = value;
                OnPropertyChanged();
            }
        }

        public decimal? OperatingPressure
        {
            get => operatingPressure;
            set
            {
                if (value == operatingPressure)
                    return;

                operatingPressure = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The only string key in this class that raises the ordinary notification instead of the
        /// id-carrying one.
        /// </summary>
        public string ProductGroupKey
        {
            get => productGroupKey;
            set
            {
                if (value == productGroupKey)
                    return;

                productGroupKey = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// String keys are compared with ==, which is ordinal and case-sensitive, so a value that
        /// differs only in case counts as a change and notifies.
        /// </summary>
        public string InstallationTypeKey
        {
            get => installationTypeKey;
            set
            {
                if (value == installationTypeKey)
                    return;

                installationTypeKey = value;
                OnFilterPropertyChanged(77, nameof(InstallationTypeKey));
            }
        }

        public string DesignKey
        {
            get => designKey;
            set
            {
                if (value == designKey)
                    return;

                designKey = value;
                OnFilterPropertyChanged(90, nameof(DesignKey));
            }
        }

        public string FramingTypeKey
        {
            get => framingTypeKey;
            set
            {
                if (value == framingTypeKey)
                    return;

                framingTypeKey = value;
                OnFilterPropertyChanged(67, nameof(FramingTypeKey));
            }
        }

        public string DamperBladeTypeKey
        {
            get => damperBladeTypeKey;
            set
            {
                if (value == damperBladeTypeKey)
                    return;

                damperBladeTypeKey = value;
                OnFilterPropertyChanged(68, nameof(DamperBladeTypeKey));
            }
        }

        public string AirDirectionKey
        {
            get => mAirDirectionKey;
            set
            {
                if (value == mAirDirectionKey)
                    return;

                mAirDirectionKey = value;
                OnFilterPropertyChanged(89, nameof(AirDirectionKey));
            }
        }

        public string BaseTypeKey
        {
            get => baseTypeKey;
            set
            {
                if (value == baseTypeKey)
                    return;

                baseTypeKey = value;
                OnFilterPropertyChanged(76, nameof(BaseTypeKey));
            }
        }

        public string ShapeKey
        {
            get => shapeKey;
            set
            {
                if (value == shapeKey)
                    return;

                shapeKey = value;
                OnFilterPropertyChanged(56, nameof(ShapeKey));
            }
        }

        /// <summary>
        /// The three SimplifiedView flags raise only ordinary notifications.
        /// </summary>
        public bool SimplifiedViewInstallation
        {
            get => simplifiedViewInstallation;
            set
            {
                if (simplifiedViewInstallation == value)
                    return;

                simplifiedViewInstallation = value;
                OnPropertyChanged();
            }
        }

        public bool SimplifiedViewAirTechnology
        {
            get => simplifiedViewAirTechnology;
            set
            {
                if (value == simplifiedViewAirTechnology)
                    return;

                simplifiedViewAirTechnology = value;
                OnPropertyChanged();
            }
        }

        public bool SimplifiedViewGeometry
        {
            get => simplifiedViewGeometry;
            set
            {
                if (value == simplifiedViewGeometry)
                    return;

                simplifiedViewGeometry = value;
                OnPropertyChanged();
            }
        }

        public string ActuatorTypeKey
        {
            get => actuatorTypeKey;
            set
            {
                if (value == actuatorTypeKey)
                    return;

                actuatorTypeKey = value;
                OnFilterPropertyChanged(182, nameof(ActuatorTypeKey));
            }
        }

        public string ActuatorKey
        {
            get => actuatorKey;
            set
            {
                if (value == actuatorKey)
                    return;

                actuatorKey = value;
                OnFilterPropertyChanged(65, nameof(ActuatorKey));
            }
        }

        public string ActuatorAddonKey
        {
            get => actuatorAddonKey;
            set
            {
                if (value == actuatorAddonKey)
                    return;

                actuatorAddonKey = value;
                OnFilterPropertyChanged(85, nameof(ActuatorAddonKey));
            }
        }

        public string EnhancedActuatorKey
        {
            get => enhancedActuatorKey;
            set
            {
                if (value == enhancedActuatorKey)
                    return;

                enhancedActuatorKey = value;
                OnFilterPropertyChanged(84, nameof(EnhancedActuatorKey));
            }
        }

        /// <summary>
        /// Named Text rather than Key, but it is handled like the keys: string comparison and the
        /// id-carrying notification.
        /// </summary>
        public string LimitSwitchText
        {
            get => limitSwitchText;
            set
            {
                if (value == limitSwitchText)
                    return;

                limitSwitchText = value;
                OnFilterPropertyChanged(64, nameof(LimitSwitchText));
            }
        }

        public string ReleaseElementKey
        {
            get => releaseElementKey;
            set
            {
                if (value == releaseElementKey)
                    return;

                releaseElementKey = value;
                OnFilterPropertyChanged(70, nameof(ReleaseElementKey));
            }
        }

        public string InstallationVariantKey
        {
            get => installationVariantKey;
            set
            {
                if (value == installationVariantKey)
                    return;

                installationVariantKey = value;
                OnFilterPropertyChanged(78, nameof(InstallationVariantKey));
            }
        }

        public string ConnectionNozzleL1Key
        {
            get => connectionNozzleL1Key;
            set
            {
                if (value == connectionNozzleL1Key)
                    return;

                connectionNozzleL1Key = value;
                OnFilterPropertyChanged(91, nameof(ConnectionNozzleL1Key));
            }
        }

        public string ConnectionNozzleL2Key
        {
            get => connectionNozzleL2Key;
            set
            {
                if (value == connectionNozzleL2Key)
                    return;

                connectionNozzleL2Key = value;
                OnFilterPropertyChanged(93, nameof(ConnectionNozzleL2Key));
            }
        }

        public string AddonPartL1Key
        {
            get => addonPartL1Key;
            set
            {
                if (value == addonPartL1Key)
                    return;

                addonPartL1Key = value;
                OnFilterPropertyChanged(92, nameof(AddonPartL1Key));
            }
        }

        public string AddonPartL2Key
        {
            get => addonPartL2Key;
            set
            {
                if (value == addonPartL2Key)
                    return;

                addonPartL2Key = value;
                OnFilterPropertyChanged(94, nameof(AddonPartL2Key));
            }
        }

        public string AirOutletTypeKey
        {
            get => airOutletTypeKey;
            set
            {
                if (value == airOutletTypeKey)
                    return;

                airOutletTypeKey = value;
                OnFilterPropertyChanged(99, nameof(AirOutletTypeKey));
            }
        }

        public string ValveSettingKey
        {
            get => valveSettingKey;
            set
            {
                if (value == valveSettingKey)
                    return;

                valveSettingKey = value;
                OnFilterPropertyChanged(79, nameof(ValveSettingKey));
            }
        }

        public string InstallationPartsKey
        {
            get => installationPartsKey;
            set
            {
                if (value == installationPartsKey)
                    return;

                installationPartsKey = value;
                OnFilterPropertyChanged(80, nameof(InstallationPartsKey));
            }
        }

        public string FillingPlateKey
        {
            get => fillingPlateKey;
            set
            {
                if (value == fillingPlateKey)
                    return;

                fillingPlateKey = value;
                OnFilterPropertyChanged(81, nameof(FillingPlateKey));
            }
        }

        public string LowFrameKey
        {
            get => lowFrameKey;
            set
            {
                if (value == lowFrameKey)
                    return;

                lowFrameKey = value;
                OnFilterPropertyChanged(87, nameof(LowFrameKey));
            }
        }

        public string ShearProtectBracketKey
        {
            get => shearProtectBracketKey;
            set
            {
                if (value == shearProtectBracketKey)
                    return;

                shearProtectBracketKey = value;
                OnFilterPropertyChanged(86, nameof(ShearProtectBracketKey));
            }
        }

        /// <summary>
        /// The public names use OR32 while the backing fields use Or32; nameof passes the public
        /// spelling.
        /// </summary>
        public string ActuatorSideOR32Key
        {
            get => actuatorSideOr32Key;
            set
            {
                if (value == actuatorSideOr32Key)
                    return;

                actuatorSideOr32Key = value;
                OnFilterPropertyChanged(75, nameof(ActuatorSideOR32Key));
            }
        }

        public string BoardsOR32Key
        {
            get => boardsOr32Key;
            set
            {
                if (value == boardsOr32Key)
                    return;

                boardsOr32Key = value;
                OnFilterPropertyChanged(74, nameof(BoardsOR32Key));
            }
        }

        public string ControlUnitKey
        {
            get => controlUnitKey;
            set
            {
                if (value == controlUnitKey)
                    return;

                controlUnitKey = value;
                OnFilterPropertyChanged(88, nameof(ControlUnitKey));
            }
        }

        public string ActuatorSideKey
        {
            get => actuatorSideKey;
            set
            {
                if (value == actuatorSideKey)
                    return;

                actuatorSideKey = value;
                OnFilterPropertyChanged(72, nameof(ActuatorSideKey));
            }
        }

        /// <summary>
        /// The only key held as int? rather than a string, so null against a number counts as a
        /// change. FireDamperEntity stores SizeKey as a string.
        /// </summary>
        public int? SizeKey
        {
            get => sizeKey;
            set
            {
                if (value == sizeKey)
                    return;

                sizeKey = value;
                OnFilterPropertyChanged(179, nameof(SizeKey));
            }
        }

        public string FramingOpeningsKey
        {
            get => framingOpeningsKey;
            set
            {
                if (value == framingOpeningsKey)
                    return;

                framingOpeningsKey = value;
                OnFilterPropertyChanged(181, nameof(FramingOpeningsKey));
            }
        }

        public string AccessoriesKey
        {
            get => accessoriesKey;
            set
            {
                if (value == accessoriesKey)
                    return;

                accessoriesKey = value;
                OnFilterPropertyChanged(73, nameof(AccessoriesKey));
            }
        }

        /// <summary>
        /// Non-nullable and defaulting to 0, unlike the nullable limits above, so it cannot be
        /// cleared, only set to 0.
        /// </summary>
        public decimal MinInflowVelocity
        {
            get => minInflowVelocity;
            set
            {
                if (value == minInflowVelocity)
                    return;

                minInflowVelocity = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Also non-nullable, so 0 and an unset value cannot be told apart. Decimal equality
        /// ignores trailing zeros, so 5.0 after 5 raises no notification.
        /// </summary>
        public decimal MaxVolumeFlow
        {
            get => maxVolumeFlow;
            set
            {
                if (value == maxVolumeFlow)
                    return;

                maxVolumeFlow = value;
                OnPropertyChanged();
            }
        }
    }
}
