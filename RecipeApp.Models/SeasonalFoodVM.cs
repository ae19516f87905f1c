using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    /// <summary>
    /// 旬の食材VM
    /// </summary>
    [DataContract]
    public class SeasonalFoodVM
    {
        /// <summary>
        /// 食材区分
        /// </summary>
        [DataMember(Name = "ingreDiv")]
        public int IngreDiv { get; set; }

        /// <summary>
        /// 食材名
        /// </summary>
        [DataMember(Name = "ingreName")]
        public string IngreName { get; set; }

        /// <summary>
        /// 食材画像パス
        /// </summary>
        [DataMember(Name = "ingreImagePath")]
        public string IngreImagePath { get; set; }
    }
}
