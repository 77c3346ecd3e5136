/*
 * A disposable builder that adds one part to a report when BuildPart is called.
 */
using System;

namespace Dorvolia.Wpf.Dimensioning.Reports.Builder
{
    public interface IExtendedReportPartBuilder : IDisposable
    {
        void BuildPart();
    }
}
