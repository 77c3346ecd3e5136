/*
 * An article number paired with its text lines, fixed at construction; the array is stored as
 * passed, not copied.
 */
namespace Dorvolia.Dimensioning.Entities
{
    public class DataNormProperties
    {
        public string ArticleNumber { get; }
        public string[] Texts { get; }

        public DataNormProperties(string articleNumber, string[] texts)
        {
            this.ArticleNumber = articleNumber;
            this.Texts = texts;
        }
    }
}
