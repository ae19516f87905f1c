/*
 * Top level of the family, category, ingredient selection tree: one family division and name plus
 * the SelFoodCategoryVM entries under it, each of which also carries a SelFoodFamilyDiv field.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    /// <summary>
    /// 食材科区分選択ビューモデル
    /// </summary>
    [DataContract]
    public class SelFoodFamilyVM : NotifyPropertyChangedViewModel
    {
        /// <summary>
        /// IsToggled has no DataMember, so the family's toggle is not serialized, and no code here
        /// links it to its categories' toggles.
        /// </summary>
        private bool _isToggled = false;

        /// <summary>
        /// 選択食材科区分
        /// </summary>
        [DataMember(Name = "selFoodFamilyDiv")]
        public int SelFoodFamilyDiv { get; set; }

        /// <summary>
        /// 選択食材科名
        /// </summary>
        [DataMember(Name = "selFoodFamilyName")]
        public string SelFoodFamilyName { get; set; }

        /// <summary>
        /// 選択食材分類ビューモデルリスト
        /// </summary>
        [DataMember(Name = "selFoodCategoryVMList")]
        public List<SelFoodCategoryVM> SelFoodCategoryVMList { get; set; }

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
