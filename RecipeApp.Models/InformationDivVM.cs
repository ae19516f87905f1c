/*
 * A code and name pair for one information division, serialized by data contract; these
 * auto-properties raise no change events.
 */
using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    [DataContract]
    public class InformationDivVM : NotifyPropertyChangedViewModel
    {
        [DataMember(Name = "informationDivCode")]
        public string InformationDivCode { get; set; }
        [DataMember(Name = "informationDivName")]
        public string InformationDivName { get; set; }
    }
}
