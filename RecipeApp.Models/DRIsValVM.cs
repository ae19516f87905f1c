using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    /// <summary>
    /// 食事摂取基準値VM
    /// </summary>
    [DataContract]
    public class DRIsValVM
    {
        /// <summary>
        /// 栄養素区分
        /// </summary>
        [DataMember(Name = "nutriDiv")]
        public int NutriDiv { get; set; }

        /// <summary>
        /// 栄養素値
        /// </summary>
        [DataMember(Name = "nutriVal")]
        public decimal NutriVal { get; set; }

        /// <summary>
        /// 栄養素名
        /// </summary>
        [DataMember(Name = "nutriName")]
        public string NutriName { get; set; }

        /// <summary>
        /// 栄養素単位
        /// </summary>
        [DataMember(Name = "nutriUnit")]
        public string NutriUnit { get; set; }

        /// <summary>
        /// 栄養素上限
        /// </summary>
        [DataMember(Name = "upperLimit")]
        public decimal UpperLimit { get; set; }

        /// <summary>
        /// 栄養素下限
        /// </summary>
        [DataMember(Name = "lowerLimit")]
        public decimal LowerLimit { get; set; }
    }
}
