using ga20 = Dravitia.GAEB.GAEBXML.Schemas.V2_0;
using ga21 = Dravitia.GAEB.GAEBXML.Schemas.V2_1;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML.UpliftFactory.Up_2_0_to_2_1
{
    /// <summary>
    /// Converts one catalogue assignment; name and code are copied as they are.
    /// </summary>
    internal static class tgCtlgAssign
    {
        internal static ga21.tgCtlgAssign Get(ga20.CtlgAssignType source)
        {
            if (source == null)
            {
                return null;
            }

            return new ga21.tgCtlgAssign
            {
                CtlgName = source.CtlgName,
                CtlgCode = source.CtlgCode
            };
        }

        /// <summary>
        /// Null or empty lists give null, so no empty element is written.
        /// </summary>
        internal static System.Collections.Generic.List<ga21.tgCtlgAssign> Get(System.Collections.Generic.List<ga20.CtlgAssignType> source)
        {
            if (source == null || source.Count == 0)
            {
                return null;
            }

            var target = new System.Collections.Generic.List<ga21.tgCtlgAssign>();
            foreach (var assign in source)
            {
                target.Add(Get(assign));
            }
            return target;
        }
    }
}
