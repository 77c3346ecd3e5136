/*
 * Extends a product entity with silencer data: integer geometry, splitter count and thickness, key
 * strings for casing, connection, frame, splitting and surface, and environment and meta property
 * objects created per instance. It can also hold an array of further silencer parts.
 */
namespace Dorvolia.Dimensioning.Entities
{
    public class SilencerEntity : ProductEntity
    {
        public int Width { get; set; }

        public int Height { get; set; }

        public int Length { get; set; }

        public int SplitterCount { get; set; }

        public int SplitterThickness { get; set; }

        public string CasingTypeKey { get; set; }

        public string ConnectionTypeKey { get; set; }

        public string FrameTypeKey { get; set; }

        public string HeightSplittedKey { get; set;}

        public EnvironmentInfoSilencer EnvironmentInfo { get; set; } = new EnvironmentInfoSilencer();

        public MetaPropertiesSilencer MetaProperties { get; set; } = new MetaPropertiesSilencer();


        public string SplitterSurfaceKey { get; set; }

        public string WidthSplittedKey { get; set; }


        /// <summary>
        /// This array has no initializer, so it is null until assigned, unlike the two property
        /// objects above.
        /// </summary>
        public SilencerEntity[] PartsEntity { get; set; }
    }
}
