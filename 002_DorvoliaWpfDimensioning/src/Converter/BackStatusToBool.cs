/*
 * Maps a backup status to true when it is Fail or None and to false for every other status; values
 * that are not a status give null.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Dorvolia.Logic.Database.Contracts.DataClasses;

namespace Dorvolia.Wpf.Dimensioning.Converter
{
    public class BackStatusToBool : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            BackupStatus status;
            if (value is BackupStatus)
            {
                status = (BackupStatus)value;
            }
            else
            {
                return null;
            }

            return status ==  BackupStatus.Fail || status == BackupStatus.None;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            // The reverse can only produce Fail or None: true gives Fail, false gives None, and a
            // value that is not a bool throws on the cast.
            return ((bool) value) ? BackupStatus.Fail : BackupStatus.None;
        }
    }
}
