/*
 * Keeps a map from each source object to the destination object recorded for it, and returns that
 * destination on a later lookup by the same source.
 */
using System.Collections.Generic;

namespace Dravitia.AVA.IO.Configuration
{
    internal class AvaIoMappingReferenceHandler : IAvaIoMappingReferenceHandler
    {
        private readonly Dictionary<object, object> _references = new Dictionary<object, object>();

        public void AddReference<T>(T source, object destination)
        {
            // A null source or destination is ignored without error, and a source that is already
            // recorded has its earlier destination replaced.
            if (source is not null && destination is not null)
            {
                _references[source] = destination;
            }
        }

        public bool TryGetRetReference<T>(object sourceObject, out T reference)
        {
            if (sourceObject is not null && _references.TryGetValue(sourceObject, out object refObject))
            {
                // The cast throws InvalidCastException if the stored destination is not a T.
                reference = (T)refObject;
                return true;
            }

            reference = default;
            return false;
        }
    }
}
