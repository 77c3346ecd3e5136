/*
 * Stamps a GAEB XML file's header with this program's system text, a program name and, if asked,
 * the current date and time, then puts the saved values back. SetInfo copies the file's
 * ProgSystem, ProgName and, when switchCreationDate is true, Date and Time into instance fields
 * before overwriting them. RestoreInfo writes those fields back. Both calls must be made on the
 * same instance, in that order, with the same file and the same switchCreationDate flag, because
 * the restore can only return what the matching SetInfo stored. A file whose type matches none of
 * the listed schema classes is left unchanged by both methods.
 */
using Dravitia.GAEB.Writer;
using System;

namespace Dravitia.GAEB.GAEBXML.Writer.SwitchGAEBInfo
{
    internal class SwitchGAEBInfo
    {
        /// <summary>
        /// These fields hold the header values taken by the most recent SetInfo call. Each call
        /// overwrites them, so one instance can save and restore only one file at a time. Date and
        /// Time are only assigned when switchCreationDate is true; otherwise they keep their
        /// earlier values, which is default(DateTime) on a new instance.
        /// </summary>
        private DateTime _originalDate;
        private DateTime _originalTime;
        private string _originalProgSystem;
        private string _originalProgName;

        /// <summary>
        /// The new ProgName is chosen in this order: gaebInfoProgName, then the file's current
        /// name, then the system text. For example, null and "Calc" give "Calc", while null and
        /// null give the system text. Each branch reads the old value before assigning the new one,
        /// so that RestoreInfo can return it.
        /// </summary>
        internal void SetInfo(GAEB_File_XML fileToSet, string brandingUrlForComment, bool switchCreationDate, string gaebInfoProgName)
        {
            // The system text is built once from brandingUrlForComment and used in whichever
            // branch matches.
            var progSystem = GAEBWriter.GetProgSystemText(brandingUrlForComment);
            // Date and Time are both set from this single value, so the stamped date and time come
            // from the same moment.
            var newDate = DateTime.Now;
            // The type checks run in order and only the first match is changed. The V2 and V3.0
            // classes and the later tgGAEB classes are separate types, so each version needs its
            // own branch with identical steps.
            if (fileToSet is Schemas.V2_0.GAEB file_V2_0)
            {
                _originalProgSystem = file_V2_0.GAEBInfo.ProgSystem;
                file_V2_0.GAEBInfo.ProgSystem = progSystem;
                _originalProgName = file_V2_0.GAEBInfo.ProgName;
                // The same ?? chain as every other branch; when both names are null the system
                // text fills the name.
                file_V2_0.GAEBInfo.ProgName = gaebInfoProgName ?? _originalProgName ?? progSystem;
                // If the flag is false, the saved Date and Time fields are left as they were, so
                // RestoreInfo must get false as well.
                if (switchCreationDate)
                {
                    _originalDate = file_V2_0.GAEBInfo.Date;
                    _originalTime = file_V2_0.GAEBInfo.Time;
                    file_V2_0.GAEBInfo.Date = newDate;
                    file_V2_0.GAEBInfo.Time = newDate;
                }
            }
            else if (fileToSet is Schemas.V2_1.GAEB file_V2_1)
            {
                _originalProgSystem = file_V2_1.GAEBInfo.ProgSystem;
                file_V2_1.GAEBInfo.ProgSystem = progSystem;
                _originalProgName = file_V2_1.GAEBInfo.ProgName;
                file_V2_1.GAEBInfo.ProgName = gaebInfoProgName ?? _originalProgName ?? progSystem;
                if (switchCreationDate)
                {
                    _originalDate = file_V2_1.GAEBInfo.Date;
                    _originalTime = file_V2_1.GAEBInfo.Time;
                    file_V2_1.GAEBInfo.Date = newDate;
                    file_V2_1.GAEBInfo.Time = newDate;
                }
            }
            else if (fileToSet is Schemas.V3_0.GAEB file_V3_0)
            {
                _originalProgSystem = file_V3_0.GAEBInfo.ProgSystem;
                file_V3_0.GAEBInfo.ProgSystem = progSystem;
                _originalProgName = file_V3_0.GAEBInfo.ProgName;
                file_V3_0.GAEBInfo.ProgName = gaebInfoProgName ?? _originalProgName ?? progSystem;
                if (switchCreationDate)
                {
                    _originalDate = file_V3_0.GAEBInfo.Date;
                    _originalTime = file_V3_0.GAEBInfo.Time;
                    file_V3_0.GAEBInfo.Date = newDate;
                    file_V3_0.GAEBInfo.Time = newDate;
                }
            }
            else if (fileToSet is Schemas.V3_1_2007.tgGAEB file_V3_1_2007)
            {
                _originalProgSystem = file_V3_1_2007.GAEBInfo.ProgSystem;
                file_V3_1_2007.GAEBInfo.ProgSystem = progSystem;
                _originalProgName = file_V3_1_2007.GAEBInfo.ProgName;
                file_V3_1_2007.GAEBInfo.ProgName = gaebInfoProgName ?? _originalProgName ?? progSystem;
                if (switchCreationDate)
                {
                    _originalDate = file_V3_1_2007.GAEBInfo.Date;
                    _originalTime = file_V3_1_2007.GAEBInfo.Time;
                    file_V3_1_2007.GAEBInfo.Date = newDate;
                    file_V3_1_2007.GAEBInfo.Time = newDate;
                }
            }
            else if (fileToSet is Schemas.V3_1_2009.tgGAEB file_V3_1_2009)
            {
                _originalProgSystem = file_V3_1_2009.GAEBInfo.ProgSystem;
                file_V3_1_2009.GAEBInfo.ProgSystem = progSystem;
                _originalProgName = file_V3_1_2009.GAEBInfo.ProgName;
                file_V3_1_2009.GAEBInfo.ProgName = gaebInfoProgName ?? _originalProgName ?? progSystem;
                if (switchCreationDate)
                {
                    _originalDate = file_V3_1_2009.GAEBInfo.Date;
                    _originalTime = file_V3_1_2009.GAEBInfo.Time;
                    file_V3_1_2009.GAEBInfo.Date = newDate;
                    file_V3_1_2009.GAEBInfo.Time = newDate;
                }
            }
            else if (fileToSet is Schemas.V3_2.Y2013.tgGAEB file_V3_2_Y2013)
            {
                _originalProgSystem = file_V3_2_Y2013.GAEBInfo.ProgSystem;
                file_V3_2_Y2013.GAEBInfo.ProgSystem = progSystem;
                _originalProgName = file_V3_2_Y2013.GAEBInfo.ProgName;
                file_V3_2_Y2013.GAEBInfo.ProgName = gaebInfoProgName ?? _originalProgName ?? progSystem;
                if (switchCreationDate)
                {
                    _originalDate = file_V3_2_Y2013.GAEBInfo.Date;
                    _originalTime = file_V3_2_Y2013.GAEBInfo.Time;
                    file_V3_2_Y2013.GAEBInfo.Date = newDate;
                    file_V3_2_Y2013.GAEBInfo.Time = newDate;
                }
            }
            else if (fileToSet is Schemas.V3_2.Y2014.tgGAEB file_V3_2_Y2014)
            {
                _originalProgSystem = file_V3_2_Y2014.GAEBInfo.ProgSystem;
                file_V3_2_Y2014.GAEBInfo.ProgSystem = progSystem;
                _originalProgName = file_V3_2_Y2014.GAEBInfo.ProgName;
                file_V3_2_Y2014.GAEBInfo.ProgName = gaebInfoProgName ?? _originalProgName ?? progSystem;
                if (switchCreationDate)
                {
                    _originalDate = file_V3_2_Y2014.GAEBInfo.Date;
                    _originalTime = file_V3_2_Y2014.GAEBInfo.Time;
                    file_V3_2_Y2014.GAEBInfo.Date = newDate;
                    file_V3_2_Y2014.GAEBInfo.Time = newDate;
                }
            }
            else if (fileToSet is Schemas.V3_2_3.tgGAEB file_V3_2_3)
            {
                _originalProgSystem = file_V3_2_3.GAEBInfo.ProgSystem;
                file_V3_2_3.GAEBInfo.ProgSystem = progSystem;
                _originalProgName = file_V3_2_3.GAEBInfo.ProgName;
                file_V3_2_3.GAEBInfo.ProgName = gaebInfoProgName ?? _originalProgName ?? progSystem;
                if (switchCreationDate)
                {
                    _originalDate = file_V3_2_3.GAEBInfo.Date;
                    _originalTime = file_V3_2_3.GAEBInfo.Time;
                    file_V3_2_3.GAEBInfo.Date = newDate;
                    file_V3_2_3.GAEBInfo.Time = newDate;
                }
            }
            else if (fileToSet is Schemas.V3_3.tgGAEB file_V3_3)
            {
                _originalProgSystem = file_V3_3.GAEBInfo.ProgSystem;
                file_V3_3.GAEBInfo.ProgSystem = progSystem;
                _originalProgName = file_V3_3.GAEBInfo.ProgName;
                file_V3_3.GAEBInfo.ProgName = gaebInfoProgName ?? _originalProgName ?? progSystem;
                if (switchCreationDate)
                {
                    _originalDate = file_V3_3.GAEBInfo.Date;
                    _originalTime = file_V3_3.GAEBInfo.Time;
                    file_V3_3.GAEBInfo.Date = newDate;
                    file_V3_3.GAEBInfo.Time = newDate;
                }
            }
            else if (fileToSet is Schemas.V3_3_2019.tgGAEB file_V3_3_2019)
            {
                // For this schema the GAEBInfo getter creates an empty tgGAEBInfo when the file
                // has none. After this branch runs, ShouldSerializeGAEBInfo returns true, and the
                // header is written on the next Serialize.
                _originalProgSystem = file_V3_3_2019.GAEBInfo.ProgSystem;
                file_V3_3_2019.GAEBInfo.ProgSystem = progSystem;
                _originalProgName = file_V3_3_2019.GAEBInfo.ProgName;
                // ProgName has no setter side effect in this class. ShouldSerializeProgName
                // depends only on whether the string is null or empty, so the system text fallback
                // keeps the element in the output.
                file_V3_3_2019.GAEBInfo.ProgName = gaebInfoProgName ?? _originalProgName ?? progSystem;
                if (switchCreationDate)
                {
                    // The Time getter returns GetValueOrDefault, so a file without a time is saved
                    // here as default(DateTime).
                    _originalDate = file_V3_3_2019.GAEBInfo.Date;
                    _originalTime = file_V3_3_2019.GAEBInfo.Time;
                    // The Date and Time setters also set their _shouldSerialize flags, so both
                    // elements are written even if the file had none. XmlSerializer writes only
                    // the date part for Date (DataType "date") and only the time part for Time
                    // (DataType "time").
                    file_V3_3_2019.GAEBInfo.Date = newDate;
                    file_V3_3_2019.GAEBInfo.Time = newDate;
                }
            }
        }

        /// <summary>
        /// Writes back exactly what SetInfo saved, with no fallback. A ProgName that was null is
        /// restored as null.
        /// </summary>
        internal void RestoreInfo(GAEB_File_XML fileToRestore, bool switchCreationDate)
        {
            // This uses the same type order as SetInfo, so the branch matches the one that saved
            // the values, provided the same file object is passed in.
            if (fileToRestore is Schemas.V2_0.GAEB file_V2_0)
            {
                file_V2_0.GAEBInfo.ProgSystem = _originalProgSystem;
                file_V2_0.GAEBInfo.ProgName = _originalProgName;
                // If true is passed here but SetInfo got false, Date and Time are overwritten with
                // whatever the fields hold, for example default(DateTime) on a new instance.
                if (switchCreationDate)
                {
                    file_V2_0.GAEBInfo.Date = _originalDate;
                    file_V2_0.GAEBInfo.Time = _originalTime;
                }
            }
            else if (fileToRestore is Schemas.V2_1.GAEB file_V2_1)
            {
                file_V2_1.GAEBInfo.ProgSystem = _originalProgSystem;
                file_V2_1.GAEBInfo.ProgName = _originalProgName;
                if (switchCreationDate)
                {
                    file_V2_1.GAEBInfo.Date = _originalDate;
                    file_V2_1.GAEBInfo.Time = _originalTime;
                }
            }
            else if (fileToRestore is Schemas.V3_0.GAEB file_V3_0)
            {
                file_V3_0.GAEBInfo.ProgSystem = _originalProgSystem;
                file_V3_0.GAEBInfo.ProgName = _originalProgName;
                if (switchCreationDate)
                {
                    file_V3_0.GAEBInfo.Date = _originalDate;
                    file_V3_0.GAEBInfo.Time = _originalTime;
                }
            }
            else if (fileToRestore is Schemas.V3_1_2007.tgGAEB file_V3_1_2007)
            {
                file_V3_1_2007.GAEBInfo.ProgSystem = _originalProgSystem;
                file_V3_1_2007.GAEBInfo.ProgName = _originalProgName;
                if (switchCreationDate)
                {
                    file_V3_1_2007.GAEBInfo.Date = _originalDate;
                    file_V3_1_2007.GAEBInfo.Time = _originalTime;
                }
            }
            else if (fileToRestore is Schemas.V3_1_2009.tgGAEB file_V3_1_2009)
            {
                file_V3_1_2009.GAEBInfo.ProgSystem = _originalProgSystem;
                file_V3_1_2009.GAEBInfo.ProgName = _originalProgName;
                if (switchCreationDate)
                {
                    file_V3_1_2009.GAEBInfo.Date = _originalDate;
                    file_V3_1_2009.GAEBInfo.Time = _originalTime;
                }
            }
            else if (fileToRestore is Schemas.V3_2.Y2013.tgGAEB file_V3_2_Y2013)
            {
                file_V3_2_Y2013.GAEBInfo.ProgSystem = _originalProgSystem;
                file_V3_2_Y2013.GAEBInfo.ProgName = _originalProgName;
                if (switchCreationDate)
                {
                    file_V3_2_Y2013.GAEBInfo.Date = _originalDate;
                    file_V3_2_Y2013.GAEBInfo.Time = _originalTime;
                }
            }
            else if (fileToRestore is Schemas.V3_2.Y2014.tgGAEB file_V3_2_Y2014)
            {
                file_V3_2_Y2014.GAEBInfo.ProgSystem = _originalProgSystem;
                file_V3_2_Y2014.GAEBInfo.ProgName = _originalProgName;
                if (switchCreationDate)
                {
                    file_V3_2_Y2014.GAEBInfo.Date = _originalDate;
                    file_V3_2_Y2014.GAEBInfo.Time = _originalTime;
                }
            }
            else if (fileToRestore is Schemas.V3_2_3.tgGAEB file_V3_2_3)
            {
                file_V3_2_3.GAEBInfo.ProgSystem = _originalProgSystem;
                file_V3_2_3.GAEBInfo.ProgName = _originalProgName;
                if (switchCreationDate)
                {
                    file_V3_2_3.GAEBInfo.Date = _originalDate;
                    file_V3_2_3.GAEBInfo.Time = _originalTime;
                }
            }
            else if (fileToRestore is Schemas.V3_3.tgGAEB file_V3_3)
            {
                file_V3_3.GAEBInfo.ProgSystem = _originalProgSystem;
                file_V3_3.GAEBInfo.ProgName = _originalProgName;
                if (switchCreationDate)
                {
                    file_V3_3.GAEBInfo.Date = _originalDate;
                    file_V3_3.GAEBInfo.Time = _originalTime;
                }
            }
            else if (fileToRestore is Schemas.V3_3_2019.tgGAEB file_V3_3_2019)
            {
                // In this class a restored null or empty ProgName or ProgSystem makes the matching
                // ShouldSerialize method return false, so that element is left out again.
                file_V3_3_2019.GAEBInfo.ProgSystem = _originalProgSystem;
                file_V3_3_2019.GAEBInfo.ProgName = _originalProgName;
                if (switchCreationDate)
                {
                    // These setters set _shouldSerializeDate and _shouldSerializeTime, which stay
                    // true after the restore. ShouldSerializeDate and ShouldSerializeTime then
                    // return true whatever value is restored.
                    file_V3_3_2019.GAEBInfo.Date = _originalDate;
                    file_V3_3_2019.GAEBInfo.Time = _originalTime;
                }
            }
        }
    }
}
