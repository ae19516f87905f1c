using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    /// <summary>
    /// 健康レシピ区分選択ビューモデル
    /// </summary>
    [DataContract]
    public class SelHealthyRecipeVM : NotifyPropertyChangedViewModel
    {
        /// <summary>
        /// The toggle state is not part of the data contract and starts false on each deserialized
        /// item.
        /// </summary>
        private bool _isToggled = false;

        /// <summary>
        /// 選択健康レシピ区分
        /// </summary>
        [DataMember(Name = "selHealthyRecipeDiv")]
        public int SelHealthyRecipeDiv { get; set; }

        /// <summary>
        /// 選択健康レシピ名
        /// </summary>
        [DataMember(Name = "selHealthyRecipeName")]
        public string SelHealthyRecipeName { get; set; }

        /// <summary>
        /// 選択状態
        /// </summary>
        public bool IsToggled
        {
            get { return _isToggled; }
            set { SetProperty(ref _isToggled, value); }
        }
    }

    /// <summary>
    /// 健康レシピ区分
    /// </summary>
    public class HealthyRecipeDiv
    {
        /// <summary>
        /// カロリー
        /// </summary>
        public const int Calorie = 1;

        /// <summary>
        /// 塩分
        /// </summary>
        public const int Salt = 2;

        /// <summary>
        /// タンパク質
        /// </summary>
        public const int Protein = 3;

        /// <summary>
        /// 脂質
        /// </summary>
        public const int Fat = 4;

        /// <summary>
        /// 炭水化物
        /// </summary>
        public const int Carbonhydrates = 5;

        /// <summary>
        /// 食物繊維
        /// </summary>
        public const int DietaryFiber = 6;
    }
}
