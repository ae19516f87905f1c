/*
 * These tests check the recipe models in two ways. First, a recipe goes through
 * DataContractJsonSerializer and back, pinning its JSON member names and the members left out.
 * Second, they check the static helpers that turn status flags, cook-time ranges and cook-cost
 * ranges into labels and bounds. A further test checks that a toggle raises PropertyChanged only
 * when its value really changes.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using RecipeApp.Models;
using Xunit;

namespace RecipeApp.Tests
{
    public class ModelsTests
    {
        /// <summary>
        /// Serializes to a UTF-8 string so the assertions can look for literal member names and
        /// values in the JSON text.
        /// </summary>
        static string Write<T>(T value)
        {
            using (var stream = new MemoryStream())
            {
                new DataContractJsonSerializer(typeof(T)).WriteObject(stream, value);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        /// <summary>
        /// Turns JSON text back into a T with the same serializer, so a write then a read is a full
        /// round trip through the data contract.
        /// </summary>
        static T Read<T>(string json)
        {
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
            {
                return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(stream);
            }
        }

        [Fact]
        public void RecipeGoesThroughJsonUnderItsContractNames()
        {
            // A new RecipeVM starts with the ingredient and cooking-method lists empty but
            // non-null, while RecipeEntryStatusVMList stays null.
            var empty = new RecipeVM();
            Assert.Empty(empty.RecipeIngreVMList);
            Assert.Empty(empty.SelCookingMethodVMList);
            Assert.Null(empty.RecipeEntryStatusVMList);

            var recipe = new RecipeVM { RecipeId = "R1", RecipeName = "Soup", RecipeEntryStatus = "4" };
            recipe.RecipeIngreVMList.Add(new RecipeIngreVM
            {
                IngreName = "Salt",
                IngreNutriValVMList = new List<IngreNutriValVM> { new IngreNutriValVM { NutriName = "Na", NutriVal = 1.5m } },
            });
            recipe.SelCookingMethodVMList.Add(new SelCookingMethodVM { SelCookingMethodName = "Boil", IsToggled = true });
            // RecipeStepVMList must also exist from construction, since Add is called on it
            // straight away.
            recipe.RecipeStepVMList.Add(new RecipeStepVM { StepNo = 2, DisplayVideoPath = "/local/step.mp4" });

            string json = Write(recipe);

            // The JSON must use these exact names: camel case for the recipe members, while
            // NutriName keeps its capital. Renaming a data member on either model breaks this
            // check.
            foreach (var name in new[] { "\"recipeId\":\"R1\"", "\"recipeIngreVMList\"", "\"selCookingMethodVMList\"", "\"stepNo\":2", "\"NutriName\":\"Na\"" })
            {
                Assert.Contains(name, json);
            }
            // IsToggled and DisplayVideoPath are left out of the JSON. So after the read-back they
            // hold their defaults, false and null, as the asserts at the end show.
            Assert.DoesNotContain("Toggled\":true", json);
            Assert.DoesNotContain("DisplayVideoPath", json);
            Assert.DoesNotContain("/local/step.mp4", json);

            var back = Read<RecipeVM>(json);
            Assert.Equal("Soup", back.RecipeName);
            // A decimal of 1.5 has to survive the JSON round trip exactly.
            Assert.Equal(1.5m, back.RecipeIngreVMList[0].IngreNutriValVMList[0].NutriVal);
            Assert.Equal("Boil", back.SelCookingMethodVMList[0].SelCookingMethodName);
            Assert.False(back.SelCookingMethodVMList[0].IsToggled);
            Assert.Null(back.RecipeStepVMList[0].DisplayVideoPath);
        }

        [Fact]
        public void EntryStatusLabelsCoverSingleStatusesOnly()
        {
            // Each Set…StatusName helper maps only a single named status to its label. Unselected,
            // a combination of two flags, or any other unnamed value gives an empty string.
            Assert.Equal("完成审核登记菜谱", RecipeEntryStatusVM.SetRecipeEntryStatusName(RecipeEntryStatus.ApproveOfRecipeEdit));
            Assert.Equal("", RecipeEntryStatusVM.SetRecipeEntryStatusName(RecipeEntryStatus.Unselected));
            Assert.Equal("", RecipeEntryStatusVM.SetRecipeEntryStatusName(RecipeEntryStatus.ImageUploadFinal | RecipeEntryStatus.VideoUploadFinal));
            Assert.Equal("完成初稿", ArticleEntryStatusVM.SetArticleEntryStatusName(ArticleEntryStatus.FinalManuscript));
            Assert.Equal("", ArticleEntryStatusVM.SetArticleEntryStatusName(ArticleEntryStatus.FirstDraft | ArticleEntryStatus.FinalManuscript));
            Assert.Equal("最终审核完成", EnterpriseEntryStatusVM.SetEnterpriseEntryStatusName(EnterpriseEntryStatus.ApproveOfFinal));
            Assert.Equal("", EnterpriseEntryStatusVM.SetEnterpriseEntryStatusName(EnterpriseEntryStatus.Unselected));
            Assert.Equal("初稿", InformationEntryStatusVM.SetInformationEntryStatusName(InformationEntryStatus.FirstDraft));
            Assert.Equal("", InformationEntryStatusVM.SetInformationEntryStatusName((InformationEntryStatus)0x41));
        }

        [Fact]
        public void CookTimeRangesGiveNameStartAndEnd()
        {
            // A range's label starts one above its stored start. Minutes10_15 is labelled 11〜15
            // but has start 10 and end 15.
            Assert.Equal("11〜15分", SelCookTimeVM.SetCookTimeName(SelCookTime.Minutes10_15));
            Assert.Equal(10, SelCookTimeVM.SetCookTimeStart(SelCookTime.Minutes10_15));
            Assert.Equal(15, SelCookTimeVM.SetCookTimeEnd(SelCookTime.Minutes10_15));
            // The open-ended Minutes30_ is labelled 31分〜, with start 30 and end 0, where 0 stands
            // for no upper bound.
            Assert.Equal("31分〜", SelCookTimeVM.SetCookTimeName(SelCookTime.Minutes30_));
            Assert.Equal(30, SelCookTimeVM.SetCookTimeStart(SelCookTime.Minutes30_));
            Assert.Equal(0, SelCookTimeVM.SetCookTimeEnd(SelCookTime.Minutes30_));
        }

        [Fact]
        public void CookCostRangesGiveNameStartAndEnd()
        {
            // The cost ranges follow the same rule: Yuan10_20 gives 11〜20元 with bounds 10 and 20,
            // and Yuan30_ gives 31元〜 with end 0.
            Assert.Equal("11〜20元", SelCookCostVM.SetCookCostName(SelCookCost.Yuan10_20));
            Assert.Equal(10, SelCookCostVM.SetCookCostStart(SelCookCost.Yuan10_20));
            Assert.Equal(20, SelCookCostVM.SetCookCostEnd(SelCookCost.Yuan10_20));
            Assert.Equal("31元〜", SelCookCostVM.SetCookCostName(SelCookCost.Yuan30_));
            Assert.Equal(30, SelCookCostVM.SetCookCostStart(SelCookCost.Yuan30_));
            Assert.Equal(0, SelCookCostVM.SetCookCostEnd(SelCookCost.Yuan30_));
        }

        [Fact]
        public void ToggleNotifiesOncePerRealChange()
        {
            var time = new SelCookTimeVM();
            var raised = new List<string>();
            time.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

            // The second true is no change and raises nothing. The two real changes, false→true
            // and true→false, each raise IsToggled once, two events in all.
            time.IsToggled = true;
            time.IsToggled = true;
            time.IsToggled = false;

            Assert.Equal(new[] { "IsToggled", "IsToggled" }, raised);
        }
    }
}
