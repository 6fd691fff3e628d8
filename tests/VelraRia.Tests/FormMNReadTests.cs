/*
 * Drives the real card reading form end to end against a card described in a temporary text file
 * whose path goes into STUB_CARD. Read starts a WinForms timer, then calls ShowMyNumberCard; on
 * each tick it clicks Read, types the PIN into FormPassword, records the six shown texts and,
 * after the last round, closes the form. The tests then compare those texts with the card file,
 * check the messages for a wrong PIN, a missing card and no reader, and check where the PIN pad
 * opens.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace VelraRia.Tests
{
    /// <summary>
    /// stubs/winscard のカードを、CallingInterface.ShowMyNumberCard() で表示したフォームから読み取る。
    /// </summary>
    public class FormMNReadTests : IDisposable
    {
        /// <summary>
        /// The order fixes the column layout of each recorded row: the five values first, then the
        /// message label at index 5.
        /// </summary>
        private static readonly string[] VALUES = { "textNumber", "textName", "textAddress", "textBirth", "textSex", "labelMessage" };

        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own card file, which
        /// Dispose deletes.
        /// </summary>
        private readonly string card = Path.GetTempFileName();

        // 読取ボタンを押した時の FormPassword の位置
        private Rectangle padBounds;

        public FormMNReadTests()
        {
            // READ BINARY １回（256 バイト）では読み切れない長さの住所
            string address = "北海道札幌市中央区北一条西二丁目" + string.Concat(Enumerable.Repeat("架空町", 20)) + "１番地";
            // Written as UTF-8 without a BOM; the name includes a character outside the Basic
            // Multilingual Plane.
            File.WriteAllText(card, "pin=4321\nnumber=987654321098\nname=齋藤　𠮷男\naddress=" + address + "\nbirth=19700101\nsex=1\n", new UTF8Encoding(false));
            Environment.SetEnvironmentVariable("STUB_CARD", card);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("STUB_CARD", null);
            Environment.SetEnvironmentVariable("STUB_TABLET_DEVICES", null);
            File.Delete(card);
        }

        // 読取フォームを表示し、暗証番号ごとに読取ボタンを押して（null なら暗証番号を入力せずに）、表示された値を返す
        private List<string[]> Read(params string[] pins)
        {
            List<string[]> shown = new List<string[]>();
            bool clicked = false, entered = false, done = false;
            int ticks = 0;
            // A WinForms timer raises Tick only while a message loop runs, so all of the driving
            // happens inside the ShowMyNumberCard call below.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                FormMNRead form = Application.OpenForms.OfType<FormMNRead>().FirstOrDefault();
                FormPassword pad = Application.OpenForms.OfType<FormPassword>().FirstOrDefault();
                // 300 ticks at 100 ms is about 30 seconds; after that every open form is closed,
                // newest first, on each tick, and the count check after the call then fails the
                // test.
                if (++ticks > 300)
                {
                    // 進まない時は、閉じるまで全て閉じ続ける
                    foreach (Form open in Application.OpenForms.Cast<Form>().Reverse().ToList())
                        open.Close();
                }
                else if (form == null || !form.Visible)
                {
                }
                else if (!clicked)
                {
                    clicked = true;
                    // BeginInvoke queues the click so this tick can return. The click handler then
                    // blocks in the PIN dialog, whose own loop keeps firing ticks, and done
                    // becomes true only after the handler returns.
                    form.BeginInvoke(new Action(() => { FormPasswordTests.Find<Button>(form, "buttonRead").PerformClick(); done = true; }));
                }
                else if (pad != null && pad.Visible && !entered)
                {
                    entered = true;
                    padBounds = pad.Bounds;
                    // pins[shown.Count] picks the PIN for the current round; a null PIN is only
                    // usable when the pad never opens, because Type would throw on it.
                    FormPasswordTests.Type(pad, pins[shown.Count]);
                    FormPasswordTests.Find<CustomButton>(pad, "buttonOK").PerformClick();
                }
                else if (done)
                {
                    shown.Add(VALUES.Select(name => FormPasswordTests.Find<Control>(form, name).Text).ToArray());
                    // Clearing the flags lets the next tick press Read again for the next PIN.
                    clicked = entered = done = false;
                    if (shown.Count == pins.Length)
                    {
                        timer.Stop();
                        form.Close();
                    }
                }
            };
            timer.Start();
            new CallingInterface().ShowMyNumberCard();
            timer.Dispose();
            Assert.Equal(pins.Length, shown.Count);
            return shown;
        }

        [Fact]
        public void GoodPinShowsTheCardsValues()
        {
            string[] shown = Read("4321")[0];
            // Index 3 is the address line written in the constructor.
            string address = File.ReadAllLines(card)[3].Substring("address=".Length);
            // Sex "1" is expected as 男, and the message label empty after a good read.
            Assert.Equal(new[] { "987654321098", "齋藤　𠮷男", address, "19700101", "男", "" }, shown);
        }

        [Fact]
        public void WrongPinShowsItsMessageAndReadCanBePressedAgain()
        {
            // The first round uses a wrong PIN and the second the right one, so the second row
            // shows that the form still reads after an error.
            List<string[]> shown = Read("1111", "4321");
            Assert.Equal(new[] { "", "", "", "", "", "暗証番号が違います" }, shown[0]);
            Assert.Equal("987654321098", shown[1][0]);
            Assert.Equal("", shown[1][5]);
        }

        [Fact]
        public void NoCardAndNoReaderShowTheirMessages()
        {
            // A path that does not exist is expected to mean no card, and an unset variable no
            // reader; neither case opens the PIN pad.
            Environment.SetEnvironmentVariable("STUB_CARD", card + ".missing");
            Assert.Equal("マイナンバーカードを正しく置いて下さい", Read((string)null)[0][5]);

            Environment.SetEnvironmentVariable("STUB_CARD", null);
            Assert.Equal("端末が見つかりません", Read((string)null)[0][5]);
        }

        [Fact]
        public void PinPadOpensOnTheSecondScreenWithATouchPanel()
        {
            // Indexing the second screen needs at least two screens attached.
            Rectangle second = Screen.AllScreens[1].Bounds;
            Environment.SetEnvironmentVariable("STUB_TABLET_DEVICES", "1");
            Read("4321");
            // A tolerance of ±1 pixel allows for the integer halving in the centring arithmetic.
            Assert.InRange(padBounds.X + padBounds.Width / 2 - (second.X + second.Width / 2), -1, 1);
            Assert.InRange(padBounds.Y + padBounds.Height / 2 - (second.Y + second.Height / 2), -1, 1);
        }
    }
}
