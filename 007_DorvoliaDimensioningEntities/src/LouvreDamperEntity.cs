/*
 * Carries one configured louvre damper: its size as whole numbers, each chosen option as a string
 * key, and two objects for environment data and computed results. Both objects are created with
 * the entity, so neither starts null.
 */
using Dorvolia.Data.EFCore.Contracts;

namespace Dorvolia.Dimensioning.Entities
{
    public class LouvreDamperEntity : ProductEntity
    {
        public string ProductGroupKey { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public int Length { get; set; }

        public string LouvreMaterialKey { get; set; }
        public string InsectProtectionGridKey { get; set; }

        public string ColoringKey { get; set; }
        public string TintKey { get; set; }

        public string CountersunkHolesKey { get; set; }
        public string CounterFlangesKey { get; set; }
        public string WallFrameKey { get; set; }

        public string ActuatorKey { get; set; }
        public string BladeBearingKey { get; set; }
        public string BearingBushingKey { get; set; }
        public string LinkageTypeKey { get; set; }
        public string AirDirectionKey { get; set; }
        public string ActuatorPositionKey { get; set; }
        public string DamperTypeKey { get; set; }
        public string AuxiliarySwitchKey { get; set; }
        public string PowerlessKey { get; set; }

        /// <summary>
        /// This and MetaProperties below are not marked override, so they hide ProductEntity's
        /// virtual members of the same names. Code holding a ProductEntity reference reads the base
        /// properties, which stay null unless set separately.
        /// </summary>
        public EnvironmentInfoLouvreDamper EnvironmentInfo { get; set; } = new EnvironmentInfoLouvreDamper();
        public MetaPropertiesLouvreDamper MetaProperties { get; set; } = new MetaPropertiesLouvreDamper();
    }
}
