/*
 * Holds five lists of GAEB 2000 element objects, one per element kind. The list fields are
 * readonly, so each list can't be replaced, but callers may still add to and read from it.
 */
using System.Collections.Generic;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;

namespace Dravitia.AVA.Converter.ToGAEB.GAEB2000
{
    internal class ElementsRefObject
    {
        public readonly List<AusfBeschr_Element> AusfBeschr = new List<AusfBeschr_Element>();
        public readonly List<Hinweis_Element> Hinweis = new List<Hinweis_Element>();
        public readonly List<LVBereich_Element> LvBereich = new List<LVBereich_Element>();
        public readonly List<Position_Element> Position = new List<Position_Element>();
        public readonly List<ZuschlPosition_Element> ZuschlPosition = new List<ZuschlPosition_Element>();
    }
}
