/*
 * Supplies one shared table that maps measurement units to display formats, each using its mask
 * string also as display format. The instance and its dictionary are each created on first access
 * and then reused, so all readers see the same dictionary object.
 */
using System.Collections.Generic;
using Dorvolia.Literals;
using Dorvolia.Wpf.WiSel.Contracts.DataClasses;

namespace Dorvolia.Wpf.Dimensioning.Filtering
{
    public class UnitDataFormatProvider
    {
        private static UnitDataFormatProvider _singleton;

        /// <summary>
        /// Created on the first read and cached in the static field for every later read.
        /// </summary>
        public static UnitDataFormatProvider Singleton => (_singleton) ?? (_singleton = new UnitDataFormatProvider());
        private Dictionary<Unit, DataFormatInfo> mUnitDataFormatDictionary;
        public Dictionary<Unit, DataFormatInfo> UnitDataFormatDictionary
        {
            get
            {
                // Built once on the first read; callers get the same mutable dictionary, so an
                // entry added or changed by one caller is seen by all later readers.
                if (mUnitDataFormatDictionary == null)
                {
                    // A Unit value not listed here makes an indexer lookup throw
                    // KeyNotFoundException, while TryGetValue does not. The masks are numeric
                    // format strings in which the digit is the number of decimals, e.g. "n1" gives
                    // one decimal place and "n0" whole numbers.
                    mUnitDataFormatDictionary = new Dictionary<Unit, DataFormatInfo>
                    {
                        {Unit.degree, CreateDataFormatInfo("n2")},
                        {Unit.decibel, CreateDataFormatInfo("n1")},
                        {Unit.Pascal, CreateDataFormatInfo("n0")},
                        {Unit.CubicMeterPerHour, CreateDataFormatInfo("n0")},
                        {Unit.m3_s, CreateDataFormatInfo("n0")},
                        {Unit.Kelvin, CreateDataFormatInfo("n3")},
                        {Unit.MeterPerSecond, CreateDataFormatInfo("n1")},
                        {Unit.h, CreateDataFormatInfo("n1")},
                        {Unit.Ohm, CreateDataFormatInfo("n3")},
                        {Unit.J_kgxK, CreateDataFormatInfo("n3")},
                        {Unit.Millimeter, CreateDataFormatInfo("n0")},
                        {Unit.mm2, CreateDataFormatInfo("n0")},
                        {Unit.dm2, CreateDataFormatInfo("n1")},
                        {Unit.mm_Wg, CreateDataFormatInfo("n0")},
                        {Unit.W_mK, CreateDataFormatInfo("n0")},
                        {Unit.SquareMeter, Dorvolia.Wpf.Dimensioning.Filtering.UnitDataFormatProvider.CreateDataFormatInfo("n1")},
                        {Unit.Kpa, Dorvolia.Wpf.Dimensioning.Filtering.UnitDataFormatProvider.CreateDataFormatInfo("n1")},
                        {Unit.WA, Dorvolia.Wpf.Dimensioning.Filtering.UnitDataFormatProvider.CreateDataFormatInfo("n3")},
                        {Unit.degreewidth, CreateDataFormatInfo("n2")},
                        {Unit.degree_C, CreateDataFormatInfo("n0")}
                    };
                }
                return mUnitDataFormatDictionary;
            }
        }

        /// <summary>
        /// Each call creates a new DataFormatInfo, so no two units share an instance even when
        /// their masks match.
        /// </summary>
        private static DataFormatInfo CreateDataFormatInfo(string mask)
        {
            var di = new DataFormatInfo
            {
                Mask = mask,
                MaskUseAsDisplayFormat = true
            };
            return di;
        }

    }
}
