using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    /// <summary>
    /// アプリトップ入力情報
    /// </summary>
    [DataContract]
    public class TopPageVM
    {
        /// <summary>
        /// 表示レシピメイン情報リスト
        /// </summary>
        [DataMember(Name = "topDisplayVMList")]
        public List<RecipeMainInfoVM> TopDisplayVMList { get; set; }

        /// <summary>
        /// 新着レシピメイン情報リスト
        /// </summary>
        [DataMember(Name = "newArrivalVMList")]
        public List<RecipeMainInfoVM> NewArrivalVMList { get; set; }

        /// <summary>
        /// 人気レシピメイン情報リスト
        /// </summary>
        [DataMember(Name = "popularVMList")]
        public List<RecipeMainInfoVM> PopularVMList { get; set; }

        /// <summary>
        /// おすすめレシピメイン情報リスト
        /// </summary>
        [DataMember(Name = "recommendVMList")]
        public List<RecipeMainInfoVM> RecommendVMList { get; set; }

        /// <summary>
        /// 記事メイン情報リスト
        /// </summary>
        [DataMember(Name = "articleMainInfoVMList")]
        public List<ArticleMainInfoVM> ArticleMainInfoVMList { get; set; }

        /// <summary>
        /// 旬の食材リスト
        /// </summary>
        [DataMember(Name = "seasonalFoodVMList")]
        public List<SeasonalFoodVM> SeasonalFoodVMList { get; set; }

        /// <summary>
        /// 最近検索キーワードリスト
        /// </summary>
        [DataMember(Name = "selSearchKeywordRecentList")]
        public List<String> SelSearchKeywordRecentList { get; set; }

        /// <summary>
        /// 人気検索キーワードリスト
        /// </summary>
        [DataMember(Name = "selSearchKeywordPopularList")]
        public List<string> SelSearchKeywordPopularList { get; set; }
    }
}
