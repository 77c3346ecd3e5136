using Dorvolia.Literals;
using System.Linq;

namespace Dorvolia.Dimensioning.Entities
{
    /// <summary>
    /// Saves the saved the options to dimension air outlets.
    /// </summary>
    public class AirOutletFilter : BaseFilter
    {
        private int[] selectedProductIds;

        /// <summary>
        /// Creates a filter with an empty environment and room.
        /// </summary>
        public AirOutletFilter()
        {
            // The environment and its room are created here so the filter never starts with a null
            // environment or room; setting EnvironmentInfo later replaces both and raises
            // PropertyChanged.
            this.EnvironmentInfo = new EnvironmentInfoAirOutlet { Room = new Room() };
        }
        
        /// <summary>
        /// Gets or sets the identifier of the modul where the filter is show. 
        /// A <see cref="AirOutletFilter"/> can be shared over multiple modules in a project. 
        /// This identifier is committed to the <see cref="AirOutlet.ModuleContext"/> to determine which project module has list all airoutlets in the project.
        /// </summary>
        public Dorvolia.Literals.ModuleContext ModuleContext { get; set; }
        
        /// <summary>
        /// Gets or sets the ids which has to be selected in search
        /// </summary>
        public int[] SelectedProductIds
        {
            get => selectedProductIds;
            set
            {
                // Equals on arrays compares references, so assigning a new array with the same ids
                // still counts as a change and raises PropertyChanged.
                if (Equals(value, selectedProductIds))
                    return;
                selectedProductIds = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets/Sets the environment variables of the measurement
        /// </summary>
        public EnvironmentInfoAirOutlet EnvironmentInfo
        {
            get => environmentInfo;
            set
            {
                // Equals on this type is reference comparison unless EnvironmentInfoAirOutlet
                // overrides it; assigning the same instance is a no-op and raises nothing.
                if (Equals(value, environmentInfo))
                    return;
                environmentInfo = value;
                OnPropertyChanged();
            }
        }

        private EnvironmentInfoAirOutlet environmentInfo;
        private Dorvolia.Literals.FrontplateShape frontplateShape = Dorvolia.Literals.FrontplateShape.Rund;
        
        /// <summary>
        /// (Round/Rectangular)
        /// </summary>
        public Dorvolia.Literals.FrontplateShape FrontplateShape
        {
            get => frontplateShape;
            set
            {
                if (value == frontplateShape) return;
                frontplateShape = value;
                OnPropertyChanged();
            }
        }

        private string airDirectionKey;

        /// <summary>
        /// Air direction key. See also <see cref="IAirOutlet.AirDirectionKey"/>
        /// </summary>
        public string AirDirectionKey
        {
            get => airDirectionKey;
            set
            {
                if (value == airDirectionKey) return;
                airDirectionKey = value;
                // Filter-relevant keys raise FilterPropertyChanged with their id as well as
                // PropertyChanged, so the search can react; UI-only settings below raise only
                // PropertyChanged.
                OnFilterPropertyChanged(PropertyIDs.AirDirection);
            }
        }

        private string frontplateKey;

        /// <summary>
        /// Frontplate key. See also <see cref="IAirOutlet.FrontplateKey"/>
        /// </summary>
        public string FrontplateKey
        {
            get => frontplateKey;
            set
            {
                if (value == frontplateKey) return;
                frontplateKey = value;
                OnFilterPropertyChanged(PropertyIDs.Frontplate);
            }
        }

        private System.Collections.Generic.List<int> holeSizeList;

        /// <summary>
        /// The hole size list. See also <see cref="IAirOutlet.HoleSizes"/>
        /// </summary>
        public System.Collections.Generic.List<int> HoleSizeList
        {
            get => holeSizeList;
            set
            {
                // Same instance, or both null, ends here before any sorting.
                if (Equals(value, holeSizeList))
                    return;

                // The list is stored sorted and as a copy, so the caller's list is never kept and
                // order differences don't count as changes. Example: assigning [300, 125] stores
                // [125, 300], and a later [125, 300] raises nothing.
                var newSizes = value?.OrderBy(v => v).ToList();
                // Content comparison only when both sides are non-null; setting null over a list,
                // or a list over null, always raises the event.
                if (holeSizeList != null && newSizes != null && holeSizeList.SequenceEqual(newSizes))
                    return;

                // Duplicates are kept; [125, 125] stays a two-item list.
                holeSizeList = newSizes;
                OnFilterPropertyChanged(PropertyIDs.HoleSize);
            }
        }

        private string bladeTypeKey;

        /// <summary>
        /// Blade type key. See also <see cref="IAirOutlet.BladeTypeKey"/>
        /// </summary>
        public string BladeTypeKey
        {
            get => bladeTypeKey;
            set
            {
                if (value == bladeTypeKey) return;
                bladeTypeKey = value;
                OnFilterPropertyChanged(PropertyIDs.BladeType);
            }
        }
        
        private int? numberOfBlades;

        /// <summary>
        /// The number of blades. See also <see cref="IAirOutlet.NumberOfBlades"/>
        /// </summary>
        public int? NumberOfBlades
        {
            get => numberOfBlades;
            set
            {
                if (value == numberOfBlades) return;
                
                numberOfBlades = value;
                OnFilterPropertyChanged(PropertyIDs.NumberOfBlades);
            }
        }

        private System.Collections.Generic.List<string> plenumBoxKeyList;

        /// <summary>
        /// List of plenum box variants. See also <see cref="IAirOutlet.AvailablePlenumBoxVariants"/>
        /// </summary>
        public System.Collections.Generic.List<string> PlenumBoxKeyList
        {
            get => plenumBoxKeyList;
            set
            {
                // Unlike HoleSizeList, this list is neither copied nor sorted: the caller's
                // instance is stored, and order matters, so ["a","b"] replacing ["b","a"] raises
                // the event.
                if (ReferenceEquals(value, plenumBoxKeyList))
                    return;
                
                // Equal content in a new list instance keeps the old instance and raises nothing.
                if (plenumBoxKeyList != null && value != null && plenumBoxKeyList.SequenceEqual(value))
                    return;
                
                plenumBoxKeyList = value;
                OnFilterPropertyChanged(PropertyIDs.PlenumBox);
            }
        }

        private string airDeflectorPlateKey;

        /// <summary>
        /// Deflector plate key. See also <see cref="IAirOutlet.AirDeflectionPlateKey"/>
        /// </summary>
        public string AirDeflectorPlateKey
        {
            get => airDeflectorPlateKey;
            set
            {
                if (value == airDeflectorPlateKey) return;
                airDeflectorPlateKey = value;
                OnFilterPropertyChanged(PropertyIDs.AirDeflectorPlate);
            }
        }

        private string damperKey;

        /// <summary>
        /// Damper key. See also <see cref="IAirOutlet.DamperKey"/>
        /// </summary>
        public string DamperKey
        {
            get => damperKey;
            set
            {
                if (value == damperKey) return;
                damperKey = value;
                OnFilterPropertyChanged(PropertyIDs.Damper);
            }
        }

        private int? connectionSize;

        /// <summary>
        /// The filter value for connection size.
        /// This is the design size of the plenum box. 
        /// </summary>
        public int? ConnectionSize
        {
            get => connectionSize;
            set
            {
                if (value == connectionSize) return;
                connectionSize = value;
                OnFilterPropertyChanged(PropertyIDs.ConnectionSize);
            }
        }

        /// <summary>
        /// Connection size height settings raise only PropertyChanged, not FilterPropertyChanged,
        /// so changing them alone does not report a filter change.
        /// </summary>
        private bool connectionSizeLimitedByHeight = false;

        /// <summary>
        /// Gets or Sets whether the connection size is limited by the height.
        /// </summary>
        public bool ConnectionSizeLimitedByHeight
        {
            get => connectionSizeLimitedByHeight;
            set
            {
                if (value == connectionSizeLimitedByHeight) return;
                connectionSizeLimitedByHeight = value;
                OnPropertyChanged();
            }
        }

        private int? connectionSizeHeightLimit;
        
        /// <summary>
        /// Gets or Sets the limit for connection size.
        /// </summary>
        public int? ConnectionSizeHeightLimit
        {
            get => connectionSizeHeightLimit;
            set
            {
                if (value == connectionSizeHeightLimit) return;
                connectionSizeHeightLimit = value;
                OnPropertyChanged();
            }
        }

        private int? maxHeight;
        
        /// <summary>
        /// Gets or Sets up which height the search is extended.
        /// </summary>
        public int? MaxHeight
        {
            get => maxHeight;
            set
            {
                if (value == maxHeight) return;
                maxHeight = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Defaults to true, so a new filter ties the frontplate size to the hole sizes until the
        /// user turns that off.
        /// </summary>
        private bool frontplateSizeEqualsHoleSize = true;
        
        /// <summary>
        /// If true the <see cref="FrontplateSize"/> is set equal to the values of the <see cref="HoleSizeList"/>.
        /// If it is set to true all variants of the frontplate will be shown.
        /// </summary>
        public bool FrontplateSizeEqualsHoleSize
        {
            get => frontplateSizeEqualsHoleSize;
            set
            {
                if (value == frontplateSizeEqualsHoleSize) return;
                frontplateSizeEqualsHoleSize = value;
                OnPropertyChanged();
            }
        }
        
        private int? frontplateSize;

        /// <summary>
        /// The filter value for frontplate size. 
        /// This is the size of the frontplate.
        /// </summary>
        public int? FrontplateSize
        {
            get => frontplateSize;
            set
            {
                if (value == frontplateSize) return;
                frontplateSize = value;
                OnFilterPropertyChanged(PropertyIDs.FrontplateSize);
            }
        }

        private string lipSealKey;

        /// <summary>
        /// Gets or sets the lip seal key. See also <see cref="IAirOutlet.LipSealKey"/>
        /// </summary>
        public string LipSealKey
        {
            get => lipSealKey;
            set
            {
                if (value == lipSealKey) return;
                lipSealKey = value;
                OnFilterPropertyChanged(PropertyIDs.LipSeal);
            }
        }

        private string plenumBoxColoringKey;
        public string PlenumBoxColoringKey
        {
            get => plenumBoxColoringKey;
            set
            {
                if (value == plenumBoxColoringKey) return;
                plenumBoxColoringKey = value;
                OnFilterPropertyChanged(PropertyIDs.PlenumBoxColoring);
            }
        }
        
        private string plenumBoxTintKeyOld;

        /// <summary>
        /// Serialized under the name "PlenumBoxTintKey", the JSON key this string property maps to;
        /// the int property below uses "PlenumBoxTintKeyID" so the two never share a JSON name.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(nameof(PlenumBoxTintKey))]
        public string PlenumBoxTintKeyOld
        {
            get => plenumBoxTintKeyOld;
            set
            {
                if (value == plenumBoxTintKeyOld) return;
                plenumBoxTintKeyOld = value;
                // Only PropertyChanged is raised; the string key does not report a filter change,
                // only the int key does.
                OnPropertyChanged();
            }
        }

        private int? plenumBoxTintKey;
        
        /// <summary>
        /// The int tint id gets its own JSON name so it does not collide with the string value read
        /// through PlenumBoxTintKeyOld.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PlenumBoxTintKeyID")]
        public int? PlenumBoxTintKey
        {
            get => plenumBoxTintKey;
            set
            {
                if (value == plenumBoxTintKey) return;
                plenumBoxTintKey = value;
                OnFilterPropertyChanged(PropertyIDs.PlenumBoxTint);
            }
        }

        private string frontplateColoringKey;
        public string FrontplateColoringKey
        {
            get => frontplateColoringKey;
            set
            {
                if (value == frontplateColoringKey) return;
                frontplateColoringKey = value;
                OnFilterPropertyChanged(PropertyIDs.FrontplateColoring);
            }
        }
        
        private string frontplateTintKeyOld;

        /// <summary>
        /// Serialized under "FrontplateTintKey"; see PlenumBoxTintKeyOld for how the string and int
        /// tint keys are split in JSON.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(nameof(FrontplateTintKey))]
        public string FrontplateTintKeyOld
        {
            get => frontplateTintKeyOld;
            set
            {
                if (value == frontplateTintKeyOld) return;
                frontplateTintKeyOld = value;
                OnPropertyChanged();
            }
        }

        private int? frontplateTintKey;

        /// <summary>
        /// Distinct JSON name, so the int id and the string key of FrontplateTintKeyOld are read
        /// and written independently.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("FrontplateTintKeyID")]
        public int? FrontplateTintKey
        {
            get => frontplateTintKey;
            set
            {
                if (value == frontplateTintKey) return;
                frontplateTintKey = value;
                OnFilterPropertyChanged(PropertyIDs.FrontplateTint);
            }
        }

        private decimal? maxNoise;
        
        /// <summary>
        /// The limit which is used if <see cref="IAirOutlet.CalculateNoise"/> is called.
        /// </summary>
        public decimal? MaxNoise
        {
            get => maxNoise;
            set
            {
                // Nullable decimal comparison: null equals null, null never equals a value, so
                // clearing the limit raises the event once.
                if (value == maxNoise) return;
                maxNoise = value;
                OnPropertyChanged();
            }
        }

        private decimal? minVelocityAb;
        
        /// <summary>
        /// The limit which is used if <see cref="IAirOutlet.CalculateNoise"/> is called.
        /// </summary>
        public decimal? MinVelocityAB
        {
            get => minVelocityAb;
            set
            {
                if (value == minVelocityAb) return;
                minVelocityAb = value;
                OnPropertyChanged();
            }
        }

        private decimal? minVelocityW;
        
        public decimal? MinVelocityW
        {
            get => minVelocityW;
            set
            {
                if (value == minVelocityW) return;
                minVelocityW = value;
                OnPropertyChanged();
            }
        }

        private decimal? maxProportionAb;
        
        /// <summary>
        /// The limit which is used if <see cref="IAirOutlet.CalculateNoise"/> is called.
        /// </summary>
        public decimal? MaxProportionAB
        {
            get => maxProportionAb;
            set
            {
                if (value == maxProportionAb) return;
                maxProportionAb = value;
                OnPropertyChanged();
            }
        }

        private decimal? maxPressureLoss;

        /// <summary>
        /// The limit which is used if <see cref="IAirOutlet.CalculateNoise"/> is called.
        /// </summary>
        public decimal? MaxPressureLoss
        {
            get => maxPressureLoss;
            set
            {
                if (value == maxPressureLoss) return;
                maxPressureLoss = value;
                OnPropertyChanged();
            }
        }

        private decimal? changeRate;

        /// <summary>
        /// The limit which is used if <see cref="IAirOutlet.CalculateNoise"/> is called.
        /// </summary>
        public decimal? ChangeRate
        {
            get => changeRate;
            set
            {
                if (value == changeRate) return;
                changeRate = value;
                OnPropertyChanged();
            }
        }

        private decimal? minInduction;

        /// <summary>
        /// The limit which is used if <see cref="IAirOutlet.CalculateNoise"/> is called.
        /// </summary>
        public decimal? MinInduction
        {
            get => minInduction;
            set
            {
                if (value == minInduction) return;
                minInduction = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// Collapse flags hold UI state only and raise PropertyChanged without a filter id.
        /// </summary>
        private bool airFlowCollapsed;
        public bool AirFlowCollapsed
        {
            get => airFlowCollapsed;
            set
            {
                if (value == airFlowCollapsed) return;
                airFlowCollapsed = value;
                OnPropertyChanged();
            }
        }

        private bool roomCollapsed;
        public bool RoomCollapsed
        {
            get => roomCollapsed;
            set
            {
                if (value == roomCollapsed) return;
                roomCollapsed = value;
                OnPropertyChanged();
            }
        }

        private bool isInterfaceCall;

        public bool IsInterfaceCall
        {
            get => isInterfaceCall;
            set
            {
                if (value == isInterfaceCall) return;
                isInterfaceCall = value;
                OnPropertyChanged();
            }
        }
        
    }
}
