/*
 * Lists the recipe entry stages as single-bit flags, so several stages can be stored together in
 * one value.
 */
using System;
using System.Runtime.Serialization.Json;

namespace RecipeApp.Models
{
    #region RecipeEntryStatus enum

    /// <summary>
    /// Each member is a distinct power of two from 0x1 to 0x40, and Unselected is zero.
    /// </summary>
    [Flags]
    public enum RecipeEntryStatus
    {
        // 未選択
        Unselected = 0,
        // 初稿
        FirstDraft = 0x00000001,
        // 初稿完了
        FinalManuscript = 0x00000002,
        // 審査済みレシピ登録
        ApproveOfRecipeEdit = 0x00000004,
        // 写真Upload完了
        ImageUploadFinal = 0x00000008,
        // 動画Upload完了
        VideoUploadFinal = 0x00000010,
        // 審査済み編集後動画
        ApproveOfVideoEdit = 0x00000020,
        // 最終審査完了
        ApproveOfFinal = 0x00000040,
    }

    #endregion RecipeEntryStatus

}
