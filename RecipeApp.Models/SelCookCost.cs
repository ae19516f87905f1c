using System;

namespace RecipeApp.Models
{
    /// <summary>
    /// 調理費用区分
    /// </summary>
    [Flags]
    public enum SelCookCost
    {
        /// <summary>
        /// ０～５円
        /// </summary>
        Yuan0_5 = 1,
        /// <summary>
        /// ６～１０円
        /// </summary>
        Yuan5_10 = 2,
        /// <summary>
        /// １１～２０円
        /// </summary>
        Yuan10_20 = 4,
        /// <summary>
        /// ２１～３０円
        /// </summary>
        Yuan20_30 = 8,
        /// <summary>
        /// ３１円～
        /// </summary>
        Yuan30_ = 16
    }
}
