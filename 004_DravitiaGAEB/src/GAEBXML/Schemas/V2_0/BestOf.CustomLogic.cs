using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0;

public partial class BestOfType
{
}
