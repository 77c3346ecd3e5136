/*
 * Contract for storing source-to-destination references and reading them back by source object.
 */
namespace Dravitia.AVA.IO.Configuration
{
    internal interface IAvaIoMappingReferenceHandler
    {
        void AddReference<T>(T source, object destination);

        bool TryGetRetReference<T>(object sourceObject, out T reference);
    }
}
