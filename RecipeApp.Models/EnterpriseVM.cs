/*
 * Carries one enterprise record for data-contract JSON exchange: identity, title, overview, HTML
 * body, thumbnail, division, entry status, like count, date, time and an error message, all held
 * as strings. Division and entry status each appear twice, as a single string code and as a list
 * of selectable code and name items. The class itself raises no change events.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    [DataContract]
    public class EnterpriseVM
    {
        public EnterpriseVM()
        {

        }
        [DataMember(Name = "enterpriseId")]
        public string EnterpriseId { get; set; }
        [DataMember(Name = "enterpriseTitle")]
        public string EnterpriseTitle { get; set; }
        [DataMember(Name = "enterpriseOverview")]
        public string EnterpriseOverview { get; set; }
        [DataMember(Name = "enterpriseHtml")]
        public string EnterpriseHtml { get; set; }
        [DataMember(Name = "thumbnailPath")]
        public string ThumbnailPath { get; set; }
        [DataMember(Name = "thumbnailBinary")]
        public string ThumbnailBinary { get; set; }

        [DataMember(Name = "enterpriseDiv")]
        public string EnterpriseDiv { get; set; }
        /// <summary>
        /// The constructor creates neither selection list, so each is null until it is assigned or
        /// read from input.
        /// </summary>
        [DataMember(Name = "enterpriseDivVMList")]
        public List<EnterpriseDivVM> EnterpriseDivVMList { get; set; }

        [DataMember(Name = "enterpriseEntryStatus")]
        public string EnterpriseEntryStatus { get; set; }
        [DataMember(Name = "enterpriseEntryStatusVMList")]
        public List<EnterpriseEntryStatusVM> EnterpriseEntryStatusVMList { get; set; }

        [DataMember(Name = "likeItCount")]
        public string LikeItCount { get; set; }

        [DataMember(Name = "enterpriseDate")]
        public string EnterpriseDate { get; set; }
        [DataMember(Name = "enterpriseTime")]
        public string EnterpriseTime { get; set; }
        [DataMember(Name = "errorMessage")]
        public string ErrorMessage { get; set; }
    }
}
