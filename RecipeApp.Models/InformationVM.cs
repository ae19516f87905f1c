/*
 * Carries one information item for data-contract JSON exchange, shaped like the article and
 * enterprise records but with an added UserUniqueId field. Like count, date and time are strings
 * rather than numbers or dates, so any parsing or formatting happens outside this class. The class
 * raises no change events.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    [DataContract]
    public class InformationVM
    {
        public InformationVM()
        {

        }
        [DataMember(Name = "informationId")]
        public string InformationId { get; set; }

        /// <summary>
        /// This is the only field of the three record types that links an item to a user; the
        /// article and enterprise records have no such field.
        /// </summary>
        [DataMember(Name = "userUniqueId")]
        public string UserUniqueId { get; set; }

        [DataMember(Name = "informationTitle")]
        public string InformationTitle { get; set; }
        [DataMember(Name = "informationOverview")]
        public string InformationOverview { get; set; }
        [DataMember(Name = "informationHtml")]
        public string InformationHtml { get; set; }
        [DataMember(Name = "thumbnailPath")]
        public string ThumbnailPath { get; set; }
        [DataMember(Name = "thumbnailBinary")]
        public string ThumbnailBinary { get; set; }

        [DataMember(Name = "informationDiv")]
        public string InformationDiv { get; set; }
        /// <summary>
        /// Both selection lists start null, because the constructor is empty.
        /// </summary>
        [DataMember(Name = "informationDivVMList")]
        public List<InformationDivVM> InformationDivVMList { get; set; }

        [DataMember(Name = "informationEntryStatus")]
        public string InformationEntryStatus { get; set; }
        [DataMember(Name = "informationEntryStatusVMList")]
        public List<InformationEntryStatusVM> InformationEntryStatusVMList { get; set; }

        [DataMember(Name = "likeItCount")]
        public string LikeItCount { get; set; }

        [DataMember(Name = "informationDate")]
        public string InformationDate { get; set; }
        [DataMember(Name = "informationTime")]
        public string InformationTime { get; set; }
        [DataMember(Name = "errorMessage")]
        public string ErrorMessage { get; set; }
    }
}
