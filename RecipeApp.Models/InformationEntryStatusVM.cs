/*
 * Pairs an information entry status code with its display name and turns an InformationEntryStatus
 * value into that name; the switch body is the same as in the article and enterprise versions.
 */
using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    [DataContract]
    public class InformationEntryStatusVM : NotifyPropertyChangedViewModel
    {
        [DataMember(Name = "informationEntryStatusCode")]
        public string InformationEntryStatusCode { get; set; }
        [DataMember(Name = "informationEntryStatusName")]
        public string InformationEntryStatusName { get; set; }

        public static string SetInformationEntryStatusName(InformationEntryStatus informationEntryStatusCode)
        {
            string informationEntryStatusName = "";

            // Unselected and any value outside the four listed cases, such as FirstDraft |
            // FinalManuscript = 3, both give the empty string.
            switch (informationEntryStatusCode)
            {
                case InformationEntryStatus.Unselected:
                    informationEntryStatusName = "";
                    break;
                case InformationEntryStatus.FirstDraft:
                    informationEntryStatusName = "初稿";
                    break;
                case InformationEntryStatus.FinalManuscript:
                    informationEntryStatusName = "完成初稿";
                    break;
                case InformationEntryStatus.ApproveOfFinal:
                    informationEntryStatusName = "最终审核完成";
                    break;
            }
            return informationEntryStatusName;
        }

    }
}
