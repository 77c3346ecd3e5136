/*
 * Plain data record of one fire-damper product configuration: dimensions, many selection keys
 * stored as strings, an environment-info object and meta properties. Its keys and dimensions
 * largely match the public properties of FireDamperFilter. Unlike the filter, the properties
 * declared here are auto-properties, so assigning them raises no change notification.
 */
namespace Dorvolia.Dimensioning.Entities
{
    public class FireDamperEntity : ProductEntity
    {
        public string                    InstallationTypeKey      { get; set; }
        public string                    InstallationVariantKey   { get; set; }
        /// <summary>
        /// Non-nullable, so an unset width, height, length or partial length reads as 0.
        /// </summary>
        public int                       Width                    { get; set; }
        public int                       Height                   { get; set; }
        public int                       Length                   { get; set; }
        public int                       PartialLength            { get; set; }
        /// <summary>
        /// Nullable, so a missing stud profile depth or frame length stays null and can be told
        /// apart from 0.
        /// </summary>
        public int?                      StudProfileDepth         { get; set; }
        public int?                      FrameLength              { get; set; }
        public string                    PreSelectionKey          { get; set; }
        public string                    AddonPartL1Key           { get; set; }
        public string                    AddonPartL2Key           { get; set; }
        public string                    ConnectionNozzleL1Key    { get; set; }
        public string                    ConnectionNozzleL2Key    { get; set; }
        /// <summary>
        /// Both helper objects start as fresh instances, so a new entity has them non-null unless a
        /// caller assigns null.
        /// </summary>
        public EnvironmentInfoFireDamper EnvironmentInfo { get; set; } = new EnvironmentInfoFireDamper();
        public MetaPropertiesFireDamper  MetaProperties  { get; set; } = new MetaPropertiesFireDamper();
        public string                    DesignKey                { get; set; }
        public string                    AirDirectionKey          { get; set; }
        public string                    ControlUnitKey           { get; set; }
        public string                    LowFrameKey              { get; set; }
        public string                    ShearProtectBracketKey   { get; set; }
        public string                    ActuatorAddonKey         { get; set; }
        public string                    EnhancedActuatorKey      { get; set; }
        public string                    FillingPlateKey          { get; set; }
        public string                    InstallationPartsKey     { get; set; }
        public string                    ValveSettingKey          { get; set; }
        public string                    AccessoriesKey           { get; set; }
        public string                    ActuatorSideKey          { get; set; }
        public string                    ReleaseElementKey        { get; set; }
        public string                    DamperBladeTypeKey       { get; set; }
        public string                    FramingTypeKey           { get; set; }
        public string                    LipSealKey               { get; set; }
        public string                    ActuatorKey              { get; set; }
        public string                    LimitSwitchKey           { get; set; }
        public string                    BaseTypeKey              { get; set; }
        public string                    AirOutletTypeKey         { get; set; }
        public string                    ActuatorSideOR32Key      { get; set; }
        public string                    BoardsOR32Key            { get; set; }
        /// <summary>
        /// A string here, whereas FireDamperFilter.SizeKey is an int?, so moving a value between
        /// the two needs a conversion.
        /// </summary>
        public string                    SizeKey                  { get; set; }
        public string                    FramingOpeningsKey       { get; set; }
        public string                    ActuatorTypeKey          { get; set; }
    }
}
