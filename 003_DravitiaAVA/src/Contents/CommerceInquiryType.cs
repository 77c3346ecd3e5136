/*
 * Kinds of commerce inquiry; Unknown, the zero value, is the default.
 */
namespace Dravitia.AVA.Contents
{
    public enum CommerceInquiryType
    {
        Unknown,
        Project,
        Immediate,
        Exhibition
    }
}
