namespace Dravitia.GAEB.GAEB2000
{
    /// <summary>
    /// A node of a GAEB 2000 file as it stands in the text, before it is read into the element classes.
    /// </summary>
    public abstract class GAEB2000ObjectRaw
    {
        public string Name { get; set; }
    }
}
