/*
 * Example entry point that creates one CallingInterface, prints what InstallFont returns to the
 * console, then opens the card reading form on this STA thread.
 */
using System;
using VelraRia;

namespace VelraRia.Example
{
    /// <summary>
    /// VelraRia を呼び出す例です。
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            CallingInterface callingInterface = new CallingInterface();

            // フォントをインストールし、結果を表示する
            Console.WriteLine(callingInterface.InstallFont());

            // マイナンバーカード読取フォームを表示する
            callingInterface.ShowMyNumberCard();
        }
    }
}
