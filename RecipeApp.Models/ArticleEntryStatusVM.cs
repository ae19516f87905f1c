/*
 * Pairs an article entry status code with its display name for data-contract exchange, and maps
 * ArticleEntryStatus values to those names through a static switch.
 */
using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    [DataContract]
    public class ArticleEntryStatusVM : NotifyPropertyChangedViewModel
    {
        [DataMember(Name = "articleEntryStatusCode")]
        public string ArticleEntryStatusCode { get; set; }
        [DataMember(Name = "articleEntryStatusName")]
        public string ArticleEntryStatusName { get; set; }

        public static string SetArticleEntryStatusName(ArticleEntryStatus articleEntryStatusCode)
        {
            string articleEntryStatusName = "";

            // The switch matches single values only, so a combined flag such as FirstDraft |
            // FinalManuscript (1 + 2 = 3), or any undefined number, hits no case and returns the
            // empty string set above, the same as Unselected.
            switch (articleEntryStatusCode)
            {
                case ArticleEntryStatus.Unselected:
                    articleEntryStatusName = "";
                    break;
                case ArticleEntryStatus.FirstDraft:
                    articleEntryStatusName = "初稿";
                    break;
                case ArticleEntryStatus.FinalManuscript:
                    articleEntryStatusName = "完成初稿";
                    break;
                case ArticleEntryStatus.ApproveOfFinal:
                    articleEntryStatusName = "最终审核完成";
                    break;
            }
            return articleEntryStatusName;
        }

    }
}
