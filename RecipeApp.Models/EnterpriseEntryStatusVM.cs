/*
 * Pairs an enterprise entry status code with its display name, and maps each EnterpriseEntryStatus
 * value to a name through a static switch laid out like the article and information versions.
 */
using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    [DataContract]
    public class EnterpriseEntryStatusVM : NotifyPropertyChangedViewModel
    {
        [DataMember(Name = "enterpriseEntryStatusCode")]
        public string EnterpriseEntryStatusCode { get; set; }
        [DataMember(Name = "enterpriseEntryStatusName")]
        public string EnterpriseEntryStatusName { get; set; }

        public static string SetEnterpriseEntryStatusName(EnterpriseEntryStatus enterpriseEntryStatusCode)
        {
            string enterpriseEntryStatusName = "";

            // Only the four single values match, so a combined flag such as ApproveOfFinal |
            // FirstDraft (0x40 + 0x1 = 0x41), or an undefined number, keeps the empty string.
            switch (enterpriseEntryStatusCode)
            {
                case EnterpriseEntryStatus.Unselected:
                    enterpriseEntryStatusName = "";
                    break;
                case EnterpriseEntryStatus.FirstDraft:
                    enterpriseEntryStatusName = "初稿";
                    break;
                case EnterpriseEntryStatus.FinalManuscript:
                    enterpriseEntryStatusName = "完成初稿";
                    break;
                case EnterpriseEntryStatus.ApproveOfFinal:
                    enterpriseEntryStatusName = "最终审核完成";
                    break;
            }
            return enterpriseEntryStatusName;
        }

    }
}
