/*
 * Holds one recipe's summary as used in search results and menus: ID, name, detail, thumbnail,
 * cooking time as an int, estimated cost as a decimal, cooking-method code, nutrient details and
 * nutrient totals as text. The ingredient count, nutrient totals, servings and both toggles write
 * through the inherited SetProperty; the rest are auto-properties. The toggles carry DataMember
 * attributes, so their state is serialized with the recipe, unlike SelCookCostVM.IsToggled.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    /// <summary>
    /// レシピメイン画面-メイン情報VM
    /// </summary>
    [DataContract]
    public class RecipeMainInfoVM : NotifyPropertyChangedViewModel
    {
        /// <summary>
        /// レシピID
        /// </summary>
        [DataMember (Name = "recipeId")]
        public string RecipeId { get; set; }

        /// <summary>
        /// レシピ名
        /// </summary>
        [DataMember(Name = "recipeName")]
        public string RecipeName { get; set; }

        /// <summary>
        /// レシピ詳細
        /// </summary>
        [DataMember(Name = "recipeDetail")]
        public string RecipeDetail { get; set; }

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
        /// 調理時間
        /// </summary>
        [DataMember(Name = "cookTime")]
        public int CookTime { get; set; }

        /// <summary>
        /// 予想の費用
        /// </summary>
        [DataMember(Name = "cookCost")]
        public decimal CookCost { get; set; }

        /// <summary>
        /// 調理区分
        /// </summary>
        [DataMember(Name = "cookingMethodDiv")]
        public string CookingMethodDiv { get; set; }

        /// <summary>
        /// Ingredient count kept as a string, so any arithmetic on it needs parsing first.
        /// </summary>
        string _recipeIngreCount;
        /// <summary>
        /// レシピ材料数
        /// </summary>
        [DataMember(Name = "recipeIngreCount")]
        public string RecipeIngreCount
        {
            get => _recipeIngreCount;
            set => SetProperty(ref _recipeIngreCount, value);
        }

        /// <summary>
        /// 栄養素詳細リスト
        /// </summary>
        [DataMember(Name = "recipeNutriValVMList")]
        public List<RecipeNutriValVM> RecipeNutriValVMList { get; set; }

        /// <summary>
        /// The calorie key maps to a string here, whereas MenuItemVM maps the same key to a
        /// DRIsValVM, so data for the two types differs on this member.
        /// </summary>
        string _calorie;
        /// <summary>
        /// カロリー
        /// </summary>
        [DataMember(Name = "calorie")]
        public string Calorie 
        {
            get => _calorie;
            set => SetProperty(ref _calorie, value);
        }

        string _salt;
        /// <summary>
        /// 食塩
        /// </summary>
        [DataMember(Name = "salt")]
        public string Salt
        {
            get => _salt;
            set => SetProperty(ref _salt, value);
        }

        /// <summary>
        /// The key is spelled carbonhydrates, as in MenuItemVM; changing it here alone would leave
        /// this member unfilled when reading data written with that key.
        /// </summary>
        string _carbonhydrates;
        /// <summary>
        /// 炭水化物
        /// </summary>
        [DataMember(Name = "carbonhydrates")]
        public string Carbonhydrates
        {
            get => _carbonhydrates;
            set => SetProperty(ref _carbonhydrates, value);
        }

        string _protein;
        /// <summary>
        /// タンパク質
        /// </summary>
        [DataMember(Name = "protein")]
        public string Protein
        {
            get => _protein;
            set => SetProperty(ref _protein, value);
        }

        /// <summary>
        /// Servings count as text; nothing in this class scales the nutrient strings by it.
        /// </summary>
        string _numberOfServings;
        /// <summary>
        /// 人数分
        /// </summary>
        [DataMember(Name = "numberOfServings")]
        public string NumberOfServings
        {
            get => _numberOfServings;
            set => SetProperty(ref _numberOfServings, value);
        }

        /// <summary>
        /// Menu-add toggle, serialized under isAddMenuToggled so its state travels with the recipe.
        /// </summary>
        bool _isAddMenuToggled;
        /// <summary>
        /// 献立追加トグル
        /// </summary>
        [DataMember (Name = "isAddMenuToggled")]
        public bool IsAddMenuToggled
        {
            get => _isAddMenuToggled;
            set => SetProperty(ref _isAddMenuToggled, value);
        }

        /// <summary>
        /// Favorite toggle, serialized with the recipe and separate from the isFavorite flag of the
        /// article and notice types.
        /// </summary>
        bool _isFavoriteToggled;
        /// <summary>
        /// お気に入りトグル
        /// </summary>
        [DataMember(Name = "isFavoriteToggled")]
        public bool IsFavoriteToggled
        {
            get => _isFavoriteToggled;
            set => SetProperty(ref _isFavoriteToggled, value);
        }
    }
}
