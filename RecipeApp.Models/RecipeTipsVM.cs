/*
 * One tip for a recipe, keyed by recipe and tip number, with its text and an integer display
 * order, all serialized by data contract.
 */
using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    // 当該使い道
    [DataContract]
    public class RecipeTipsVM
    {
        [DataMember(Name = "recipeId")]
        public string RecipeId { get; set; }
        [DataMember(Name = "tipsNo")]
        public int TipsNo { get; set; }
        [DataMember(Name = "tipsContent")]
        public string TipsContent { get; set; }
        [DataMember(Name = "displayOrder")]
        public int DisplayOrder { get; set; }
    }
}
