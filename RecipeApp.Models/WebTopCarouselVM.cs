using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    /// <summary>
    /// WEBアプリトップカルーセル出力情報
    /// </summary>
    [DataContract]
    public class WebTopCarouselVM : NotifyPropertyChangedViewModel
    {
        /// <summary>
        /// スライドID
        /// </summary>
        [DataMember(Name = "slideId")]
        public string SlideId { get; set; }

        /// <summary>
        /// スライド名
        /// </summary>
        [DataMember(Name = "slideName")]
        public string SlideName { get; set; }

        /// <summary>
        /// スライド詳細
        /// </summary>
        [DataMember(Name = "slideDetail")]
        public string SlideDetail { get; set; }

        /// <summary>
        /// サムネイルパス
        /// </summary>
        [DataMember(Name = "thumbnailPath")]
        public string ThumbnailPath { get; set; }
    }
}
