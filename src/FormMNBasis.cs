/*
 * Base form for the card screens, supplying an error code enum, matching message strings, and two
 * hardware checks: touch input through the WPF tablet device list and a second display through the
 * screen count.
 */
using System.Media;
using System.Windows.Forms;


namespace VelraRia
{
    public partial class FormMNBasis : Form
    {
        public FormMNBasis()
        {
            InitializeComponent();
        }

        // エラーメッセージ
        protected enum EnumErrorMsg
        {
            /// <summary>
            /// Members take the values 0 to 4 in declaration order, so inserting one shifts every
            /// later code.
            /// </summary>
            正常,           // ０
            端末なし,       // １
            カードなし,     // ２
            暗証番号エラー, // ３
            認証エラー,     // ４
        }

        // エラーメッセージ
        protected const string MSG_端末なし = "端末が見つかりません";
        /// <summary>
        /// Each message pairs with the enum member of the same name.
        /// </summary>
        protected const string MSG_カードなし = "マイナンバーカードを正しく置いて下さい";
        protected const string MSG_暗証番号エラー = "暗証番号が違います";
        protected const string MSG_認証エラー = "カード情報を正常に認識できません";

        // タッチパネルが接続されているか調べる
        protected bool IsTouchScreenDevice()
        {
            int wacomDeviceCount = System.Windows.Input.Tablet.TabletDevices.Count;
            // Returns true when at least one tablet device is reported.
            return wacomDeviceCount > 0;
        }

        // 外部モニタが接続されているか調べる
        protected bool IsUseSubDisplay()
        {
            // 画面数を取得
            int displayCount = System.Windows.Forms.Screen.AllScreens.Length;

            // 画面数が２以上ならサブディスプレイを使う
            return displayCount > 1;
        }
    }
}
