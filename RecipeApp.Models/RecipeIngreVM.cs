/*
 * One ingredient line of a recipe for data-contract exchange: the recipe it belongs to, ingredient
 * code and name, amount and weight as strings, edible part and display order as integers,
 * per-ingredient nutrient values and a note.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    // 当該レシピ明細
    [DataContract]
    public class RecipeIngreVM
    {
        [DataMember(Name = "recipeId")]
        public string RecipeId { get; set; }

        [DataMember(Name = "ingreCode")]
        public string IngreCode { get; set; }

        [DataMember(Name = "ingreName")]
        public string IngreName { get; set; }

        [DataMember(Name = "ingreAmount")]
        public string IngreAmount { get; set; }
        [DataMember(Name = "ingreAmountWeight")]
        public string IngreAmountWeight { get; set; }

        [DataMember(Name = "ediblePart")]
        public int EdiblePart { get; set; }

        [DataMember(Name = "displayOrder")]
        public int DisplayOrder { get; set; }

        /// <summary>
        /// This class never creates the list, so it is null unless it is assigned or supplied in
        /// the input.
        /// </summary>
        [DataMember(Name = "ingreNutriValVMList")]
        public List<IngreNutriValVM> IngreNutriValVMList { get; set; }

        [DataMember(Name = "note")]
        public string Note { get; set; }
    }
}
