/*
 * Carries one article for data-contract JSON exchange as a flat set of string fields plus nested
 * category and entry-status lists. It does not derive from NotifyPropertyChangedViewModel, so
 * changes to its own properties raise no events; only list items that derive from that class can
 * raise them.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    [DataContract]
    public class ArticleVM
    {
        // 記事
        public ArticleVM()
        {

        }
        [DataMember(Name = "articleId")]
        public string ArticleId { get; set; }
        [DataMember(Name = "articleTitle")]
        public string ArticleTitle { get; set; }
        [DataMember(Name = "articleOverview")]
        public string ArticleOverview { get; set; }
        [DataMember(Name = "articleHtml")]
        public string ArticleHtml { get; set; }
        [DataMember(Name = "thumbnailPath")]
        public string ThumbnailPath { get; set; }
        [DataMember(Name = "thumbnailBinary")]
        public string ThumbnailBinary { get; set; }

        [DataMember(Name = "articleDiv")]
        public string ArticleDiv { get; set; }

        /// <summary>
        /// Entry status travels as a string code, while ArticleEntryStatusVMList carries code and
        /// name pairs; nothing here ties the two together.
        /// </summary>
        [DataMember(Name = "articleEntryStatus")]
        public string ArticleEntryStatus { get; set; }
        /// <summary>
        /// The empty constructor creates neither list, so each list stays null until it is assigned
        /// or read from input.
        /// </summary>
        [DataMember(Name = "articleEntryStatusVMList")]
        public List<ArticleEntryStatusVM> ArticleEntryStatusVMList { get; set; }

        [DataMember(Name = "likeItCount")]
        public string LikeItCount { get; set; }

        [DataMember(Name = "articleDate")]
        public string ArticleDate { get; set; }
        [DataMember(Name = "articleTime")]
        public string ArticleTime { get; set; }
        [DataMember(Name = "errorMessage")]
        public string ErrorMessage { get; set; }

        [DataMember(Name = "articleCategoryVMList")]
        public List<ArticleCategoryVM> ArticleCategoryVMList { get; set; }
    }
}
