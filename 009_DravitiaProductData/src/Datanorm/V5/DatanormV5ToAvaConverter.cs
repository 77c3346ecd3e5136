/*
 * Builds a project with one new service specification from a V5 Datanorm file, the reverse of the
 * article export. The first header record fills the project information and buyer, and each
 * article record becomes a position carrying its joined long text. The first footer's remark
 * becomes a closing note. ConvertFromDatanorm runs header, positions and footer in that order.
 * When a plugin is supplied, its hooks bracket both the whole run and each position so it can
 * adjust the results. The _project field is created anew per call and is what ServSpec reads.
 */
using Dravitia.AVA;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.ProductData.Datanorm.V5.Records;
using Dravitia.ProductData.UGL.Extensions;
using System;
using System.Linq;

namespace Dravitia.ProductData.Datanorm.V5
{
    internal class DatanormV5ToAvaConverter
    {
        private readonly DatanormFileV5 _datanormFile;
        /// <summary>
        /// Optional: every call on it is null-conditional, so conversion also runs without a
        /// plugin.
        /// </summary>
        private readonly IDatanormConversionPlugin _conversionPlugin;
        private Project _project;

        /// <summary>
        /// Always the single specification added in ConvertFromDatanorm; Single throws if a second
        /// one were added.
        /// </summary>
        private ServiceSpecification ServSpec => _project.ServiceSpecifications.Single();

        public DatanormV5ToAvaConverter(DatanormFileV5 datanormFile, IDatanormConversionPlugin conversionPlugin)
        {
            _datanormFile = datanormFile ?? throw new ArgumentNullException(nameof(datanormFile));
            _conversionPlugin = conversionPlugin;
        }

        public Project ConvertFromDatanorm()
        {
            _project = new Project();
            _project.ServiceSpecifications.Add(new ServiceSpecification());
            _conversionPlugin?.HandleConversionStart(_project, _datanormFile);
            ReadHeaderRecord();
            ReadPositions();
            ReadFooterRecord();
            _conversionPlugin?.HandleConversionEnd(_project, _datanormFile);
            return _project;
        }

        private void ReadHeaderRecord()
        {
            // Only the first header record is read; a file without one leaves the project
            // information untouched.
            var headerRecord = _datanormFile.Records.OfType<HeaderRecord>().FirstOrDefault();
            if (headerRecord is null)
            {
                return;
            }

            // An unset creation date is skipped, so the specification keeps its own value.
            if (headerRecord.CreationDate != default(DateTime))
            {
                ServSpec.CreationDate = headerRecord.CreationDate;
            }
            // Description and currency are copied as they are, even when null or blank, unlike the
            // buyer fields below.
            _project.ProjectInformation.Name = headerRecord.Description;
            _project.ProjectInformation.CurrencyShort = headerRecord.Currency;

            ReadBuyer(headerRecord);
        }

        /// <summary>
        /// A buyer is created lazily, only when at least one creator field is non-blank. The three
        /// address lines are joined with new lines into the buyer name and trimmed, so a blank
        /// first line leaves no leading break: a blank first line and a second line of "B" give the
        /// name "B".
        /// </summary>
        private void ReadBuyer(HeaderRecord headerRecord)
        {
            if (!string.IsNullOrWhiteSpace(headerRecord.CreatorAddress01))
            {
                _project.ProjectInformation.Buyer ??= new PartyInformation();
                _project.ProjectInformation.Buyer.Name = headerRecord.CreatorAddress01;
            }

            if (!string.IsNullOrWhiteSpace(headerRecord.CreatorAddress02))
            {
                _project.ProjectInformation.Buyer ??= new PartyInformation();
                _project.ProjectInformation.Buyer.Name ??= string.Empty;
                _project.ProjectInformation.Buyer.Name += Environment.NewLine + headerRecord.CreatorAddress02;
                _project.ProjectInformation.Buyer.Name = _project.ProjectInformation.Buyer.Name.Trim();
            }

            if (!string.IsNullOrWhiteSpace(headerRecord.CreatorAddress03))
            {
                _project.ProjectInformation.Buyer ??= new PartyInformation();
                _project.ProjectInformation.Buyer.Name ??= string.Empty;
                _project.ProjectInformation.Buyer.Name += Environment.NewLine + headerRecord.CreatorAddress03;
                _project.ProjectInformation.Buyer.Name = _project.ProjectInformation.Buyer.Name.Trim();
            }

            if (!string.IsNullOrWhiteSpace(headerRecord.CreatorCity))
            {
                _project.ProjectInformation.Buyer ??= new PartyInformation();
                _project.ProjectInformation.Buyer.City = headerRecord.CreatorCity;
            }

            if (!string.IsNullOrWhiteSpace(headerRecord.CreatorCountry))
            {
                _project.ProjectInformation.Buyer ??= new PartyInformation();
                _project.ProjectInformation.Buyer.Country = headerRecord.CreatorCountry;
            }

            if (!string.IsNullOrWhiteSpace(headerRecord.CreatorShortName))
            {
                _project.ProjectInformation.Buyer ??= new PartyInformation();
                _project.ProjectInformation.Buyer.Identifier = headerRecord.CreatorShortName;
            }

            if (!string.IsNullOrWhiteSpace(headerRecord.CreatorStreet))
            {
                _project.ProjectInformation.Buyer ??= new PartyInformation();
                _project.ProjectInformation.Buyer.Street = headerRecord.CreatorStreet;
            }

            if (!string.IsNullOrWhiteSpace(headerRecord.CreatorZipCode))
            {
                _project.ProjectInformation.Buyer ??= new PartyInformation();
                _project.ProjectInformation.Buyer.ZipCode = headerRecord.CreatorZipCode;
            }
        }

        /// <summary>
        /// Text records with null text are dropped, then grouped per TextNumber. Within a group
        /// they keep file order; LineNumber is not consulted when they are joined.
        /// </summary>
        private void ReadPositions()
        {
            // TextRecrods reference the ArticleRecords via the TextNumber, which needs to match an ArticleRecord's LongTextBlockNumber
            var textRecords = _datanormFile.Records
                .OfType<TextRecord>()
                .Where(t => t.Text is not null)
                .GroupBy(tr => tr.TextNumber)
                .ToList()
                .ToDictionary(tr => tr.Key, tr => tr.ToList());

            var articleRecords = _datanormFile.Records.OfType<ArticleRecord>().ToList();
            var serviceSpec = ServSpec;
            // These three checks are switched off while the positions are added. Afterwards they
            // are set back to false, not to whatever they were before.
            serviceSpec.IgnoreChildPriceUpdates = true;
            serviceSpec.IgnoreDuplicateElementIds = true;
            serviceSpec.IgnoreDuplicateItemNumbers = true;
            foreach (var articleRecord in articleRecords)
            {
                var position = new Position();
                // The plugin wrapper is built only when a plugin exists; it gives the hooks access
                // to the source article record.
                DatanormConversionPluginPosition conversionPluginPosition = null;
                if (_conversionPlugin is not null)
                {
                    conversionPluginPosition = new DatanormConversionPluginPosition
                    {
                        ArticleRecordV5 = articleRecord
                    };
                }
                // The start hook sees an empty position; the end hook below sees it filled and
                // already added to the specification.
                _conversionPlugin?.HandlePositionStart(position, conversionPluginPosition, _datanormFile);

                if (!string.IsNullOrWhiteSpace(articleRecord.LongTextBlockNumber)
                    && textRecords.TryGetValue(articleRecord.LongTextBlockNumber, out var textRecordsForLongtext))
                {

                    // Aggregate cannot fail here because every group holds at least one record.
                    // Lines are joined with Environment.NewLine, so "A" and "B" give "A", a line
                    // break, then "B".
                    var longText = textRecordsForLongtext
                        .Select(t => t.Text)
                        .Aggregate((c, n) => c + Environment.NewLine + n);
                    if (!string.IsNullOrWhiteSpace(longText))
                    {
                        position.LongText = longText;
                    }
                }
                // A zero price is left unset, matching the export, which writes no price for zero.
                if (articleRecord.Price != 0.0m)
                {
                    position.SetUnitPrice(articleRecord.Price);
                }
                // The article number is stored both as the commerce article number and as a new
                // product-data article, the two places the export reads it from.
                if (!string.IsNullOrWhiteSpace(articleRecord.ArticleNumber))
                {
                    position.CommerceProperties ??= new CommerceProperties();
                    position.CommerceProperties.ArticleNumber = articleRecord.ArticleNumber;
                    position.ProductData ??= new Dravitia.AVA.Contents.ServiceSpecificationContents.ProductData();
                    position.ProductData.Articles.Add(new ArticleData
                    {
                        ArticleNumber = articleRecord.ArticleNumber
                    });
                }
                // An empty EAN counts as absent.
                if (!string.IsNullOrWhiteSpace(articleRecord.Ean))
                {
                    position.CommerceProperties ??= new CommerceProperties();
                    position.CommerceProperties.EanGtinArticleNumber = articleRecord.Ean;
                }
                if (!string.IsNullOrWhiteSpace(articleRecord.ShortText01)
                    || !string.IsNullOrWhiteSpace(articleRecord.ShortText02))
                {
                    // If only the second line is set, Trim removes the leading break, so the short
                    // text is just that line.
                    position.ShortText = (articleRecord.ShortText01 + Environment.NewLine + articleRecord.ShortText02).Trim();
                }
                if (!string.IsNullOrWhiteSpace(articleRecord.UnitTag))
                {
                    position.UnitTag = articleRecord.UnitTag;
                }

                serviceSpec.Elements.Add(position);

                _conversionPlugin?.HandlePositionEnd(position, conversionPluginPosition, _datanormFile);
            }
            serviceSpec.IgnoreChildPriceUpdates = false;
            serviceSpec.IgnoreDuplicateElementIds = false;
            serviceSpec.IgnoreDuplicateItemNumbers = false;
        }

        private void ReadFooterRecord()
        {
            var footerRecord = _datanormFile.Records.OfType<FooterRecord>().FirstOrDefault();
            if (!string.IsNullOrWhiteSpace(footerRecord?.Remark))
            {
                // Only the first footer is read; its remark is appended after all positions as a
                // closing note text.
                ServSpec.Elements.Add(new NoteText
                {
                    IsClosingText = true,
                    LongText = footerRecord.Remark
                });
            }
        }
    }
}
