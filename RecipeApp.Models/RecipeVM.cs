/*
 * Carries a full recipe for data-contract exchange: header fields as strings, cooking-method and
 * entry-status selections, media paths, lists of nutrients, ingredients, tips, steps and viral
 * entries, three toggle flags and an error message. The constructor fills six of the seven lists
 * with empty instances so callers can add items without null checks; RecipeEntryStatusVMList is
 * the exception and stays null until it is assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    [DataContract]
    public class RecipeVM
    {
        // レシピ　ビューモデル
        public RecipeVM(
        )
        {
            RecipeNutriValVMList = new List<RecipeNutriValVM>();
            RecipeIngreVMList = new List<RecipeIngreVM>();
            RecipeStepVMList = new List<RecipeStepVM>();
            RecipeTipsVMList = new List<RecipeTipsVM>();
            RecipeViralVMList = new List<RecipeViralVM>();
            SelCookingMethodVMList = new List<SelCookingMethodVM>();
        }
        [DataMember(Name = "recipeId")]
        public string RecipeId { get; set; }
        [DataMember(Name = "recipeName")]
        public string RecipeName { get; set; }
        [DataMember(Name = "recipeDetail")]
        public string RecipeDetail { get; set; }
        [DataMember(Name = "cookTime")]
        public string CookTime { get; set; }
        [DataMember(Name = "cookCost")]
        public string CookCost { get; set; }
        [DataMember(Name = "numberOfServings")]
        public string NumberOfServings { get; set; }
        /// <summary>
        /// The chosen cooking method is a single string code, while SelCookingMethodVMList holds
        /// the selectable items, whose IsToggled flag is not part of the data contract.
        /// </summary>
        [DataMember(Name = "cookingMethodDiv")]
        public string CookingMethodDiv { get; set; }
        [DataMember(Name = "selCookingMethodVMList")]
        public List<SelCookingMethodVM> SelCookingMethodVMList { get; set; }

        /// <summary>
        /// Status is held as a string code, separate from the RecipeEntryStatus enum; nothing here
        /// converts between the two.
        /// </summary>
        [DataMember(Name = "recipeEntryStatus")]
        public string RecipeEntryStatus { get; set; }
        [DataMember(Name = "recipeEntryStatusVMList")]
        public List<RecipeEntryStatusVM> RecipeEntryStatusVMList { get; set; }

        [DataMember(Name = "videoPath")]
        public string VideoPath { get; set; }
        [DataMember(Name = "thumbnailPath")]
        public string ThumbnailPath { get; set; }
        [DataMember(Name = "thumbnailBinary")]
        public string ThumbnailBinary { get; set; }
        [DataMember(Name = "recipeNutriValVMList")]
        public List<RecipeNutriValVM> RecipeNutriValVMList { get; set; }
        [DataMember(Name = "recipeIngreVMList")]
        public List<RecipeIngreVM> RecipeIngreVMList { get; set; }
        [DataMember(Name = "recipeTipsVMList")]
        public List<RecipeTipsVM> RecipeTipsVMList { get; set; }
        [DataMember(Name = "recipeStepVMList")]
        public List<RecipeStepVM> RecipeStepVMList { get; set; }
        [DataMember(Name = "recipeViralVMList")]
        public List<RecipeViralVM> RecipeViralVMList { get; set; }
        /// <summary>
        /// The three toggle flags are plain bools with no change event; they are data members and
        /// travel with the recipe.
        /// </summary>
        [DataMember(Name = "isLikeItToggled")]
        public bool IsLikeItToggled { get; set; }
        [DataMember(Name = "isAddMenuToggled")]
        public bool IsAddMenuToggled { get; set; }
        [DataMember(Name = "isFavoriteToggled")]
        public bool IsFavoriteToggled { get; set; }
        [DataMember(Name = "errorMessage")]
        public string ErrorMessage { get; set; }
    }
}
