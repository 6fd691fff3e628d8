/*
 * Exposes two entry points for the rest of the program: one shows FormMNRead modally, the other
 * hands font installation to OperateFont and passes back its result.
 */
using System;
using System.Windows.Forms;

namespace VelraRia
{
    /// <summary>
    /// マイナンバーカード関連の機能を呼び出すためのインターフェースです。
    /// </summary>
    public class CallingInterface
    {
        /// <summary>
        /// マイナンバーカード読取フォームを表示する。
        /// </summary>
        public void ShowMyNumberCard()
        {
            FormMNRead frm = new FormMNRead();
            frm.ShowDialog();
            // ShowDialog returns only after the form closes, and a form shown this way is not
            // disposed by closing, so it is disposed here.
            frm.Dispose();
        }

        /// <summary>
        /// フォントを自動インストールする
        /// </summary>
        /// <returns>true=正常/false=異常</returns>
        public Boolean InstallFont()
        {
            OperateFont objOperateFont = new OperateFont();
            return objOperateFont.InstallIPAmjFont();
        }
    }
}
