/*
 * Holds one selectable food category, identified by its family and category divisions, with its
 * name and the ingredient entries under it. SelFoodFamilyVM holds lists of these, and each holds
 * SelIngredientVM items, forming a family, category, ingredient tree.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    /// <summary>
    /// 食材分類選択ビューモデル
    /// </summary>
    [DataContract]
    public class SelFoodCategoryVM : NotifyPropertyChangedViewModel
    {
        /// <summary>
        /// The toggle sits outside the data contract, so selection is not part of serialized data.
        /// </summary>
        private bool _isToggled = false;

        /// <summary>
        /// 選択食材科区分
        /// </summary>
        [DataMember(Name = "selFoodFamilyDiv")]
        public int SelFoodFamilyDiv { get; set; }

        /// <summary>
        /// 選択食材分類区分
        /// </summary>
        [DataMember(Name = "selFoodCategoryDiv")]
        public int SelFoodCategoryDiv { get; set; }

        /// <summary>
        /// 選択食材分類名
        /// </summary>
        [DataMember(Name = "selFoodCategoryName")]
        public string SelFoodCategoryName { get; set; }

        /// <summary>
        /// 選択食材ビューモデルリスト
        /// </summary>
        [DataMember(Name = "selIngredientVMList")]
        public List<SelIngredientVM> SelIngredientVMList { get; set; }

        /// <summary>
        /// 選択状態
        /// </summary>
        public bool IsToggled
        {
            get { return _isToggled; }
            set { SetProperty(ref _isToggled, value); }
        }
    }
}
