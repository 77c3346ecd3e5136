using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Enums
{
    /// <summary>
    /// This is a field from DATANORM specification with version 5,1
    /// Please read it's documentation from Dravitia.ProductData.Datanorm.V5.Datanorm5Device
    /// </summary>
    [DatanormEnumType]
    public enum TextFlag
    {
        /// <summary>
        /// Unknown value indicator (A mapping was not found)
        /// </summary>
        [EnumDefault]
        Unknown = 0,
        /// <summary>
        /// Remark D KK : evtl. Abspaltung von Kz.010 u/o.015. Es stehen nur KT und KT-Zeilentext zur Verfuegung
        /// </summary>
        [EnumMapping(Value = "0")]
        OnlyShortTexts = 1,
        /// <summary>
        /// Remark D TT de : Bei enthaltenem Platzhaltertext %0 im Text1 werden Dimensionszeilen und die Kurztexte 2 ignoriert.
        /// </summary>
        [EnumMapping(Value = "1")]
        ReplaceShortText01 = 2,
        /// <summary>
        /// Remark D TTde : Auch erlaubt fuer den Text1, bezieht sich aber immer auf den Kurztext 2
        /// </summary>
        [EnumMapping(Value = "2")]
        ReplaceShortText02 = 3,
        /// <summary>
        /// Remark D TTde : Auch erlaubt fuer den Text1, bezieht sich immer auf beide Kurztexte.
        /// </summary>
        [EnumMapping(Value = "3")]
        ReplaceBothShortTexts = 4,
        /// <summary>
        /// Remark D TTde : Zusaetzlich wird Langtext ausgegeben. Dabei wird AUTOMATISCH vom LTG LANGTEXt eingefuegt. 
        /// </summary>
        [EnumMapping(Value = "4")]
        AddLongText = 5,
        /// <summary>
        /// Remark D TTde : Zusaetzlich wird Dimensionszeile ausgegeben.
        /// </summary>
        [EnumMapping(Value = "5")]
        AddDimensionText = 6,
        /// <summary>
        /// Remark D TTde : Zusaetzlich wird Langtext und die Dimensionszeile ausgegeben.
        /// </summary>
        [EnumMapping(Value = "6")]
        AddLongTextAndDimensionText = 7
    }
}
