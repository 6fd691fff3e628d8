/*
 * Tests the four-digit PIN pad FormPassword and CustomButton by showing real forms and pressing
 * their controls. Find, Type and PressKey are shared with FormMNReadTests: Find looks a control up
 * by name at any depth, Type presses one digit button per character, and PressKey raises a key
 * press through reflection. The assembly attribute turns off parallel runs for the whole test
 * assembly, so only one test shows forms at a time. The tests cover which buttons show as digits
 * are entered, OK and Enter accepting exactly four digits, clearing and the mask toggle, and a
 * disabled button ignoring clicks.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// フォームは１つずつ表示する
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VelraRia.Tests
{
    public class FormPasswordTests
    {
        /// <summary>
        /// The exact message text the form is expected to show when fewer than four digits are
        /// confirmed.
        /// </summary>
        private const string MSG_４桁 = "４桁のパスワードを入力してください。";

        // 名前でコントロールを探す
        internal static T Find<T>(Form form, string name) where T : Control
        {
            // Controls.Find with true searches child controls at every depth; no match makes [0]
            // throw, and a control of another type makes the cast throw.
            return (T)form.Controls.Find(name, true)[0];
        }

        // 数字ボタンを押す
        internal static void Type(FormPassword form, string digits)
        {
            // Each character picks a button by name, e.g. "1290" presses Button1, Button2, Button9
            // and Button0 in that order.
            foreach (char digit in digits)
                Find<CustomButton>(form, "Button" + digit).PerformClick();
        }

        // テキストボックスでキーを押す
        private static void PressKey(Control control, char key)
        {
            // OnKeyPress is protected, so it is called by reflection to raise the KeyPress
            // handlers as if the key had been typed into the control.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new KeyPressEventArgs(key) });
        }

        [Fact]
        public void ButtonsTakeFourDigitsAndOkCloses()
        {
            using (FormPassword form = new FormPassword())
            {
                form.Show();
                TextBox text = Find<TextBox>(form, "textPassword");
                CustomButton clear = Find<CustomButton>(form, "buttonClear");
                CustomButton ok = Find<CustomButton>(form, "buttonOK");
                Assert.Equal("", text.Text);
                Assert.False(clear.Visible);

                // One digit shows Clear but not yet OK.
                Type(form, "1");
                Assert.True(clear.Visible);
                Assert.False(ok.Visible);

                // With four digits entered OK appears and the digit buttons hide, as Button1
                // shows.
                Type(form, "290");
                Assert.Equal("1290", text.Text);
                Assert.True(ok.Visible);
                Assert.False(Find<CustomButton>(form, "Button1").Visible);

                ok.PerformClick();
                Assert.Equal("1290", form.Password);
                // Pressing OK both stores the PIN and closes the form, leaving it disposed.
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void KeyboardEnterTakesFourDigits()
        {
            using (FormPassword form = new FormPassword())
            {
                form.Show();
                TextBox text = Find<TextBox>(form, "textPassword");
                text.Text = "5678";
                // '\r' is the Enter key, which confirms the four digits typed straight into the
                // box.
                PressKey(text, '\r');
                Assert.Equal("5678", form.Password);
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void FewerThanFourDigitsKeepTheFormOpen()
        {
            using (FormPassword form = new FormPassword())
            {
                form.Show();
                TextBox text = Find<TextBox>(form, "textPassword");
                Label message = Find<Label>(form, "labelMessage");

                text.Text = "12";
                PressKey(text, '\r');
                Assert.Equal(MSG_４桁, message.Text);
                // A short entry leaves Password empty, and the form stays open.
                Assert.Equal("", form.Password);

                // ４桁入力後に、キーボードで消した時
                message.Text = "";
                Type(form, "34");
                // Typing 34 after 12 reaches four digits and shows OK; shortening the text to
                // three afterwards checks that OK counts again instead of trusting the earlier
                // state.
                text.Text = "123";
                Find<CustomButton>(form, "buttonOK").PerformClick();
                Assert.Equal(MSG_４桁, message.Text);
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void ClearStartsOverAndMaskCanBeTurnedOff()
        {
            using (FormPassword form = new FormPassword())
            {
                form.Show();
                TextBox text = Find<TextBox>(form, "textPassword");
                CheckBox maskOff = Find<CheckBox>(form, "checkMaskOff");

                maskOff.Checked = true;
                // Unmasking sets PasswordChar to '\0', which shows the digits as typed.
                Assert.Equal('\0', text.PasswordChar);

                Type(form, "1234");
                Find<CustomButton>(form, "buttonClear").PerformClick();
                Assert.Equal("", text.Text);
                // Clear also turns the mask back on and unchecks the box, besides emptying the
                // text and restoring the digit buttons.
                Assert.Equal('*', text.PasswordChar);
                Assert.False(maskOff.Checked);
                Assert.True(Find<CustomButton>(form, "Button1").Visible);
                Assert.False(Find<CustomButton>(form, "buttonOK").Visible);
            }
        }

        [Fact]
        public void CustomButtonIgnoresClickWhileDisabled()
        {
            using (Form form = new Form())
            {
                CustomButton button = new CustomButton();
                int clicks = 0;
                button.Click += (sender, e) => clicks++;
                form.Controls.Add(button);
                form.Show();

                // While disabled, PerformClick must not raise Click; once enabled, one press gives
                // exactly one Click and leaves the button Selected.
                button.Enabled = false;
                button.PerformClick();
                Assert.Equal(0, clicks);

                button.Enabled = true;
                button.PerformClick();
                Assert.Equal(1, clicks);
                Assert.True(button.Selected);
            }
        }
    }
}
