/*
 * One nutrient value for an ingredient; NutriVal is nullable, and the class carries no
 * data-contract attributes.
 */
namespace RecipeApp.Models
{
    // 当該レシピ明細（栄養価値）
    public class IngreNutriValVM
    {
        public int NutriDiv { get; set; }
        public string NutriName { get; set; }
        public decimal? NutriVal { get; set; }
        public string NutriUnit { get; set; }
    }
}
