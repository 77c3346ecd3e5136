/*
 * Holds the records in file order. The version comes from the first header record, or is null when
 * there is none.
 */
using System.Collections.Generic;
using System.Linq;
using Dravitia.ProductData.UGL.Records;

namespace Dravitia.ProductData.UGL
{
    public class UglFile
    {
        public List<UglRecordBase> Records { get; } = new List<UglRecordBase>();

        public string UglVersion => Records.OfType<UglHeaderRecord>().FirstOrDefault()?.UglVersion;
    }
}
