namespace Dravitia.GAEB.GAEB2000
{
    /// <summary>
    /// A field ([Name]Content[end]) with its decoded content.
    /// </summary>
    public class GAEB2000FieldRaw : GAEB2000ObjectRaw
    {
        public string Content { get; set; }
    }
}
