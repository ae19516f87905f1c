/*
 * One selectable cooking method, with a code and name from the data contract plus an IsToggled
 * flag that raises PropertyChanged when its value changes.
 */
using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    [DataContract]
    public class SelCookingMethodVM : NotifyPropertyChangedViewModel
    {
        // 料理法区分選択
        [DataMember(Name = "selCookingMethodDiv")]
        public string SelCookingMethodDiv { get; set; }
        // 料理法区分名称
        [DataMember(Name = "selCookingMethodName")]
        public string SelCookingMethodName { get; set; }

        /// <summary>
        /// The backing field and IsToggled carry no DataMember, so the toggle state is not
        /// serialized.
        /// </summary>
        private bool _isToggled;
        public bool IsToggled
        {
            get => _isToggled;
            set => SetProperty(ref _isToggled, value);
        }
    }
}
