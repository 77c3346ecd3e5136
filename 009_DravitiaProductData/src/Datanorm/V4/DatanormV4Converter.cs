/*
 * Builds a Datanorm 4 record list from a project that must hold exactly one service specification.
 * ConvertToDatanorm starts a fresh file, appends one header record filled from project
 * information, and then walks all positions. For each position it appends that position's
 * long-text records and then its article record. A running product index is written both as the
 * text number of the text records and as the article's long-text block number, which is how the
 * two record kinds are paired. The index advances once per position.
 */
using Dravitia.AVA;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.ProductData.Datanorm.V4.Records;
using Dravitia.ProductData.Datanorm.V4.Enums;
using Dravitia.ProductData.UGL.Extensions;
using System;
using System.Linq;

namespace Dravitia.ProductData.Datanorm.V4
{
    /// <summary>
    /// Can convert a <see cref="Project"/> to a <see cref="DatanormFile"/>
    /// </summary>
    internal class DatanormV4Converter
    {
        /// <summary>
        /// The project is only read, so the output reflects whatever positions and information it
        /// holds when ConvertToDatanorm runs.
        /// </summary>
        private readonly Project _project;

        /// <summary>
        /// Replaced on every ConvertToDatanorm call and returned to the caller, so the instance
        /// keeps a reference to the last file it produced.
        /// </summary>
        private DatanormFileV4 _datanormFile;

        /// <summary>
        /// Single throws unless the project holds exactly one service specification, so both the
        /// header step and the position step fail on zero or several specifications.
        /// </summary>
        private Dravitia.AVA.Contents.ServiceSpecification ServSpec => _project.ServiceSpecifications.Single();

        /// <summary>
        /// Shared key between a position's text records and its article record, written as text:
        /// the third position converted gets TextNumber "3" and LongTextBlockNumber "3".
        /// ConvertToDatanorm does not reset it, so a further call on the same instance continues
        /// the numbering.
        /// </summary>
        private int _productIndex = 1;

        /// <summary>
        /// Constructor based on the <see cref="Project"/>
        /// </summary>
        /// <param name="project"></param>
        public DatanormV4Converter(Project project)
        {
            // Null is rejected here, so later accesses to _project need no null check.
            _project = project ?? throw new ArgumentNullException(nameof(project));
        }

        /// <summary>
        /// Executes the conversion to Datanorm4 format
        /// </summary>
        /// <returns></returns>
        public DatanormFile ConvertToDatanorm()
        {
            _datanormFile = new DatanormFileV4();
            // The header is added first so that it precedes every text and article record in the
            // list.
            AddHeaderRecord();
            AddPositions();
            return _datanormFile;
        }

        private void AddHeaderRecord()
        {
            var headerRecord = new HeaderRecord
            {
                CreationDate = DateTime.UtcNow
            };
            _datanormFile.Records.Add(headerRecord);

            // A missing ProjectInformation makes the null-conditional yield null, which this check
            // treats like a blank value, leaving the header field unset.
            if (!string.IsNullOrWhiteSpace(_project.ProjectInformation?.Name))
            {
                headerRecord.Description01 = _project.ProjectInformation?.Name;
            }
            if (!string.IsNullOrWhiteSpace(_project.ProjectInformation?.Description))
            {
                headerRecord.Description02 = _project.ProjectInformation?.Description;
            }
            if (!string.IsNullOrWhiteSpace(ServSpec.Name))
            {
                headerRecord.Description03 = ServSpec.Name;
            }
            if (!string.IsNullOrWhiteSpace(_project.ProjectInformation?.CurrencyShort))
            {
                headerRecord.Currency = _project.ProjectInformation?.CurrencyShort;
            }
        }

        private void AddPositions()
        {
            // RecursiveElements reaches nested elements and OfType keeps only positions, so other
            // element kinds add no records; product indexes follow the order of this walk.
            foreach (var position in ServSpec.RecursiveElements().OfType<Position>())
            {
                AddPosition(position);
            }
        }

        private void AddPosition(Position position)
        {
            // A blank long text writes no text records, while the article record below is written
            // the same way in either case.
            if (!string.IsNullOrWhiteSpace(position.LongText))
            {
                // Since not all users of AVA will use the LongText formatted to DaEta standards,
                // a simple line formatting is applied here
                var lines = position.LongText.SplitIntoLines();
                // Line numbers run across every chunk of one long text and restart at 1 for each
                // position: if the lines yield three chunks in total, they get 1, 2 and 3.
                var index = 1;
                foreach (var line in lines)
                {
                    var lineSplitByLength = line.SplitIntoLength(40);
                    foreach (var lessThan40chars in lineSplitByLength)
                    {
                        // The product index as text number and TextProcessingFlag.New mark each
                        // record as a new text line of the current position.
                        var textRecord = new TextRecord()
                        {
                            LineNumber01 = index++,
                            LongText01 = lessThan40chars,
                            TextNumber = _productIndex.ToString(),
                            TextProcessingFlag = TextProcessingFlag.New
                        };
                        // Text records enter the list before the article record that refers to
                        // them.
                        _datanormFile.Records.Add(textRecord);
                    }
                }
            }

            // Positions are a Datanorm4 ArticleRecord01
            var articleRecord = new ArticleRecord01()
            {
                ArticleProcessingFlag = ArticleProcessingFlag.New,
                TextFlag = TextFlag.AddLongText,
                LongTextBlockNumber = _productIndex.ToString()
            };
            // A zero price leaves Price unassigned, so its ShouldSerializePrice flag stays false
            // and the field counts as unset.
            if (position.UnitPrice != 0)
            {
                articleRecord.Price = position.UnitPrice;
            }

            // The AVA file format splits product / article data.
            // We need either a single "main" article number, or we use the first given
            // article number here in the Datanorm file.
            var articleNumber = position.CommerceProperties?.ArticleNumber
                ?? position.ProductData?.Articles.FirstOrDefault(a => !string.IsNullOrWhiteSpace(a.ArticleNumber))?.ArticleNumber;
            // The ?? falls back to product data only when CommerceProperties or its ArticleNumber
            // is null, and the fallback takes the first article whose number is not blank; if
            // neither gives a value, ArticleNumber stays unset.
            if (!string.IsNullOrWhiteSpace(articleNumber))
            {
                articleRecord.ArticleNumber = articleNumber;
            }

            if (!string.IsNullOrWhiteSpace(position.UnitTag))
            {
                articleRecord.UnitTag = position.UnitTag;
            }

            if (!string.IsNullOrWhiteSpace(position.ShortText))
            {
                var shortUncuttedLines = position.ShortText.SplitIntoLines();
                // Only the first two short-text lines are kept: lines "A", "B", "C" give
                // ShortText01 "A" and ShortText02 "B", and "C" is not written.
                if (shortUncuttedLines.Count > 0)
                {
                    articleRecord.ShortText01 = shortUncuttedLines[0];
                }
                if (shortUncuttedLines.Count > 1)
                {
                    articleRecord.ShortText02 = shortUncuttedLines[1];
                }
            }

            _datanormFile.Records.Add(articleRecord);
            // Incremented only after the article record is added, so the next position's text
            // records and article record share the next number.
            _productIndex++;
        }

    }
}
