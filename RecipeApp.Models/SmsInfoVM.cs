using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    /// <summary>
    /// ショート・メッセージ・サービス情報
    /// </summary>
    [DataContract]
    public class SmsInfoVM : NotifyPropertyChangedViewModel
    {
        /// <summary>
        /// 電話番号
        /// </summary>
        [DataMember(Name = "phoneNumber")]
        public string PhoneNumber { get; set; }
    }
}
