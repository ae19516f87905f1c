using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    /// <summary>
    /// いいね！VM
    /// </summary>
    [DataContract]
    public class LikeItVM : NotifyPropertyChangedViewModel
    {
        /// <summary>
        /// ユーザーID
        /// </summary>
        [DataMember(Name = "userUniqueId")]
        public string UserUniqueId { get; set; }

        /// <summary>
        /// レシピID
        /// </summary>
        [DataMember(Name = "recipeId")]
        public string RecipeId { get; set; }

        /// <summary>
        /// 記事ID
        /// </summary>
        [DataMember(Name = "articleId")]
        public string ArticleId { get; set; }

        /// <summary>
        /// 投稿ID
        /// </summary>
        [DataMember(Name = "postId")]
        public string PostId { get; set; }

        /// <summary>
        /// 対象区分
        /// </summary>
        [DataMember(Name = "targetDiv")]
        public int TargetDiv { get; set; }
    }
}
