using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    /// <summary>
    /// WEBアプリレシピメイン情報
    /// </summary>
    [DataContract]
    public class WebTopRecipeMainInfoVM : NotifyPropertyChangedViewModel
    {
        /// <summary>
        /// レシピＩＤ（１件目）
        /// </summary>
        [DataMember(Name = "recipeId01")]
        public string RecipeId01 { get; set; }

        /// <summary>
        /// レシピ名（１件目）
        /// </summary>
        [DataMember(Name = "recipeName01")]
        public string RecipeName01 { get; set; }

        /// <summary>
        /// レシピ詳細（１件目）
        /// </summary>
        [DataMember(Name = "recipeDetail01")]
        public string RecipeDetail01 { get; set; }

        /// <summary>
        /// サムネイルパス（１件目）
        /// </summary>
        [DataMember(Name = "thumbnailPath01")]
        public string ThumbnailPath01 { get; set; }

        /// <summary>
        /// レシピＩＤ（２件目）
        /// </summary>
        [DataMember(Name = "recipeId02")]
        public string RecipeId02 { get; set; }

        /// <summary>
        /// レシピ名（２件目）
        /// </summary>
        [DataMember(Name = "recipeName02")]
        public string RecipeName02 { get; set; }

        /// <summary>
        /// レシピ詳細（２件目）
        /// </summary>
        [DataMember(Name = "recipeDetail02")]
        public string RecipeDetail02 { get; set; }

        /// <summary>
        /// サムネイルパス（２件目）
        /// </summary>
        [DataMember(Name = "thumbnailPath02")]
        public string ThumbnailPath02 { get; set; }

        /// <summary>
        /// レシピＩＤ（３件目）
        /// </summary>
        [DataMember(Name = "recipeId03")]
        public string RecipeId03 { get; set; }

        /// <summary>
        /// レシピ名（３件目）
        /// </summary>
        [DataMember(Name = "recipeName03")]
        public string RecipeName03 { get; set; }

        /// <summary>
        /// レシピ詳細（３件目）
        /// </summary>
        [DataMember(Name = "recipeDetail03")]
        public string RecipeDetail03 { get; set; }

        /// <summary>
        /// サムネイルパス（３件目）
        /// </summary>
        [DataMember(Name = "thumbnailPath03")]
        public string ThumbnailPath03 { get; set; }

        /// <summary>
        /// レシピＩＤ（４件目）
        /// </summary>
        [DataMember(Name = "recipeId04")]
        public string RecipeId04 { get; set; }

        /// <summary>
        /// レシピ名（４件目）
        /// </summary>
        [DataMember(Name = "recipeName04")]
        public string RecipeName04 { get; set; }

        /// <summary>
        /// レシピ詳細（４件目）
        /// </summary>
        [DataMember(Name = "recipeDetail04")]
        public string RecipeDetail04 { get; set; }

        /// <summary>
        /// サムネイルパス（４件目）
        /// </summary>
        [DataMember(Name = "thumbnailPath04")]
        public string ThumbnailPath04 { get; set; }

        /// <summary>
        /// レシピＩＤ（５件目）
        /// </summary>
        [DataMember(Name = "recipeId05")]
        public string RecipeId05 { get; set; }

        /// <summary>
        /// レシピ名（５件目）
        /// </summary>
        [DataMember(Name = "recipeName05")]
        public string RecipeName05 { get; set; }

        /// <summary>
        /// レシピ詳細（５件目）
        /// </summary>
        [DataMember(Name = "recipeDetail05")]
        public string RecipeDetail05 { get; set; }

        /// <summary>
        /// サムネイルパス（５件目）
        /// </summary>
        [DataMember(Name = "thumbnailPath05")]
        public string ThumbnailPath05 { get; set; }
    }
}
