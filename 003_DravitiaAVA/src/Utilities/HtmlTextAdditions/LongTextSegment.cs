/*
 * Empty common base type for the long-text segment kinds.
 */
namespace Dravitia.AVA.Utilities.HtmlTextAdditions
{
    public abstract class LongTextSegment
    {

    }
}
