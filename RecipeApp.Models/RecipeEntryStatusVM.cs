/*
 * Pairs a recipe entry status code with its display name and converts a RecipeEntryStatus value
 * into that name through a static switch with one case per defined member.
 */
using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    [DataContract]
    public class RecipeEntryStatusVM : NotifyPropertyChangedViewModel
    {
        [DataMember(Name = "recipeEntryStatusCode")]
        public string RecipeEntryStatusCode { get; set; }
        [DataMember(Name = "recipeEntryStatusName")]
        public string RecipeEntryStatusName { get; set; }

        /// <summary>
        /// Static and stateless: it reads only its argument and never touches the instance
        /// properties.
        /// </summary>
        public static string SetRecipeEntryStatusName(RecipeEntryStatus recipeEntryStatusCode)
        {
            string recipeEntryStatusName = "";

            // Each of the seven non-zero stages has its own name, but a value that combines
            // stages, such as FirstDraft | FinalManuscript | ImageUploadFinal (1 + 2 + 8 = 11),
            // matches no case and returns the empty string, as Unselected does.
            switch (recipeEntryStatusCode)
            {
                case RecipeEntryStatus.Unselected:
                    recipeEntryStatusName = "";
                    break;
                case RecipeEntryStatus.FirstDraft:
                    recipeEntryStatusName = "初稿";
                    break;
                case RecipeEntryStatus.FinalManuscript:
                    recipeEntryStatusName = "完成初稿";
                    break;
                case RecipeEntryStatus.ApproveOfRecipeEdit:
                    recipeEntryStatusName = "完成审核登记菜谱";
                    break;
                case RecipeEntryStatus.ImageUploadFinal:
                    recipeEntryStatusName = "完成图片上传";
                    break;
                case RecipeEntryStatus.VideoUploadFinal:
                    recipeEntryStatusName = "完成视频上传";
                    break;
                case RecipeEntryStatus.ApproveOfVideoEdit:
                    recipeEntryStatusName = "完成审核编辑后视频";
                    break;
                case RecipeEntryStatus.ApproveOfFinal:
                    recipeEntryStatusName = "最终审核完成";
                    break;

            }
            return recipeEntryStatusName;
        }

    }
}
