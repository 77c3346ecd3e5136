/*
 * Turns a project's single service specification into a V5 Datanorm article file.
 * ConvertToDatanorm creates the file and then runs three steps in a fixed order: a header record
 * built from the project information and buyer; for every position in the specification's element
 * tree, its long-text records followed by one article record; and finally a footer. The order
 * matters because the footer counts the records already added. The running _productIndex ties each
 * article to its text records, since both receive the same number as TextNumber and
 * LongTextBlockNumber.
 */
using Dravitia.AVA;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.ProductData.Datanorm.V5.Enums;
using Dravitia.ProductData.Datanorm.V5.Records;
using Dravitia.ProductData.UGL.Extensions;
using System;
using System.Linq;

namespace Dravitia.ProductData.Datanorm.V5
{
    internal class DatanormV5Converter
    {
        /// <summary>
        /// Shared counter that links text records to their article. It starts at 1 and rises once
        /// per position. ConvertToDatanorm does not reset it, so a second call on the same instance
        /// continues numbering from where the first stopped.
        /// </summary>
        private int _productIndex = 1;
        private readonly Project _project;
        private DatanormFileV5 _datanormFile;

        public DatanormV5Converter(Project project)
        {
            _project = project ?? throw new ArgumentNullException(nameof(project));
        }

        public DatanormFile ConvertToDatanorm()
        {
            _datanormFile = new DatanormFileV5();
            AddHeaderRecord();
            AddPositions();
            AddFooterRecord();
            return _datanormFile;
        }

        /// <summary>
        /// Needs _datanormFile, which ConvertToDatanorm creates before calling this. The creation
        /// date is taken in UTC at the moment of conversion.
        /// </summary>
        public void AddHeaderRecord()
        {
            var headerRecord = new HeaderRecord
            {
                CreationDate = DateTime.UtcNow,
                ContentType = DatanormContentType.ArticleData
            };
            if (!string.IsNullOrWhiteSpace(_project.ProjectInformation?.CurrencyShort))
            {
                headerRecord.Currency = _project.ProjectInformation?.CurrencyShort;
            }
            if (!string.IsNullOrWhiteSpace(_project.ProjectInformation?.Name))
            {
                headerRecord.Description = _project.ProjectInformation?.Name;
            }
            SetBuyer(headerRecord);
            _datanormFile.Records.Add(headerRecord);
        }

        /// <summary>
        /// Copies only non-blank buyer fields. The buyer name is split into lines, and the first
        /// three become the three creator address lines; any further lines are dropped.
        /// </summary>
        private void SetBuyer(HeaderRecord headerRecord)
        {
            var buyer = _project.ProjectInformation?.Buyer;
            if (buyer is not null)
            {
                var addressLines = buyer.Name?.SplitIntoLines();
                if (addressLines?.Count > 0)
                {
                    headerRecord.CreatorAddress01 = addressLines[0];
                }
                if (addressLines?.Count > 1)
                {
                    headerRecord.CreatorAddress02 = addressLines[1];
                }
                if (addressLines?.Count > 2)
                {
                    headerRecord.CreatorAddress03 = addressLines[2];
                }
                if (!string.IsNullOrWhiteSpace(buyer.City))
                {
                    headerRecord.CreatorCity = buyer.City;
                }
                if (!string.IsNullOrWhiteSpace(buyer.Country))
                {
                    headerRecord.CreatorCountry = buyer.Country;
                }
                if (!string.IsNullOrWhiteSpace(buyer.Identifier))
                {
                    headerRecord.CreatorShortName = buyer.Identifier;
                }
                if (!string.IsNullOrWhiteSpace(buyer.Street))
                {
                    headerRecord.CreatorStreet = buyer.Street;
                }
                if (!string.IsNullOrWhiteSpace(buyer.ZipCode))
                {
                    headerRecord.CreatorZipCode = buyer.ZipCode;
                }
            }
        }

        private void AddPositions()
        {
            // RecursiveElements also reaches positions nested inside groups, so every position in
            // the tree becomes an article, in the order that enumeration yields them.
            var positions = ServSpec.RecursiveElements()
                .OfType<Position>();
            foreach (var position in positions)
            {
                AddPosition(position);
            }
        }

        /// <summary>
        /// Single throws unless the project holds exactly one service specification.
        /// </summary>
        private ServiceSpecification ServSpec => _project.ServiceSpecifications.Single();

        private void AddPosition(Position position)
        {
            if (!string.IsNullOrWhiteSpace(position.LongText))
            {
                var lines = position.LongText.SplitIntoLines();
                // Line numbers run on across all slices of all lines of one long text: two lines
                // giving two slices and one slice are numbered 1, 2 and 3.
                var currentLineNum = 1;
                foreach (var line in lines)
                {
                    // Each long-text line is further sliced with SplitIntoLength(40) before it
                    // becomes a text record.
                    foreach (var slicedLine in line.SplitIntoLength(40))
                    {
                        var textRecord = new TextRecord
                        {
                            LineNumber = currentLineNum++,
                            Text = slicedLine,
                            ProcessingFlag = ProcessingFlag.New,
                            TextType = TextType.LongText,
                            TextNumber = _productIndex.ToString()
                        };
                        _datanormFile.Records.Add(textRecord);
                    }
                }
            }

            // TextFlag and LongTextBlockNumber point the article at the text records just added
            // under the same _productIndex, even when the position had no long text.
            var articleRecord = new ArticleRecord
            {
                ArticleProcessingFlag = ArticleProcessingFlag.New,
                TextFlag = TextFlag.AddLongText,
                LongTextBlockNumber = _productIndex.ToString()
            };
            // The EAN is set only when there is one; otherwise it stays unset.
            if (!string.IsNullOrWhiteSpace(position.CommerceProperties?.EanGtinArticleNumber))
            {
                articleRecord.Ean = position.CommerceProperties.EanGtinArticleNumber;
            }
            // A zero price is left unset rather than written as zero.
            if (position.UnitPrice != 0.0m)
            {
                articleRecord.Price = position.UnitPrice;
            }
            // Only a null commerce article number falls back to the first product-data article
            // with a non-blank number. An empty or blank commerce value is kept, and the check
            // below then skips it.
            var articleNumber = position.CommerceProperties?.ArticleNumber
                               ?? position.ProductData?.Articles.FirstOrDefault(a =>
                                       !string.IsNullOrWhiteSpace(a.ArticleNumber))
                                   ?.ArticleNumber;
            if (!string.IsNullOrWhiteSpace(articleNumber))
            {
                articleRecord.ArticleNumber = articleNumber;
                // The same number is used for both the article number and the manufacturer
                // identifier.
                articleRecord.CreatorManufacturerIdentifier = articleNumber;
            }
            if (!string.IsNullOrWhiteSpace(position.UnitTag))
            {
                articleRecord.UnitTag = position.UnitTag;
            }
            if (!string.IsNullOrWhiteSpace(position.ShortText))
            {
                // Only the first two short-text lines fit the two short-text fields; later lines
                // are dropped.
                var lines = position.ShortText.SplitIntoLines();
                if (lines.Count > 0)
                {
                    articleRecord.ShortText01 = lines[0];
                }
                if (lines.Count > 1)
                {
                    articleRecord.ShortText02 = lines[1];
                }
            }

            _datanormFile.Records.Add(articleRecord);

            _productIndex++;
        }

        private void AddFooterRecord()
        {
            // Only top-level elements are searched, not nested ones, and the last closing text
            // wins when there are several.
            var closingText = ServSpec.Elements
                .OfType<NoteText>()
                .Where(nt => nt.IsClosingText)
                .LastOrDefault()
                ?.LongText;
            var footerRecord = new FooterRecord
            {
                TotalRecords = _datanormFile.Records.Count+1
            };
            if (!string.IsNullOrWhiteSpace(closingText))
            {
                footerRecord.Remark = closingText;
            }
            _datanormFile.Records.Add(footerRecord);
        }
    }
}
