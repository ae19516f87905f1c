/*
 * Carries one ingredient line of a shopping list together with the user, menu date, menu and
 * recipe it comes from. Identifying values are plain auto-properties. The name, amounts, servings,
 * division and checked flag are serialized properties whose setters call SetProperty. Five more
 * members decide which control a row shows: check box, label, entry, button and the entry's
 * placeholder. These display members have no DataMember, so only the data fields pass through the
 * serializer, and all amounts stay strings with no parsing here.
 */
using System.Runtime.Serialization;

namespace RecipeApp.Models
{
    /// <summary>
    /// 買い物用食材情報
    /// </summary>
    [DataContract]
    public class ShoppingIngreVM : NotifyPropertyChangedViewModel
    {
        /// <summary>
        /// Text fields start null rather than empty, so a reader sees null until a value is set.
        /// </summary>
        private string _ingreName = null;
        private string _ingreAmount = null;
        private string _ingreAmountWeight = null;
        private string _numberOfServings = null;
        private string _oneServingAmountWeight = null;
        private string _ingreDiv = null;
        private string _ingreDivName = null;
        /// <summary>
        /// IsChecked is the only bool with a DataMember, so the checked state is serialized while
        /// the four visibility flags are not.
        /// </summary>
        private bool _isChecked = false;
        /// <summary>
        /// The four visibility flags start false; nothing in this class sets them or keeps them
        /// exclusive of one another.
        /// </summary>
        private bool _isCheckBoxVisible = false;
        private bool _isLabelVisible = false;
        private bool _isEntryVisible = false;
        private bool _isButtonVisible = false;
        /// <summary>
        /// Has no initializer but gets null by default, like the fields above.
        /// </summary>
        private string _entryPlaceHolder;

        /// <summary>
        /// ユーザー固有ID
        /// </summary>
        [DataMember(Name = "userUniqueId")]
        public string UserUniqueId { get; set; }

        /// <summary>
        /// 献立日
        /// </summary>
        [DataMember(Name = "menuDate")]
        public int MenuDate { get; set; }

        /// <summary>
        /// 献立ID
        /// </summary>
        [DataMember(Name = "menuId")]
        public string MenuId { get; set; }

        /// <summary>
        /// レシピID
        /// </summary>
        [DataMember(Name = "recipeId")]
        public string RecipeId { get; set; }

        /// <summary>
        /// 食材コード
        /// </summary>
        [DataMember(Name = "ingreCode")]
        public string IngreCode { get; set; }

        /// <summary>
        /// 食材名
        /// </summary>
        [DataMember(Name = "ingreName")]
        public string IngreName
        {
            get { return _ingreName; }
            set { SetProperty(ref _ingreName, value); }
        }

        /// <summary>
        /// 食材分量
        /// </summary>
        [DataMember(Name = "ingreAmount")]
        public string IngreAmount
        {
            get { return _ingreAmount; }
            // The amount is free text kept beside the gram weight, and nothing here converts
            // between the two.
            set { SetProperty(ref _ingreAmount, value); }
        }

        /// <summary>
        /// 食材分量（ｇ）
        /// </summary>
        [DataMember(Name = "ingreAmountWeight")]
        public string IngreAmountWeight
        {
            get { return _ingreAmountWeight; }
            set { SetProperty(ref _ingreAmountWeight, value); }
        }

        /// <summary>
        /// 食事数
        /// </summary>
        [DataMember(Name = "numberOfServings")]
        public string NumberOfServings
        {
            get { return _numberOfServings; }
            // Servings and the one-serving weight are separate strings; no total is computed from
            // them in this class.
            set { SetProperty(ref _numberOfServings, value); }
        }

        /// <summary>
        /// 1食分量（ｇ）
        /// </summary>
        [DataMember(Name = "oneServingAmountWeight")]
        public string OneServingAmountWeight
        {
            get { return _oneServingAmountWeight; }
            set { SetProperty(ref _oneServingAmountWeight, value); }
        }

        /// <summary>
        /// 食材区分
        /// </summary>
        [DataMember(Name = "ingreDiv")]
        public string IngreDiv
        {
            get { return _ingreDiv; }
            set { SetProperty(ref _ingreDiv, value); }
        }

        /// <summary>
        /// 食材区分名
        /// </summary>
        [DataMember(Name = "ingreDivName")]
        public string IngreDivName
        {
            get { return _ingreDivName; }
            // IngreDiv and IngreDivName are set separately; the name is not derived from the
            // division here.
            set { SetProperty(ref _ingreDivName, value); }
        }

        /// <summary>
        /// チェックボックス
        /// </summary>
        [DataMember(Name = "isChecked")]
        public bool IsChecked
        {
            get { return _isChecked; }
            set { SetProperty(ref _isChecked, value); }
        }

        /// <summary>
        /// チェックボックス表示
        /// </summary>
        public bool IsCheckBoxVisible
        {
            get { return _isCheckBoxVisible; }
            set { SetProperty(ref _isCheckBoxVisible, value); }
        }

        /// <summary>
        /// ラベル表示
        /// </summary>
        public bool IsLabelVisible
        {
            get { return _isLabelVisible; }
            set { SetProperty(ref _isLabelVisible, value); }
        }

        /// <summary>
        /// テキストボックス表示
        /// </summary>
        public bool IsEntryVisible
        {
            get { return _isEntryVisible; }
            set { SetProperty(ref _isEntryVisible, value); }
        }

        /// <summary>
        /// 登録用ボタン表示
        /// </summary>
        public bool IsButtonVisible
        {
            get { return _isButtonVisible; }
            set { SetProperty(ref _isButtonVisible, value); }
        }

        /// <summary>
        /// テキストボックス入力時の案内表示
        /// </summary>
        public string EntryPlaceHolder
        {
            get
            {
                return _entryPlaceHolder;
            }
            set
            {
                // This property has no DataMember, so the placeholder text is not serialized.
                SetProperty(ref _entryPlaceHolder, value);
            }
        }
    }


}
