using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    /// <summary>
    /// アカウント情報VM
    /// </summary>
    [DataContract]
    public class AccountVM : NotifyPropertyChangedViewModel
    {
        /// <summary>
        /// ユーザーユニークID
        /// </summary>
        [DataMember(Name = "userUniqueId")]
        public string UserUniqueId { get; set; }

        /// <summary>
        /// アカウント区分
        /// </summary>
        [DataMember(Name = "accountDiv")]
        public string AccountDiv { get; set; }

        /// <summary>
        /// 携帯番号
        /// </summary>
        [DataMember(Name = "phoneNumber")]
        public string PhoneNumber { get; set;}

        /// <summary>
        /// パスワード
        /// </summary>
        [DataMember(Name = "password")]
        public string Password { get; set; }

        /// <summary>
        /// ニックネーム
        /// </summary>
        [DataMember(Name = "nickName")]
        public string NickName { get; set; }

        /// <summary>
        /// 性別
        /// </summary>
        [DataMember(Name = "sex")]
        public string Sex { get; set; }

        /// <summary>
        /// 誕生日
        /// </summary>
        [DataMember(Name = "dateOfBirth")]
        public string DateOfBirth { get; set; }

        /// <summary>
        /// 身長
        /// </summary>
        [DataMember(Name = "height")]
        public string Height { get; set; }

        /// <summary>
        /// 体重
        /// </summary>
        [DataMember(Name = "weight")]
        public string Weight { get;set; }

        /// <summary>
        /// 郵便番号
        /// </summary>
        [DataMember(Name = "residenceNumber")]
        public string ResidenceNumber { get; set; }

        /// <summary>
        /// 住所
        /// </summary>
        [DataMember(Name = "placeOfResidence")]
        public string PlaceOfResidence { get; set; }

        /// <summary>
        /// 職業区分
        /// </summary>
        [DataMember(Name = "occupationDiv")]
        public string OccupationDiv { get; set; }

        /// <summary>
        /// 在宅区分
        /// </summary>
        [DataMember(Name = "stayAtHomeDiv")]
        public string StayAtHomeDiv { get; set; }

        /// <summary>
        /// 画像パス
        /// </summary>
        [DataMember(Name = "portraitImagePath")]
        public string PortraitImagePath { get; set; }

        /// <summary>
        /// 画像バイナリ
        /// </summary>
        [DataMember(Name = "portraitImageBinary")]
        public string PortraitImageBinary { get; set; }

        /// <summary>
        /// お気に入り件数
        /// </summary>
        [DataMember(Name = "favoriteCount")]
        public string FavoriteCount { get; set; }

        /// <summary>
        /// 献立件数
        /// </summary>
        [DataMember(Name = "menuCount")]
        public string MenuCount { get; set; }

        /// <summary>
        /// 記事件数
        /// </summary>
        [DataMember(Name = "articleCount")]
        public string ArticleCount { get; set; }

        /// <summary>
        /// 投稿件数
        /// </summary>
        [DataMember(Name = "postCount")]
        public string PostCount { get; set; }

        /// <summary>
        /// 身体活動レベル
        /// </summary>
        [DataMember(Name = "physicalActivityLevel")]
        public string PhysicalActivityLevel { get; set; }
    }
}
