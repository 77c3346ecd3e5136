/*
 * Common base so text, bookmark and image segments share one list.
 */
namespace Dravitia.TextConverter.Rtf
{
    public abstract class RtfSegment
    {
        protected RtfSegment()
        {
        }
    }
}
