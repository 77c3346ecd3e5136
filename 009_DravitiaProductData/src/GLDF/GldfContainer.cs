/*
 * Holds one deserialized GLDF product together with the archive's other files as raw entries.
 */
using System.Collections.Generic;
using Dravitia.ProductData.GLDF.Schemas;

namespace Dravitia.ProductData.GLDF
{
    public class GldfContainer
    {
        public Root GldfProduct { get; set; }
        public List<GldfFile> Files { get; } = new List<GldfFile>();
    }
}
