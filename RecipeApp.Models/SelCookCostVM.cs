/*
 * Models one cost band offered as a search toggle: its enum code, label, and start and end
 * amounts. Three static lookups map a SelCookCost value to the label, start and end, and a caller
 * fills the instance from their results. IsToggled has no DataMember, so the selection state is
 * not serialized.
 */
using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    /// <summary>
    /// 検索画面-費用トグルVM
    /// </summary>
    [DataContract]
    public class SelCookCostVM : NotifyPropertyChangedViewModel
    {
        /// <summary>
        /// 費用区分
        /// </summary>
        [DataMember(Name = "selCookCostDiv")]
        public SelCookCost SelCookCostDiv { get; set; }

        /// <summary>
        /// 費用名称
        /// </summary>
        [DataMember(Name = "selCookCostName")]
        public string SelCookCostName { get; set; }

        /// <summary>
        /// 費用開始
        /// </summary>
        [DataMember(Name = "selCookCostStart")]
        public int SelCookCostStart { get; set; }

        /// <summary>
        /// 費用終了
        /// </summary>
        [DataMember(Name = "selCookCostEnd")]
        public int SelCookCostEnd { get; set; }

        /// <summary>
        /// Returns the display label for a band and writes no field; for example Yuan10_20 gives
        /// "11〜20元", and a value matched by no case returns str unchanged.
        /// </summary>
        public static string SetCookCostName(SelCookCost selCookCostDiv)
        {
            string str = "";

            switch (selCookCostDiv)
            {
                case SelCookCost.Yuan0_5:
                    str = "0〜5元";
                    break;

                case SelCookCost.Yuan5_10:
                    str = "6〜10元";
                    break;

                case SelCookCost.Yuan10_20:
                    str = "11〜20元";
                    break;

                case SelCookCost.Yuan20_30:
                    str = "21〜30元";
                    break;

                case SelCookCost.Yuan30_:
                    str = "31元〜";
                    break;

            }

            return str;
        }

        /// <summary>
        /// Lower bound of the band; Yuan10_20 gives 10 and Yuan30_ gives 30, while Yuan0_5 and any
        /// value matched by no case both give 0.
        /// </summary>
        public static int SetCookCostStart(SelCookCost selCookCostDiv)
        {
            int start = 0;

            switch (selCookCostDiv)
            {
                case SelCookCost.Yuan0_5:
                    start = 0;
                    break;

                case SelCookCost.Yuan5_10:
                    start = 5;
                    break;

                case SelCookCost.Yuan10_20:
                    start = 10;
                    break;

                case SelCookCost.Yuan20_30:
                    start = 20;
                    break;

                case SelCookCost.Yuan30_:
                    start = 30;
                    break;
            }

            return start;
        }

        /// <summary>
        /// Upper bound; Yuan20_30 gives 30, while Yuan30_ and any value matched by no case both
        /// give 0, so an end of 0 alone does not single out the open top band.
        /// </summary>
        public static int SetCookCostEnd(SelCookCost selCookCostDiv)
        {
            int end = 0;

            switch (selCookCostDiv)
            {
                case SelCookCost.Yuan0_5:
                    end = 5;
                    break;

                case SelCookCost.Yuan5_10:
                    end = 10;
                    break;

                case SelCookCost.Yuan10_20:
                    end = 20;
                    break;

                case SelCookCost.Yuan20_30:
                    end = 30;
                    break;

                case SelCookCost.Yuan30_:
                    end = 0;
                    break;
            }

            return end;
        }

        /// <summary>
        /// Selection state for the band; writes go through SetProperty, and lacking a DataMember it
        /// is left out of serialized data.
        /// </summary>
        bool _isToggled;
        /// <summary>
        /// 費用トグル状態
        /// </summary>
        public bool IsToggled
        {
            get => _isToggled;
            set => SetProperty(ref _isToggled, value);
        }
    }
}
