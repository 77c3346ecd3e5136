/*
 * Unknown is zero. StLB, StLK and STLBBauZ follow as one to three.
 */
namespace Dravitia.AVA.Contents
{
    public enum StandardReferenceType
    {
        Unknown,
        StLB,
        StLK,
        STLBBauZ
    }
}
