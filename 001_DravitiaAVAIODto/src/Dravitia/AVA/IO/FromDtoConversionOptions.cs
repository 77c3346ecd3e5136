/*
 * Settings carried through ProjectDto-to-Project conversion; defaults apply when callers pass
 * none.
 */
using Dravitia.AVA.IO.Dto.v1;

namespace Dravitia.AVA.IO
{
    public class FromDtoConversionOptions
    {
        public bool PreferHtmlShortTextOverPlain { get; set; }
    }
}
