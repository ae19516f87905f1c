/*
 * Holds one article category for data-contract exchange: a code, a name and two colour strings,
 * plus a check flag that raises PropertyChanged through the base class, unlike the plain
 * auto-properties.
 */
using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    [DataContract]
    public class ArticleCategoryVM : NotifyPropertyChangedViewModel
    {
        [DataMember(Name = "articleCategoryDiv")]
        public string ArticleCategoryDiv { get; set; }
        [DataMember(Name = "articleCategoryName")]
        public string ArticleCategoryName { get; set; }
        [DataMember(Name = "articleCategoryColor")]
        public string ArticleCategoryColor { get; set; }
        [DataMember(Name = "articleCategoryBorderColor")]
        public string ArticleCategoryBorderColor { get; set; }
        private bool _isChecked;
        [DataMember(Name = "isChecked")]
        public bool IsChecked
        {
            get => _isChecked;
            // Assigning the value it already holds returns early in SetProperty, so no
            // PropertyChanged fires.
            set => SetProperty(ref _isChecked, value);
        }
    }
}
