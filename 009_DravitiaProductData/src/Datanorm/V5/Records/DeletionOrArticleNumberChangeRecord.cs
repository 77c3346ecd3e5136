/*
 * Describes a record that marks an article for deletion or for an article-number change. It holds
 * a processing flag at position 1, the current article number, a new article number and an
 * expiration date. Each non-enum setter also raises its ShouldSerialize flag, so an
 * ArticleNumberNew left unset can be told apart from one assigned null.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;
using Dravitia.ProductData.Datanorm.V5.Enums;
using System;

namespace Dravitia.ProductData.Datanorm.V5.Records
{
    public class DeletionOrArticleNumberChangeRecord : RecordBase
    {
        [DatanormRecordType(Order = 0)]
        public override RecordType RecordType => RecordType.DeletionOrArticleNumberChangeRecord;

        [DatanormEnumValue(Order = 1)]
        public DeletionOrChangeProcessingFlag DeletionOrchangeProcessingFlag { get; set; }

        private string _articleNumber;
        [DatanormStringValue(Order = 2, MaxLength = 15)]
        public string ArticleNumber
        {
            get => _articleNumber;
            set { _articleNumber = value; ShouldSerializeArticleNumber = true; }
        }
        public bool ShouldSerializeArticleNumber { get; set; }
        /// <summary>
        /// Kept separate from _articleNumber so one change record can hold both the old and the new
        /// number, each up to 15 characters.
        /// </summary>
        private string _articleNumberNew;

        [DatanormStringValue(Order = 3, MaxLength = 15)]
        public string ArticleNumberNew
        {
            get => _articleNumberNew;
            set { _articleNumberNew = value; ShouldSerializeArticleNumberNew = true; }
        }
        public bool ShouldSerializeArticleNumberNew { get; set; }

        private System.DateTime _expirationDate;
        [DatanormDateValue(Order = 4)]
        public System.DateTime ExpirationDate
        {
            get => _expirationDate;
            set { _expirationDate = value; ShouldSerializeExpirationDate = true; }
        }
        public bool ShouldSerializeExpirationDate { get; set; }
    }
}
