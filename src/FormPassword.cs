/*
 * Collects a four-digit PIN from the on-screen keypad or the keyboard and keeps it in Password for
 * the caller to read after the form closes. Each keypad press appends its ButtonName digit; the
 * press that makes four digits reveals OK and disables and hides the digit keys. Load and Clear
 * both go through InitializeForm to reset text, properties and buttons. Every text change rebuilds
 * Maskpassword and raises ValueChanged. OK and Enter close the form only when four characters are
 * present, otherwise showing a message, and WndProc blocks moving the window.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace VelraRia
{
    /// <summary>
    /// 暗証番号を入力するフォームです。
    /// </summary>
    /// 
    /// <list type="table">
    /// <listheader><term>プロパティ</term><description>概要</description></listheader>
    /// <item>
    ///     <term>Password</term>
    ///     <description>入力された暗証番号</description>
    /// </item>
    /// <item>
    ///     <term>ErrorMsg</term>
    ///     <description>エラー時のメッセージ</description>
    /// </item>
    /// </list>
    /// 
    /// <list type="table">
    /// <listheader><term>イベント</term><description>概要</description></listheader>
    /// <item>
    ///     <term>ValueChanged</term>
    ///     <description>入力値が変更された時に発生します</description>
    /// </item>
    /// </list>
    /// 
    public partial class FormPassword : FormMNBasis
    {
        /// <summary>
        /// 暗証番号入力フォーム
        /// </summary>
        public FormPassword()
        {
            // InitializeComponent must run first so textPassword exists before its handlers are
            // attached.
            InitializeComponent();

            textPassword.KeyPress += textPassword_KeyPress;
            textPassword.TextChanged += textPassword_TextChanged;

            // Both start as empty strings, not null, so they can be read before any input.
            Password = string.Empty;
            Maskpassword = string.Empty;
        }

        #region プロパティ

        /// <summary>
        /// 暗証番号
        /// </summary>
        public string Password{ get; private set; }

        /// <summary>
        /// マスク済みパスワード
        /// </summary>
        public string Maskpassword { get; private set; }

        /// <summary>
        /// エラーメッセージ表示用のラベルを設定または取得する
        /// </summary>
        /// <remarks>
        /// エラー情報を表示するラベルのテキストを設定または取得します。
        /// </remarks>
        public string ErrorMsg
        {
            get { return errorMsg; }
            set
            {
                errorMsg = value;
                // OK, Enter and InitializeForm write labelMessage directly without touching
                // errorMsg, so the getter returns only the last value set through this property.
                labelMessage.Text = value;
            }
        }

        #endregion

        #region イベント宣言

        // 入力値が変更された時に発生
        private EventHandler input;
        public event EventHandler ValueChanged
        {
            // Handlers go into the private input delegate, which textPassword_TextChanged invokes.
            add { input += value; }
            remove { input -= value; }
        }

        // 独自メッセージ
        private string errorMsg;

        #endregion

        #region イベント処理

        // フォームロード時
        private void FormPassword_Load(object sender, EventArgs e)
        {
            // Load resets the form, so the text the designer places in the box is cleared and only
            // the digit keys show at first display.
            InitializeForm();
        }

        // 数字ボタン押下
        private void NumberButton_Click(object sender, EventArgs e)
        {
            // The cast yields null for a sender that is not a CustomButton, which the later null
            // check skips.
            var button = sender as CustomButton;

            // 暗唱番号入力済み？
            if (textPassword.Text.Length.Equals( 3))  // 3桁入力された
            {
                //OK ボタンを表示
                buttonOK.Visible = true;
                // Length is tested before this press's digit is appended, so with "123" in the box
                // this press makes "1234", and OK appears.
                buttonOK.Selected = false;
                buttonOK.Enabled = true;

                // SetButton(false) clears Selected and disables the digit keys;
                // VisibleButton(false) then hides them.
                SetButton(false);

                VisibleButton(false);
            }
            else
            {
                // Four characters already present, for example typed on the keyboard, so the press
                // is ignored instead of adding a fifth.
                if (textPassword.Text.Length > 3)
                    return;

                //クリアボタンを表示
                buttonClear.Visible = true;
                // Clear appears on any press made with zero to two characters in the box.
                buttonClear.Selected = false;
                buttonClear.Enabled = true;
            }

            // 押下されたボタンを強調表示にし、戻りの際は選択状態を解除する
            if (button != null)
            {
                // Selected goes true then false around the append; each change raises
                // SelectedValueChanged.
                button.Selected = true;
                button.Enabled = true;

                // 選択されたボタンの数字を取得
                var number = button.ButtonName;

                // テキストボックスで入力された数値を取得
                textPassword.Text += number;
                
                button.Selected = false;

                // Blocks the UI thread for 100 ms after the digit is appended.
                System.Threading.Thread.Sleep(100);
                button.Enabled = true;
            }
        }

        // クリアボタン押下
        private void buttonClear_Click(object sender, EventArgs e)
        {
            InitializeForm();
        }

        // OK ボタン押下
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // 現時点のパスワードを取得
            labelMessage.Text = "";
            // Password is assigned before the check, so a failed OK leaves the short trimmed text
            // in it; " 12 " trims to "12" and fails.
            Password = textPassword.Text.Trim();

            // パスワードの４桁チェック
            if (Password.Length != 4)
            {
                labelMessage.Text = "４桁のパスワードを入力してください。";
                textPassword.Focus();
                return;
            }

            // No DialogResult is set, so a modal caller gets Cancel from ShowDialog and finds the
            // entered value only in Password.
            Close();
        }

        // テキストボックスの値が変更されたとき
        private void textPassword_TextChanged(object sender, EventArgs e)
        {
            // テキストボックスで入力された値から、すべて文字をマスキングする
            const string PATTERN = @"\d";
            // Only digits are replaced after trimming: "0a12" becomes "*a**".
            Maskpassword = Regex.Replace(textPassword.Text.Trim(), PATTERN, "*");

            // 入力値が変更されたことを親に通知
            if (input != null)
                input(this, EventArgs.Empty);
        }

        // テキストボックスで Enter キー押下時
        private void textPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enterキーが押された時は
            if (e.KeyChar == '\r')
            {
                // 現時点のパスワードを取得
                if (textPassword.Text.Length != 4)
                {
                    labelMessage.Text = "４桁のパスワードを入力してください。";
                    textPassword.Focus();
                    return;
                }
                // Enter stores Password and closes the form, as OK does. This length check uses the
                // untrimmed text, unlike buttonOK_Click.
                Password = textPassword.Text.Trim();

                // ビープ音を出さなくする
                e.Handled = true;
                Close();
            }
        }
        #endregion

        #region 共通処理

        //フォーム初期化処理
        private void InitializeForm()
        {
            labelMessage.Text = string.Empty;
            // Clearing the text raises TextChanged, so ValueChanged also fires during a reset.
            textPassword.Text = string.Empty;
            Maskpassword = string.Empty;
            Password = string.Empty;

            // Unchecking runs checkMaskOff_CheckedChanged when the box was checked, which sets '*'
            // again.
            textPassword.PasswordChar = '*';
            textPassword.Focus();
            checkMaskOff.Checked = false;
            
            // Clear and OK stay hidden until the first press and the press that completes four
            // digits.
            buttonClear.Visible = false;
            buttonOK.Visible = false;

            //ボタン活性
            SetButton(true);

            //ボタン表示
            VisibleButton(true);
        }

        // ボタンの活性、非活性を設定する
        // ・非活性にした場合は、選択表示も解除する
        private void SetButton(bool enabled)
        {
            // Only the ten digit keys; OK and Clear are shown and hidden separately.
            CustomButton[] button = { Button0, Button1, Button2, Button3, Button4, Button5, Button6, Button7, Button8, Button9, };
            
            //全てのボタンの選択表示を解除し、ボタンを活性／非活性に設定する
            foreach (CustomButton b in button)
            {
                // Selected is cleared before Enabled is set, because the Enabled setter redraws
                // the image from both flags.
                b.Selected = false;
                b.Enabled = enabled;
            }
        }

        //ボタン表示
        private void VisibleButton(bool visible)
        {
            CustomButton[] button = { Button0, Button1, Button2, Button3, Button4, Button5, Button6, Button7, Button8, Button9, };
            foreach (CustomButton b in button)
            {
                b.Visible = visible;
            }
        }

        //チェックボックスの有効/無効を制御
        private void checkMaskOff_CheckedChanged(object sender, EventArgs e)
        {
            // A PasswordChar of '\0' turns masking off so the digits show.
            textPassword.PasswordChar = (checkMaskOff.Checked) ? '\0' : '*';
        }
        #endregion

        #region ウィンドウ移動禁止

        // ウィンドウの移動を禁止する
        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            if (m.Msg == 0x0112)
            {               // WM_SYSCOMMAND
                // The low four bits of wParam are masked off; a title-bar drag sends 0xF012, which
                // masks to 0xF010.
                if ((m.WParam.ToInt64() & 0xFFF0L) == 0xF010L)
                {           // SC_MOVE
                    // Returning without base.WndProc drops the move command, so neither the system
                    // menu nor a title-bar drag moves the window.
                    m.Result = System.IntPtr.Zero;
                    return;
                }
            }
            // それ以外は本来の処理を続行する
            base.WndProc(ref m);
        }
        #endregion
    }
}
