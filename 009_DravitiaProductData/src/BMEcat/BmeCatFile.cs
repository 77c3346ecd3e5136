/*
 * Abstract base for BMEcat documents, exposing only their version string.
 */
namespace Dravitia.ProductData.BMEcat
{
    public abstract class BmeCatFile
    {
        public abstract string Version { get; }
    }
}
