/*
 * Names a user and a favorite target, given as a recipe ID or an article ID, with TargetDiv held
 * as an int.
 */
using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    /// <summary>
    /// お気に入りVM
    /// </summary>
    [DataContract]
    public class FavoriteVM : NotifyPropertyChangedViewModel
    {
        /// <summary>
        /// Empty public constructor; members start as null strings and a TargetDiv of 0.
        /// </summary>
        public FavoriteVM()
        {
        }

        /// <summary>
        /// ユーザーID
        /// </summary>
        [DataMember(Name = "userUniqueId")]
        public string UserUniqueId { get; set; }

        /// <summary>
        /// レシピID
        /// </summary>
        [DataMember (Name = "recipeId")]
        public string RecipeId { get; set; }

        /// <summary>
        /// 記事ID
        /// </summary>
        [DataMember(Name = "articleId")]
        public string ArticleId { get; set; }

        /// <summary>
        /// 対象区分
        /// </summary>
        [DataMember(Name = "targetDiv")]
        public int TargetDiv { get; set; }
    }
}
