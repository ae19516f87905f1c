using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    /// <summary>
    /// 検索条件VM
    /// </summary>
    [DataContract]
    public class SearchConditionVM
    {
        /// <summary>
        /// トグル食品群
        /// </summary>
        [DataMember(Name = "selFoodFamilyVMList")]
        public List<SelFoodFamilyVM> SelFoodFamilyVMList { get; set; }

        /// <summary>
        /// トグル調理法
        /// </summary>
        [DataMember(Name = "selCookingMethodVMList")]
        public List<SelCookingMethodVM> SelCookingMethodVMList { get; set; }

        /// <summary>
        /// トグルヘルシー
        /// </summary>
        [DataMember(Name = "selHealthyRecipeVMList")]
        public List<SelHealthyRecipeVM> SelHealthyRecipeVMList { get; set; }

        /// <summary>
        /// トグル調理時間
        /// </summary>
        [DataMember(Name = "selCookTimeVMList")]
        public List<SelCookTimeVM> SelCookTimeVMList { get; set; }

        /// <summary>
        /// トグル費用
        /// </summary>
        [DataMember(Name = "selCookCostVMList")]
        public List<SelCookCostVM> SelCookCostVMList { get; set; }
}
}
