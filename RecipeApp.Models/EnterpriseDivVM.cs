/*
 * A code and name pair for one enterprise division, serialized by data contract; these
 * auto-properties raise no change events.
 */
using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    [DataContract]
    public class EnterpriseDivVM : NotifyPropertyChangedViewModel
    {
        [DataMember(Name = "enterpriseDivCode")]
        public string EnterpriseDivCode { get; set; }
        [DataMember(Name = "enterpriseDivName")]
        public string EnterpriseDivName { get; set; }
    }
}
