/*
 * Carries one user post on a recipe for data-contract exchange: post identity, author, posting
 * date and time, comment, star ratings, up to three images, author profile fields and a like flag.
 * Almost every field is a string, including counts and star values, so numeric handling happens
 * outside this class. It has no change notification.
 */
using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    // 投稿
    [DataContract]
    public class RecipePostVM
    {
        [DataMember(Name = "recipeId")]
        public string RecipeId { get; set; }
        [DataMember(Name = "postId")]
        public string PostId { get; set; }
        [DataMember(Name = "userUniqueId")]
        public string UserUniqueId { get; set; }
        [DataMember(Name = "postedDate")]
        public string PostedDate { get; set; }
        [DataMember(Name = "postedTime")]
        public string PostedTime { get; set; }
        [DataMember(Name = "postedComment")]
        public string PostedComment { get; set; }
        [DataMember(Name = "numberOfStars")]
        public string NumberOfStars { get; set; }
        [DataMember(Name = "numberOfStarsComment")]
        public string NumberOfStarsComment { get; set; }

        /// <summary>
        /// Images use three fixed numbered slots, each with a path and a binary string; there is no
        /// list, so a post can hold at most three images.
        /// </summary>
        [DataMember(Name = "postedImagePath1")]
        public string PostedImagePath1 { get; set; }
        [DataMember(Name = "postedImageBinary1")]
        public string PostedImageBinary1 { get; set; }
        [DataMember(Name = "postedImagePath2")]
        public string PostedImagePath2 { get; set; }
        [DataMember(Name = "postedImageBinary2")]
        public string PostedImageBinary2 { get; set; }
        [DataMember(Name = "postedImagePath3")]
        public string PostedImagePath3 { get; set; }
        [DataMember(Name = "postedImageBinary3")]
        public string PostedImageBinary3 { get; set; }

        [DataMember(Name = "nickName")]
        public string NickName { get; set; }
        [DataMember(Name = "portraitImagePath")]
        public string PortraitImagePath { get; set; }
        [DataMember(Name = "portraitImageBinary")]
        public string PortraitImageBinary { get; set; }
        [DataMember(Name = "postedCount")]
        public string PostedCount { get; set; }

        [DataMember(Name = "isLikeIt")]
        public bool IsLikeIt { get; set; }

        /// <summary>
        /// Five separate star scores, one for each aspect named in the property, follow
        /// NumberOfStars, and all of them are strings.
        /// </summary>
        [DataMember(Name = "starsOfDelicious")]
        public string StarsOfDelicious { get; set; }
        [DataMember(Name = "starsOfDifficulty")]
        public string StarsOfDifficulty { get; set; }
        [DataMember(Name = "starsOfTime")]
        public string StarsOfTime { get; set; }
        [DataMember(Name = "starsOfBuying")]
        public string StarsOfBuying { get; set; }
        [DataMember(Name = "starsOfReference")]
        public string StarsOfReference { get; set; }
    }
}
