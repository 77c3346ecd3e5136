/*
 * Builds a Project from a parsed GAEB 90 file in a single Create call. A new Project gets project
 * information, one service specification, an optional catalogue, and the bidder name and award
 * number from the file header. The service specification contents are then filled in. Finally, the
 * computed total is compared with the file's own net total. The optional plugin is notified before
 * any content is read, and options fall back to a fresh GaebImportConverterOptions when none are
 * passed.
 */
using Dravitia.AVA.Converter.FromGAEB.GAEB90.ProjectInformation;
using Dravitia.AVA.Converter.FromGAEB.GAEB90.ServiceSpecification;
using Dravitia.GAEB.GAEB90;
using System;
using System.Linq;
using Dravitia.GAEB.GAEB90.GAEB;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.Shared;

namespace Dravitia.AVA.Converter.FromGAEB.GAEB90
{
    internal class FromGAEB90
    {
        private Project _project;

        private readonly GaebImportConverterOptions _importOptions;

        public FromGAEB90(GAEB_File_90 givenGaeb90, GaebImportConverterOptions importOptions = null)
        {
            Gaeb90File = givenGaeb90;
            _importOptions = importOptions ?? new GaebImportConverterOptions();
        }

        private GAEB_File_90 Gaeb90File { get; }

        public Project Create(IConverterPlugin importPlugin = null)
        {
            // Each Create call replaces _project, so calling it twice yields two independent
            // projects instead of adding to the first.
            _project = new Project();
            if(importPlugin != null)
            {
                // The plugin receives the still empty project, before project information or
                // positions exist.
                importPlugin.HandleConversionStart(_project, Gaeb90File);
            }
            _project.ProjectInformation = GetProjectInformation.Get(Gaeb90File, _importOptions);
            // This is the only service specification created; every later step writes to index 0.
            _project.ServiceSpecifications.Add(new Contents.ServiceSpecification());
            if(_importOptions.ReadOriginalComplementingPositionDataIntoCatalogues)
            {
                // The catalogue is added before GetServiceSpecification.Set runs, so it already
                // exists while the positions are read.
                _project.ServiceSpecifications[0].ProjectCatalogues.Add(new Catalogue
                {
                    CatalogueType = CatalogueType.Unknown,
                    Name = "Dravitia.AVA.Zuschlagspositionsdaten"
                });
            }

            if(!string.IsNullOrWhiteSpace(Gaeb90File.ProjectInformation?.Information?.LabelingBidder))
            {
                _project.ServiceSpecifications[0].Bidder = new PartyInformation { Name = Gaeb90File.ProjectInformation.Information.LabelingBidder.Sanitize().Trim() };
            }
            // The null-conditional chain yields null when any part is missing, and a
            // whitespace-only value becomes empty after Trim, so either case is skipped.
            var awardNo = Gaeb90File.ProjectInformation?.Information?.OpeningOfferIdBidder?.Sanitize()?.Trim();
            if (!string.IsNullOrWhiteSpace(awardNo))
            {
                // Keeps the bidder created from the labelling text above; a bidder is created here
                // only when none exists yet.
                _project.ServiceSpecifications[0].Bidder ??= new PartyInformation();
                _project.ServiceSpecifications[0].Bidder.AwardIdentifier = awardNo;
            }

            // This must run before the sum check, because TotalPrice only reflects positions once
            // they have been read here.
            GetServiceSpecification.Set(Gaeb90File, _project, _project.ServiceSpecifications[0], _importOptions, importPlugin);

            if (Gaeb90File.ProjectInformation?.FinishingDescription?.TotalNetSum != null)
            {
                decimal totalForItems = _project.ServiceSpecifications[0].TotalPrice;
                decimal sumAccordingToGaeb = Gaeb90File.ProjectInformation.FinishingDescription.TotalNetSum.Value;

                // A zero on either side skips the check, which also avoids dividing by zero.
                if(totalForItems != 0
                    && sumAccordingToGaeb != 0)
                {
                    // Example: items totalling 1000 against a file sum of 1200 give a ratio of
                    // 0.833, which is below 0.90, so FlatSum becomes 1200. Totals of 1050 against
                    // 1000 give 1.05, and nothing changes. Ratios of exactly 0.90 or 1.10 also
                    // leave the flat sum unset.
                    decimal ratio = totalForItems / sumAccordingToGaeb;
                    if(ratio > 1.10M || ratio < .90M)
                    {
                        // Sum difference was too large, so the total net sum from the file is used as flat sum
                        _project.ServiceSpecifications[0].PriceInformation.FlatSum = sumAccordingToGaeb;
                    }
                }
            }

            return _project;
        }
    }
}
