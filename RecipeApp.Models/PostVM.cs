using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    /// <summary>
    /// 投稿VM
    /// </summary>
    [DataContract]
    public class PostVM : NotifyPropertyChangedViewModel
    {
        /// <summary>
        /// 投稿ID
        /// </summary>
        [DataMember(Name = "postId")]
        public string PostId { get; set; }

        /// <summary>
        /// ユーザーユニークID
        /// </summary>
        [DataMember (Name = "userUniqueId")]
        public string UserUniqueId { get; set; }
        
        /// <summary>
        /// 対象区分
        /// </summary>
        [DataMember(Name = "targetDiv")]
        public string TargetDiv  { get; set; }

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
        /// 星評価
        /// </summary>
        [DataMember(Name = "numberOfStars")]
        public string NumberOfStars { get; set; }

        /// <summary>
        /// 画像パス
        /// </summary>
        [DataMember(Name = "postedImagePath1")]
        public string PostedImagePath1 { get; set; }

        /// <summary>
        /// 画像バイナリ：文字列ベース64
        /// </summary>
        [DataMember(Name = "postedImageBinary1")]
        public string PostedImageBinary1 { get; set; }

        /// <summary>
        /// 画像パス
        /// </summary>
        [DataMember(Name = "postedImagePath2")]
        public string PostedImagePath2 { get; set; }

        /// <summary>
        /// 画像バイナリ：文字列ベース64
        /// </summary>
        [DataMember(Name = "postedImageBinary2")]
        public string PostedImageBinary2 { get; set; }

        /// <summary>
        /// 画像パス
        /// </summary>
        [DataMember(Name = "postedImagePath3")]
        public string PostedImagePath3 { get; set; }

        /// <summary>
        /// 画像バイナリ：文字列ベース64
        /// </summary>
        [DataMember(Name = "postedImageBinary3")]
        public string PostedImageBinary3 { get; set; }

        /// <summary>
        /// 美味しさの星の数
        /// </summary>
        [DataMember(Name = "starsOfDelicious")]
        public string StarsOfDelicious { get; set; }

        /// <summary>
        /// 難易度の星の数
        /// </summary>
        [DataMember(Name = "starsOfDifficulty")]
        public string StarsOfDifficulty { get; set; }

        /// <summary>
        /// 調理時間の星の数
        /// </summary>
        [DataMember (Name = "starsOfTime")]
        public string StarsOfTime { get; set; }

        /// <summary>
        /// 食材の入手しやすさの星の数
        /// </summary>
        [DataMember(Name = "starsOfBuying")]
        public string StarsOfBuying { get; set; }

        /// <summary>
        /// レシピの信頼性の星の数
        /// </summary>
        [DataMember(Name = "starsOfReference")]
        public string StarsOfReference { get; set; }
    }
}
