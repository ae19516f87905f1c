/*
 * Links a user's menu entry, keyed by user ID, an int menu date and a menu ID, to one recipe ID,
 * and can carry a list of recipe summaries. MenuItemVM reuses the first three keys but holds up to
 * three recipes by name and image.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    /// <summary>
    /// 献立VM
    /// </summary>
    [DataContract]
    public class MenuVM : NotifyPropertyChangedViewModel
    {
        /// <summary>
        /// Empty constructor; nothing is preset, so the list starts null.
        /// </summary>
        public MenuVM() 
        {
        }

        /// <summary>
        /// ユーザーID
        /// </summary>
        [DataMember (Name = "userUniqueId")]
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
        /// レシピID
        /// </summary>
        [DataMember(Name = "recipeId")]
        public string RecipeId { get; set; }

        /// <summary>
        /// 検索結果画面VM
        /// </summary>
        [DataMember(Name = "searchResultVMList")]
        public List<RecipeMainInfoVM> SearchResultVMList { get; set; }
    }
}
