/*
 * XmlSerializer reads and writes this enum by member name, so lang codes in XML must match these
 * names exactly, case included.
 */
namespace Dravitia.ProductData.BMEcat.Schemas.V2005_2 {
    using System.Xml.Serialization;


    /// <summary>
    /// ISO 639-2 language codes used in LANGUAGE elements; aar is the first code and the default.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public enum dtLANG {
        
        aar,
        
        bul,
        
        ces,
        
        dan,
        
        deu,
        
        ell,
        
        eng,
        
        est,
        
        fin,
        
        fra,
        
        gle,
        
        hrv,
        
        hun,
        
        ita,
        
        lav,
        
        lit,
        
        mlt,
        
        nld,
        
        nor,
        
        pol,
        
        por,
        
        ron,
        
        rus,
        
        slk,
        
        slv,
        
        spa,
        
        swe,
        
        tur,
        
        zho,
        
        /// <summary>
        /// Members are numbered by position, so inserting one above jpn would change the numeric
        /// values of the members after it, though not their XML names.
        /// </summary>
        jpn,
    }
}
