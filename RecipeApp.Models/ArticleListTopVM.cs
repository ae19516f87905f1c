/*
 * Groups the article categories offered for selection with the list of article summaries, each
 * serialized under its own key and null until assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    [DataContract]
    public class ArticleListTopVM : NotifyPropertyChangedViewModel
    {
        [DataMember(Name = "selArticleCategoryVMList")]
        public List<ArticleCategoryVM> SelArticleCategoryVMList { get; set; }

        [DataMember(Name = "articleMainInfoVMList")]
        public List<ArticleMainInfoVM> ArticleMainInfoVMList { get; set; }
    }
}
