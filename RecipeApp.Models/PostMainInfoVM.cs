using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    /// <summary>
    /// 投稿 メイン情報
    /// </summary>
    [DataContract]
    public class PostMainInfoVM : NotifyPropertyChangedViewModel
    {
        /// <summary>
        /// 投稿ID
        /// </summary>
        [DataMember(Name = "postId")]
        public string PostId { get; set; }

        /// <summary>
        /// ユーザーユニークID
        /// </summary>
        [DataMember(Name = "userUniqueId")]
        public string UserUniqueId { get; set; }

        /// <summary>
        /// 対象区分
        /// </summary>
        [DataMember(Name = "targetDiv")]
        public string TargetDiv { get; set; }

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
        /// 投稿先投稿ID
        /// </summary>
        [DataMember(Name = "postToPostId")]
        public string PostToPostId { get; set; }

        /// <summary>
        /// 投稿日
        /// </summary>
        [DataMember(Name = "postedDate")]
        public string PostedDate { get; set; }

        /// <summary>
        /// 投稿時間 
        /// </summary>
        [DataMember(Name = "postedTime")]
        public string PostedTime { get; set; }

        /// <summary>
        /// 投稿コメント
        /// </summary>
        [DataMember(Name = "postedComment")]
        public string PostedComment { get; set; }

        /// <summary>
        /// レシピ名
        /// </summary>
        [DataMember(Name = "recipeName")]
        public string RecipeName { get; set; }

        /// <summary>
        /// サムネイル画像
        /// </summary>
        [DataMember(Name = "thumbnailPath")]
        public string ThumbnailPath { get; set; }

        /// <summary>
        /// サムネイル画像バイナリ：文字列ベース64
        /// </summary>
        [DataMember(Name = "thumbnailBinary")]
        public string ThumbnailBinary { get; set; }
    }
}
