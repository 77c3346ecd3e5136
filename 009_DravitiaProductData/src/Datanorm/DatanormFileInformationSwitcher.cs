/*
 * Overwrites header values in a Datanorm file for as long as the instance lives, then undoes the
 * change. The constructor saves each header's values and ShouldSerialize flags in a closure, then
 * overwrites them. Dispose runs the closures, so code between construction and Dispose sees the
 * stamped values, and afterwards the caller's object holds its own values again.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.ProductData.Datanorm
{
    /// <summary>
    /// While it lives, the header records of a <see cref="DatanormFile"/> carry the current date as creation date
    /// and, in V5, the branding comment as copyright info. Dispose puts the original values back.
    /// </summary>
    internal sealed class DatanormFileInformationSwitcher : IDisposable
    {
        private readonly List<Action> _restoreActions = new List<Action>();

        public DatanormFileInformationSwitcher(DatanormFile datanormFile)
        {
            // Read once, so every header in the file gets the same timestamp.
            var creationDate = DateTime.Now;
            foreach (var headerRecord in datanormFile.Records.OfType<V4.Records.HeaderRecord>())
            {
                var originalDate = headerRecord.CreationDate;
                // The date and its ShouldSerialize flag are both saved and restored, so after
                // Dispose the flag is back to whatever it was before.
                var originalShouldSerializeDate = headerRecord.ShouldSerializeCreationDate;
                headerRecord.CreationDate = creationDate;
                _restoreActions.Add(() =>
                {
                    headerRecord.CreationDate = originalDate;
                    headerRecord.ShouldSerializeCreationDate = originalShouldSerializeDate;
                });
            }
            foreach (var headerRecord in datanormFile.Records.OfType<V5.Records.HeaderRecord>())
            {
                var originalDate = headerRecord.CreationDate;
                var originalShouldSerializeDate = headerRecord.ShouldSerializeCreationDate;
                var originalCopyrightInfo = headerRecord.CopyrightInfo;
                var originalShouldSerializeCopyrightInfo = headerRecord.ShouldSerializeCopyrightInfo;
                headerRecord.CreationDate = creationDate;
                headerRecord.CopyrightInfo = DatanormWriter.GetBrandingComment(false);
                _restoreActions.Add(() =>
                {
                    headerRecord.CreationDate = originalDate;
                    headerRecord.ShouldSerializeCreationDate = originalShouldSerializeDate;
                    headerRecord.CopyrightInfo = originalCopyrightInfo;
                    headerRecord.ShouldSerializeCopyrightInfo = originalShouldSerializeCopyrightInfo;
                });
            }
        }

        public void Dispose()
        {
            foreach (var restore in _restoreActions)
            {
                restore();
            }
            // Clearing the list makes a second Dispose do nothing, instead of restoring the values
            // again.
            _restoreActions.Clear();
        }
    }
}
