using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    /// <summary>
    /// WEBアプリトップ出力情報
    /// </summary>
    [DataContract]
    public class WebTopPageVM
    {
        /// <summary>
        /// トップページカルーセル表示情報
        /// </summary>
        [DataMember(Name = "webTopCarouselVMList")]
        public List<WebTopCarouselVM> WebTopCarouselVMList { get; set; }

        /// <summary>
        /// 新着レシピメイン情報リスト
        /// </summary>
        [DataMember(Name = "newArrivalVMList")]
        public List<WebTopRecipeMainInfoVM> NewArrivalVMList { get; set; }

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
    }
}
