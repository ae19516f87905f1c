/*
 * Carries one article's summary for display and exchange: ID, title, overview, posting date and
 * time as text, a thumbnail path and binary, a like count, two flags and its categories. Only the
 * two flags send writes through the inherited SetProperty; every other member is a plain
 * auto-property.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    /// <summary>
    /// 記事メイン情報VM
    /// </summary>
    [DataContract]
    public class ArticleMainInfoVM : NotifyPropertyChangedViewModel
    {
        /// <summary>
        /// 記事ID
        /// </summary>
        [DataMember(Name = "articleId")]
        public string ArticleId { get; set; }

        /// <summary>
        /// 記事タイトル
        /// </summary>
        [DataMember(Name = "articleTitle")]
        public string ArticleTitle { get; set; }

        /// <summary>
        /// 記事概要
        /// </summary>
        [DataMember(Name = "articleOverview")]
        public string ArticleOverview { get; set; }

        /// <summary>
        /// 掲載日
        /// </summary>
        [DataMember(Name = "articleDate")]
        public string ArticleDate { get; set; }

        /// <summary>
        /// 掲載時間
        /// </summary>
        [DataMember(Name = "articleTime")]
        public string ArticleTime { get; set; }

        /// <summary>
        /// サムネイル画像
        /// </summary>
        [DataMember(Name = "thumbnailPath")]
        public string ThumbnailPath { get; set; }

        /// <summary>
        /// サムネイル画像バイナリ 
        /// </summary>
        [DataMember(Name = "thumbnailBinary")]
        public string ThumbnailBinary { get; set; }

        /// <summary>
        /// いいね！件数
        /// </summary>
        [DataMember(Name = "likeItCount")]
        public string LikeItCount { get; set; }

        /// <summary>
        /// Backing field for IsLikeIt; the serialized key comes from the attribute on the property,
        /// so the field name plays no part in the data.
        /// </summary>
        bool _isLikeIt;
        /// <summary>
        /// いいね！
        /// </summary>
        [DataMember(Name = "isLikeIt")]
        public bool IsLikeIt
        {
            get => _isLikeIt;
            // Nothing here ties this flag to LikeItCount, so toggling it leaves the count text as
            // it was.
            set => SetProperty(ref _isLikeIt, value);
        }

        bool _isFavorite;
        /// <summary>
        /// お気に入り
        /// </summary>
        [DataMember(Name = "isFavorite")]
        public bool IsFavorite
        {
            get => _isFavorite;
            // Written through SetProperty like IsLikeIt, also when a DataContract serializer fills
            // the object, since it assigns marked properties through their setters.
            set => SetProperty(ref _isFavorite, value);
        }

        /// <summary>
        /// 記事区分
        /// </summary>
        [DataMember(Name = "articleCategoryVMList")]
        public List<ArticleCategoryVM> ArticleCategoryVMList { get; set; }
    }

}
