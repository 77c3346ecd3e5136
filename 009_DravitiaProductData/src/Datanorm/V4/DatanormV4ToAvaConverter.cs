/*
 * Rebuilds a project from a Datanorm 4 record list, with a new project and a single empty service
 * specification. ConvertFromDatanorm calls the optional plugin at the start, reads the first
 * header record, and turns each ArticleRecord01 into a position. It calls the plugin again at the
 * end. Text records are grouped by text number and found through each article's long-text block
 * number. ArticleRecord02 records are looked up by article number and supply the EAN. The plugin
 * is called before and after each position is filled and receives both matched article records.
 */
using Dravitia.AVA;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.ProductData.Datanorm.V4.Records;
using System;
using System.Linq;

namespace Dravitia.ProductData.Datanorm.V4
{
    /// <summary>
    /// Can convert a Datanorm4 format to <see cref="Project"/>
    /// </summary>
    internal class DatanormV4ToAvaConverter
    {
        private readonly DatanormFileV4 _datanormFile;

        /// <summary>
        /// Created anew by each ConvertFromDatanorm call; ServSpec and both read steps depend on it
        /// having been set first.
        /// </summary>
        private Project _project;

        /// <summary>
        /// Optional; every use goes through a null check or ?., so a null plugin only skips the
        /// hooks.
        /// </summary>
        private readonly IDatanormConversionPlugin _conversionPlugin;

        /// <summary>
        /// Single expects the one specification added at conversion start; if the plugin adds
        /// another in HandleConversionStart, every later access throws.
        /// </summary>
        private ServiceSpecification ServSpec => _project.ServiceSpecifications.Single();

        /// <summary>
        /// Constructor based on the <see cref="DatanormFileV4"/>
        /// </summary>
        /// <param name="datanormFile">A Datanorm4 file instance that should be converted</param>
        /// <param name="conversionPlugin">An optional conversion plugin</param>
        public DatanormV4ToAvaConverter(DatanormFileV4 datanormFile, IDatanormConversionPlugin conversionPlugin)
        {
            _datanormFile = datanormFile ?? throw new ArgumentNullException(nameof(datanormFile));
            _conversionPlugin = conversionPlugin;
        }

        /// <summary>
        /// Executes the conversion
        /// </summary>
        /// <returns></returns>
        public Project ConvertFromDatanorm()
        {
            _project = new Project();
            _project.ServiceSpecifications.Add(new ServiceSpecification());
            // The plugin runs after the empty project exists but before any record is read, so the
            // header values read next overwrite the same fields if it set them.
            _conversionPlugin?.HandleConversionStart(_project, _datanormFile);
            ReadHeaderRecord();
            ReadPositions();
            _conversionPlugin?.HandleConversionEnd(_project, _datanormFile);
            return _project;
        }

        private void ReadHeaderRecord()
        {
            // Only the first header record is used; without one, the project information and the
            // specification name stay as the new project created them.
            var headerRecord = _datanormFile.Records.OfType<HeaderRecord>().FirstOrDefault();
            if (headerRecord == null)
            {
                return;
            }
            // DateTime.MinValue counts as no date and leaves the specification's own creation date
            // in place.
            if (headerRecord.CreationDate != DateTime.MinValue)
            {
                ServSpec.CreationDate = headerRecord.CreationDate;
            }
            // Unlike the date, these four values are copied even when null or blank; Description02
            // goes to DescriptionShort, while the export fills Description02 from Description.
            _project.ProjectInformation.Name = headerRecord.Description01;
            _project.ProjectInformation.DescriptionShort = headerRecord.Description02;
            ServSpec.Name = headerRecord.Description03;
            _project.ProjectInformation.CurrencyShort = headerRecord.Currency;
        }

        private void ReadPositions()
        {
            // Records whose two long-text fields are both null are dropped. The rest are grouped
            // by TextNumber, keeping file order within each group, so that an article's
            // LongTextBlockNumber finds its lines.
            var longTexts = _datanormFile.Records.OfType<TextRecord>()
                .Where(t => t.LongText01 != null || t.LongText02 != null)
                .GroupBy(tr => tr.TextNumber)
                .ToList()
                .ToDictionary(tr => tr.Key, tr => tr.ToList());

            // One position is created per 01 record, in file order, whether or not a matching 02
            // record or text exists.
            var articleRecords1 = _datanormFile.Records.OfType<ArticleRecord01>().ToList();
            var articleRecords2 = new System.Collections.Generic.Dictionary<string, ArticleRecord02>();
            // Article records are a bit cumbersome, several records 01/02/... containing the data
            // The 01 record has the qty per position etc, the 02 has additional master data
            // (like nominal data, etc.)
            foreach (var articleRecord2 in _datanormFile.Records.OfType<ArticleRecord02>())
            {
                // Blank numbers cannot be matched and are skipped. For a repeated number, the
                // first 02 record in the file is kept. Matching is exact and case-sensitive,
                // because the dictionary uses the default string comparer.
                if (!string.IsNullOrWhiteSpace(articleRecord2.ArticleNumber)
                    && !articleRecords2.ContainsKey(articleRecord2.ArticleNumber))
                {
                    articleRecords2.Add(articleRecord2.ArticleNumber, articleRecord2);
                }
            }

            // Cached so that Single runs once rather than once per position.
            var servSpec = ServSpec;
            // Otherwise, the project would become very slow when finding unneccessary duplicate element IDs
            servSpec.IgnoreChildPriceUpdates = true;
            // These flags stay set for the whole loop and are cleared again after it.
            servSpec.IgnoreDuplicateElementIds = true;
            servSpec.IgnoreDuplicateItemNumbers = true;
            foreach (var articleRecord1 in articleRecords1)
            {
                var position = new Position();
                DatanormConversionPluginPosition pluginPos = null;
                ArticleRecord02 articleRecord2 = null;
                // Check if we have an interal matching record 02
                if (!string.IsNullOrWhiteSpace(articleRecord1.ArticleNumber))
                {
                    // articleRecord2 stays null when no 02 record carries this number.
                    articleRecords2.TryGetValue(articleRecord1.ArticleNumber, out articleRecord2);
                }

                #region Plugin pos start
                if (_conversionPlugin != null)
                {
                    // The plugin position is built only when a plugin exists, pairing the 01
                    // record with its 02 record or with null.
                    pluginPos = new DatanormConversionPluginPosition
                    {
                        ArticleRecord01V4 = articleRecord1,
                        ArticleRecord02V4 = articleRecord2
                    };
                }
                // The hook sees the empty position, so values it sets may be overwritten below,
                // while CommerceProperties or ProductData objects it creates are reused by the ??
                // assignments.
                _conversionPlugin?.HandlePositionStart(position, pluginPos, _datanormFile);
                #endregion

                // Long text, saved in TextRecords in Datanorm

                if (!string.IsNullOrWhiteSpace(articleRecord1.LongTextBlockNumber)
                    && longTexts.TryGetValue(articleRecord1.LongTextBlockNumber, out var textRecords))
                {
                    // Each text record contributes LongText01 and then LongText02, with blank
                    // parts dropped, and the parts are joined by Environment.NewLine: records
                    // ("A", null) and ("B", "C") give "A", "B" and "C" on three lines.
                    var longText = string.Join(Environment.NewLine, textRecords.SelectMany(t => new[] { t.LongText01, t.LongText02 })
                        .Where(t => !string.IsNullOrWhiteSpace(t)));
                    if (!string.IsNullOrWhiteSpace(longText))
                    {
                        position.LongText = longText;
                    }
                }

                // Price
                if (articleRecord1.Price != 0m)
                {
                    // A zero price is skipped, so the position keeps any unit price it already
                    // had, including one set by the plugin.
                    position.SetUnitPrice(articleRecord1.Price);
                }

                // Articlenumber
                if (!string.IsNullOrWhiteSpace(articleRecord1.ArticleNumber))
                {
                    // The number goes both to CommerceProperties and to a new product data
                    // article; Add appends, so articles the plugin added come before it.
                    position.CommerceProperties = position.CommerceProperties ?? new CommerceProperties();
                    position.CommerceProperties.ArticleNumber = articleRecord1.ArticleNumber;
                    position.ProductData = position.ProductData ?? new Dravitia.AVA.Contents.ServiceSpecificationContents.ProductData();
                    position.ProductData.Articles.Add(new ArticleData
                    {
                        ArticleNumber = articleRecord1.ArticleNumber
                    });
                }

                // EAN
                if (!string.IsNullOrWhiteSpace(articleRecord2?.Ean))
                {
                    position.CommerceProperties = position.CommerceProperties ?? new CommerceProperties();
                    // An EAN only arrives when a 02 record matched the article number.
                    position.CommerceProperties.EanGtinArticleNumber = articleRecord2.Ean;
                }

                // Short text
                if (!string.IsNullOrWhiteSpace(articleRecord1.ShortText01)
                    || !string.IsNullOrWhiteSpace(articleRecord1.ShortText02))
                {
                    // ShortText01 "Cable" with ShortText02 null gives "Cable" plus a newline, and
                    // Trim removes the trailing newline, leaving "Cable".
                    position.ShortText = (articleRecord1.ShortText01 + Environment.NewLine + articleRecord1.ShortText02).Trim();
                }

                // Unit
                if (!string.IsNullOrWhiteSpace(articleRecord1.UnitTag))
                {
                    position.UnitTag = articleRecord1.UnitTag;
                }

                // The position is added before HandlePositionEnd, so the plugin sees it already
                // inside the specification.
                servSpec.Elements.Add(position);
                _conversionPlugin?.HandlePositionEnd(position, pluginPos, _datanormFile);
            }

            // Resetting temporarely disabled constraints
            servSpec.IgnoreChildPriceUpdates = false;
            servSpec.IgnoreDuplicateElementIds = false;
            servSpec.IgnoreDuplicateItemNumbers = false;

        }

    }
}
