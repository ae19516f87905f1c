/*
 * One recipe-level nutrient value keyed by recipe and nutrient division; unlike IngreNutriValVM,
 * its NutriVal is a non-nullable decimal, so an unset value is 0.
 */
using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    // 栄養価値
    [DataContract]
    public class RecipeNutriValVM
    {
        [DataMember(Name = "recipeId")]
        public string RecipeId { get; set; }
        [DataMember(Name = "nutriDiv")]
        public int NutriDiv { get; set; }
        [DataMember(Name = "nutriVal")]
        public decimal NutriVal { get; set; }
        [DataMember(Name = "nutriName")]
        public string NutriName { get; set; }
        [DataMember(Name = "nutriUnit")]
        public string NutriUnit { get; set; }
    }
}
