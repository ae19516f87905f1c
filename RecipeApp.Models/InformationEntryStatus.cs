using System;
using System.Runtime.Serialization.Json;

namespace RecipeApp.Models
{
    // お知らせ
    #region InformationEntryStatus enum

    [Flags]
    public enum InformationEntryStatus
    {
        // 未選択
        Unselected = 0,
        // 初稿
        FirstDraft = 0x00000001,
        // 初稿完了
        FinalManuscript = 0x00000002,
        // 最終審査完了
        ApproveOfFinal = 0x00000040,
    }

    #endregion InformationEntryStatus enum

}
