using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    /// <summary>
    /// 献立項目VM
    /// </summary>
    [DataContract]
    public class MenuItemVM : NotifyPropertyChangedViewModel
    {
        /// <summary>
        /// The parameterless constructor lets the view model be created and then filled in property
        /// by property.
        /// </summary>
        public MenuItemVM()
        {
        }

        /// <summary>
        /// ユーザーID
        /// </summary>
        [DataMember(Name = "userUniqueId")]
        public string UserUniqueId { get; set; }

        /// <summary>
        /// 献立日
        /// </summary>
        [DataMember(Name = "menuDate")]
        public int MenuDate { get; set; }

        /// <summary>
        /// 献立ID
        /// </summary>
        [DataMember(Name = "menuId")]
        public string MenuId { get; set; }

        /// <summary>
        /// レシピ画像１
        /// </summary>
        [DataMember(Name = "thumbnailPath1")]
        public string ThumbnailPath1 { get; set; }

        /// <summary>
        /// レシピ画像１ バイナリ
        /// </summary>
        [DataMember(Name = "thumbnailBinary1")]
        public string ThumbnailBinary1 { get; set; }

        /// <summary>
        /// レシピ名
        /// </summary>
        [DataMember(Name = "recipeName1")]
        public string RecipeName1 { get; set; }

        /// <summary>
        /// レシピ画像２
        /// </summary>
        [DataMember(Name = "thumbnailPath2")]
        public string ThumbnailPath2 { get; set; }

        /// <summary>
        /// レシピ画像２ バイナリ
        /// </summary>
        [DataMember(Name = "thumbnailBinary2")]
        public string ThumbnailBinary2 { get; set; }

        /// <summary>
        /// レシピ名
        /// </summary>
        [DataMember(Name = "recipeName2")]
        public string RecipeName2 { get; set; }

        /// <summary>
        /// レシピ画像３
        /// </summary>
        [DataMember(Name = "thumbnailPath3")]
        public string ThumbnailPath3 { get; set; }

        /// <summary>
        /// レシピ画像３ バイナリ
        /// </summary>
        [DataMember(Name = "thumbnailBinary3")]
        public string ThumbnailBinary3 { get; set; }

        /// <summary>
        /// レシピ名
        /// </summary>
        [DataMember(Name = "recipeName3")]
        public string RecipeName3 { get; set; }

        /// <summary>
        /// 1食分 エネルギー量摂取基準値、必要量比較量
        /// </summary>
        [DataMember(Name = "calorie")]
        public DRIsValVM Calorie { get; set; }

        /// <summary>
        /// 1食分 脂肪量摂取基準値、必要量比較量
        /// </summary>
        [DataMember(Name = "fat")]
        public DRIsValVM Fat { get; set; }

        /// <summary>
        /// 1食分 炭水化物摂取基準値、必要量比較量
        /// </summary>
        [DataMember(Name = "carbonhydrates")]
        public DRIsValVM Carbonhydrates { get; set; }

        /// <summary>
        /// 1食分 タンパク質摂取基準値、必要量比較量
        /// </summary>
        [DataMember(Name = "protein")]
        public DRIsValVM Protein { get; set; }

        /// <summary>
        /// 1食分 食物繊維摂取基準値、必要量比較量
        /// </summary>
        [DataMember(Name = "dietaryFiber")]
        public DRIsValVM DietaryFiber { get; set; }

        /// <summary>
        /// 1食分 食塩摂取基準値、必要量比較量
        /// </summary>
        [DataMember(Name = "salt")]
        public DRIsValVM Salt { get; set; }

        /// <summary>
        /// 検索結果画面VM
        /// </summary>
        [DataMember(Name = "searchResultVMList")]
        public List<RecipeMainInfoVM> SearchResultVMList { get; set; }

        /// <summary>
        /// １食分摂取基準値
        /// </summary>
        [DataMember(Name = "oneMealDRIsValVMList")]
        public List<DRIsValVM> OneMealDRIsValVMList { get; set; }
    }
}
