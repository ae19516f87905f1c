using System;

namespace RecipeApp.Models
{
    // 会社
    #region EnterpriseEntryStatus enum

    [Flags]
    public enum EnterpriseEntryStatus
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

    #endregion EnterpriseEntryStatus enum
}
