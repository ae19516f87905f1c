/*
 * One cooking step of a recipe, with its number, text, display order and media paths.
 */
using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    // 当該作り方
    [DataContract]
    public class RecipeStepVM
    {
        [DataMember(Name = "recipeId")]
        public string RecipeId { get; set; }
        [DataMember(Name = "stepNo")]
        public int StepNo { get; set; }
        [DataMember(Name = "stepContent")]
        public string StepContent { get; set; }
        [DataMember(Name = "displayOrder")]
        public int DisplayOrder { get; set; }
        [DataMember(Name = "videoPath")]
        public string VideoPath { get; set; }
        [DataMember(Name = "thumbnailPath")]
        public string ThumbnailPath { get; set; }

        /// <summary>
        /// The two Display paths have no DataMember, so data-contract serialization skips them.
        /// </summary>
        public string DisplayVideoPath { get; set; }
        public string DisplayThumbnailPath { get; set; }
    }
}
