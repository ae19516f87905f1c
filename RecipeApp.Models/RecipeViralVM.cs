/*
 * One viral entry on a recipe, keyed by recipe, account and sequence number, with its content and
 * a nickname.
 */
using System;
using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    // バイラル
    [DataContract]
    public class RecipeViralVM
    {
        [DataMember(Name = "recipeId")]
        public string RecipeId { get; set; }
        [DataMember(Name = "accountId")]
        public string AccountId { get; set; }
        [DataMember(Name = "viralSeq")]
        public int ViralSeq { get; set; }
        /// <summary>
        /// ViralEntryDate has no DataMember, so data-contract serialization neither writes nor
        /// reads it.
        /// </summary>
        public DateTime ViralEntryDate { get; set; }
        [DataMember(Name = "viralContent")]
        public string ViralContent { get; set; }
        [DataMember(Name = "nickName")]
        public string NickName { get; set; }
    }
}
