/*
 * Describes one selectable cooking-time range. Each instance carries a division, a display name,
 * start and end minutes for serialization, and a toggle state. Three static methods map a
 * SelCookTime value to that name, start and end; they share no state and can run in any order on
 * the same division value. Each SelCookTime member below is a separate bit, and every switch
 * matches one exact bit, so combined values fall through to the defaults.
 */
using System;
using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    /// <summary>
    /// 調理時間選択ビューモデル
    /// </summary>
    [DataContract]
    public class SelCookTimeVM : NotifyPropertyChangedViewModel
    {
        /// <summary>
        /// Backs IsToggled, which has no DataMember, so a data-contract serializer neither writes
        /// nor reads the selection state.
        /// </summary>
        private bool _isToggled = false;

        /// <summary>
        /// 選択区分
        /// </summary>
        [DataMember(Name = "selCookTimeDiv")]
        public SelCookTime SelCookTimeDiv { get; set; }

        /// <summary>
        /// 表示名
        /// </summary>
        [DataMember(Name = "selCookTimeName")]
        public string SelCookTimeName { get; set; }

        /// <summary>
        /// 開始
        /// </summary>
        [DataMember(Name = "selCookTimeStart")]
        public int SelCookTimeStart { get; set; }

        /// <summary>
        /// 終了
        /// </summary>
        [DataMember(Name = "selCookTimeEnd")]
        public int SelCookTimeEnd { get; set; }

        /// <summary>
        /// 調理時間名設定
        /// </summary>
        /// <param name="selCookTimeDiv"></param>
        /// <returns></returns>
        public static string SetCookTimeName(SelCookTime selCookTimeDiv)
        {
            // Stays empty when no case matches, for example the combined flag value Minutes0_5 |
            // Minutes5_10, which is 3.
            string strRet = "";

            switch (selCookTimeDiv)
            {
                case SelCookTime.Minutes0_5:
                    strRet = "0〜5分";
                    break;
                case SelCookTime.Minutes5_10:
                    // Labels start one above the previous range's end, so Minutes5_10 shows 6〜10分
                    // while SetCookTimeStart returns 5 for it.
                    strRet = "6〜10分";
                    break;
                case SelCookTime.Minutes10_15:
                    strRet = "11〜15分";
                    break;
                case SelCookTime.Minutes15_20:
                    strRet = "16〜20分";
                    break;
                case SelCookTime.Minutes20_30:
                    strRet = "21〜30分";
                    break;
                case SelCookTime.Minutes30_:
                    // The last range names no upper number, matching the 0 that SetCookTimeEnd
                    // returns for it.
                    strRet = "31分〜";
                    break;
                default:
                    break;
            }

            return strRet;
        }

        /// <summary>
        /// 調理時間開始値設定
        /// </summary>
        /// <param name="selCookTimeDiv"></param>
        /// <returns></returns>
        public static int SetCookTimeStart(SelCookTime selCookTimeDiv)
        {
            // 0 is both the Minutes0_5 start and the result for any unmatched or combined value.
            int iRet = 0;

            // Each start equals the previous range's end: Minutes15_20 gives 15, which is what
            // SetCookTimeEnd returns for Minutes10_15.
            switch (selCookTimeDiv)
            {
                case SelCookTime.Minutes0_5:
                    iRet = 0;
                    break;
                case SelCookTime.Minutes5_10:
                    iRet = 5;
                    break;
                case SelCookTime.Minutes10_15:
                    iRet = 10;
                    break;
                case SelCookTime.Minutes15_20:
                    iRet = 15;
                    break;
                case SelCookTime.Minutes20_30:
                    iRet = 20;
                    break;
                case SelCookTime.Minutes30_:
                    iRet = 30;
                    break;
                default:
                    break;
            }

            return iRet;
        }

        /// <summary>
        /// 調理時間終了値設定
        /// </summary>
        /// <param name="selCookTimeDiv"></param>
        /// <returns></returns>
        public static int SetCookTimeEnd(SelCookTime selCookTimeDiv)
        {
            // Unmatched or combined values return 0 here too.
            int iRet = 0;

            switch (selCookTimeDiv)
            {
                case SelCookTime.Minutes0_5:
                    iRet = 5;
                    break;
                case SelCookTime.Minutes5_10:
                    iRet = 10;
                    break;
                case SelCookTime.Minutes10_15:
                    iRet = 15;
                    break;
                case SelCookTime.Minutes15_20:
                    iRet = 20;
                    break;
                case SelCookTime.Minutes20_30:
                    iRet = 30;
                    break;
                case SelCookTime.Minutes30_:
                    // The open-ended last range returns 0, the same value as the default branch.
                    iRet = 0;
                    break;
                default:
                    break;
            }

            return iRet;
        }

        /// <summary>
        /// 選択状態
        /// </summary>
        public bool IsToggled
        {
            get { return _isToggled; }
            // Writes go through the base class's SetProperty, unlike the auto-properties above.
            set { SetProperty(ref _isToggled, value); }
        }
    }

    /// <summary>
    /// 調理時間区分
    /// </summary>
    [Flags]
    public enum SelCookTime
    {
        /// <summary>
        /// ０～５分
        /// </summary>
        Minutes0_5 = 1,
        /// <summary>
        /// ６～１０分
        /// </summary>
        Minutes5_10 = 2,
        /// <summary>
        /// １１～１５分
        /// </summary>
        Minutes10_15 = 4,
        /// <summary>
        /// １６～２０分
        /// </summary>
        Minutes15_20 = 8,
        /// <summary>
        /// ２１～３０分
        /// </summary>
        Minutes20_30 = 16,
        /// <summary>
        /// ３１分～
        /// </summary>
        Minutes30_ = 32
    }
}
