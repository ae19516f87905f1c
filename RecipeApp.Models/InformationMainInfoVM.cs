/*
 * Describes one notice for display: its ID, owning user, title, overview, posting date and time as
 * text, a thumbnail path and binary, a category code, a like count and two flags. Its thumbnail,
 * like-count and flag keys match ArticleMainInfoVM's, the rest use information-prefixed names, and
 * it carries no category list. Only IsLikeIt and IsFavorite write through the inherited
 * SetProperty.
 */
using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    /// <summary>
    /// お知らせメイン情報VM
    /// </summary>
    [DataContract]
    public class InformationMainInfoVM : NotifyPropertyChangedViewModel
    {
        /// <summary>
        /// お知らせID
        /// </summary>
        [DataMember(Name = "informationId")]
        public string InformationId { get; set; }

        /// <summary>
        /// ユーザーユニークID
        /// </summary>
        [DataMember(Name = "userUniqueId")]
        public string UserUniqueId { get; set; }

        /// <summary>
        /// お知らせタイトル
        /// </summary>
        [DataMember(Name = "informationTitle")]
        public string InformationTitle { get; set; }

        /// <summary>
        /// お知らせ概要
        /// </summary>
        [DataMember(Name = "informationOverview")]
        public string InformationOverview { get; set; }

        /// <summary>
        /// 掲載日
        /// </summary>
        [DataMember(Name = "informationDate")]
        public string InformationDate { get; set; }

        /// <summary>
        /// 掲載時間
        /// </summary>
        [DataMember(Name = "informationTime")]
        public string InformationTime { get; set; }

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
        /// お知らせ区分
        /// </summary>
        [DataMember(Name = "informationDiv")]
        public string InformationDiv { get; set; }

        /// <summary>
        /// いいね！件数
        /// </summary>
        [DataMember(Name = "likeItCount")]
        public string LikeItCount { get; set; }

        /// <summary>
        /// Backing field; the serialized name is the isLikeIt key on the property below, not this
        /// field's name.
        /// </summary>
        bool _isLikeIt;
        /// <summary>
        /// いいね！
        /// </summary>
        [DataMember(Name = "isLikeIt")]
        public bool IsLikeIt
        {
            get => _isLikeIt;
            // Changing this flag does not touch LikeItCount, which stays a string set on its own.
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
            // Same pattern as IsLikeIt: the setter hands the new value to SetProperty, which also
            // runs when a DataContract serializer assigns the property.
            set => SetProperty(ref _isFavorite, value);
        }
    }
}
