/*
 * Bundles the menu items for display with two nutrient reference lists, one per day and one per
 * meal; MenuItemVM also carries a per-meal list under the same key.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    [DataContract]
    public class SearchMenuVM
    {
        /// <summary>
        /// 献立項目VMリスト
        /// </summary>
        [DataMember(Name = "menuItemVMList")]
        public List<MenuItemVM> MenuItemVMList { get; set; }

        /// <summary>
        /// １日分摂取基準値
        /// </summary>
        [DataMember(Name = "userDRIsValVMList")]
        public List<DRIsValVM> UserDRIsValVMList { get; set; }

        /// <summary>
        /// １食分摂取基準値
        /// </summary>
        [DataMember(Name = "oneMealDRIsValVMList")]
        public List<DRIsValVM> OneMealDRIsValVMList { get; set; }
    }
}
