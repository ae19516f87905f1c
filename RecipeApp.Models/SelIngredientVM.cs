/*
 * Leaf of the selection tree: one ingredient code and name, both serialized, plus a toggle state
 * kept outside the data contract.
 */
using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    /// <summary>
    /// 食材選択ビューモデル
    /// </summary>
    [DataContract]
    public class SelIngredientVM : NotifyPropertyChangedViewModel
    {
        /// <summary>
        /// New items start unselected.
        /// </summary>
        private bool _isToggled = false;

        /// <summary>
        /// 選択食材コード
        /// </summary>
        [DataMember(Name = "selIngreCode")]
        public string SelIngreCode { get; set; }

        /// <summary>
        /// 選択食材名
        /// </summary>
        [DataMember(Name = "selIngreName")]
        public string SelIngreName { get; set; }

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
