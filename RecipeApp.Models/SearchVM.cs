/*
 * Combines a set of recipe search results, the result and pagination counts as text, and five
 * selection lists for food family, cooking method, healthy recipe, cooking time and cost. Those
 * five lists use the same types and keys as SearchConditionVM, so either type reads them from the
 * same serialized keys. The file also defines string codes for the search mode and the display
 * size.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    [DataContract]
    public class SearchVM
    {
        /// <summary>
        /// Empty constructor; every list starts null, so a caller must assign a list before adding
        /// to it.
        /// </summary>
        public SearchVM()
        {
        }

        /// <summary>
        /// 検索結果画面VM
        /// </summary>
        [DataMember(Name = "searchResultVMList")]
        public List<RecipeMainInfoVM> SearchResultVMList { get; set; }

        /// <summary>
        /// 検索結果件数
        /// </summary>
        [DataMember(Name = "searchResultCount")]
        public string SearchResultCount { get; set; }

        /// <summary>
        /// ページ送り件数
        /// </summary>
        [DataMember(Name = "paginationCount")]
        public string PaginationCount { get; set; }

        /// <summary>
        /// トグル食品群
        /// </summary>
        [DataMember(Name = "selFoodFamilyVMList")]
        public List<SelFoodFamilyVM> SelFoodFamilyVMList { get; set; }

        /// <summary>
        /// トグル調理法
        /// </summary>
        [DataMember(Name = "selCookingMethodVMList")]
        public List<SelCookingMethodVM> SelCookingMethodVMList { get; set; }

        /// <summary>
        /// トグルヘルシー
        /// </summary>
        [DataMember(Name = "selHealthyRecipeVMList")]
        public List<SelHealthyRecipeVM> SelHealthyRecipeVMList { get; set; }

        /// <summary>
        /// トグル調理時間
        /// </summary>
        [DataMember(Name = "selCookTimeVMList")]
        public List<SelCookTimeVM> SelCookTimeVMList { get; set; }

        /// <summary>
        /// トグル費用
        /// </summary>
        [DataMember(Name = "selCookCostVMList")]
        public List<SelCookCostVM> SelCookCostVMList { get; set; }
    }

    /// <summary>
    /// Search modes are string codes rather than an enum, compared as text; Normal through Post run
    /// "0" to "6" and NoSearch is "-1".
    /// </summary>
    public class SearchMode
    {
        public const string Normal = "0";           // 通常検索
        public const string Favorite = "1";         // お気に入り
        public const string Recommend = "2";        // 検索画面-お勧め
        public const string Menu = "3";             // 献立
        public const string History = "4";          // 記事-閲覧履歴
        public const string Popular = "5";          // 話題のレシピ
        public const string Post = "6";             // 記事-投稿
        public const string NoSearch = "-1";        // 記事詳細-新しい記事
    }

    /// <summary>
    /// Display sizes are string codes too, so a stored or bound value compares by string equality.
    /// </summary>
    public class DisplaySizeMode
    {
        public const string None = "";              // 未選択
        public const string Small = "1";            // 2列
        public const string Medium = "2";           // 小
        public const string Large = "3";            // 1列
        public const string ExtraLarge = "4";       // 1列じゃなく横一杯の大きい表示
    }
}
