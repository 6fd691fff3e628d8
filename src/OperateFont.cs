/*
 * Copies the font bytes embedded as a resource into the Windows Fonts folder and registers the
 * file under the machine-wide Fonts registry key. An existing font file counts as success without
 * checking the registry entry. Any exception during the folder, file or registry step is swallowed
 * and reported as false.
 */
using System;
using System.IO;
using Microsoft.Win32;

namespace VelraRia
{
    /// <summary>
    /// フォントを操作するクラスです。
    /// </summary>
    public class OperateFont
    {
        // フォントファイル名
        private const string FONT_FILE = "ipamjm.ttf";

        // レジストリに登録するフォント名
        private const string FONT_NAME = "IPAmj明朝 (TrueType)";

        // フォントを登録するレジストリキー
        private const string FONT_KEY = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Fonts";

        /// <summary>
        /// IPAmj明朝フォントをインストールする
        /// </summary>
        /// <returns>true=正常/false=異常</returns>
        public Boolean InstallIPAmjFont()
        {
            try
            {
                // フォントフォルダを取得
                string fontFolder = Environment.GetFolderPath(Environment.SpecialFolder.Fonts, Environment.SpecialFolderOption.DoNotVerify);
                string fontPath = Path.Combine(fontFolder, FONT_FILE);

                // インストール済みなら何もしない
                if (File.Exists(fontPath))
                {
                    return true;
                }

                // フォントファイルを書き出す
                Directory.CreateDirectory(fontFolder);
                // The file is written before the registry entry, so if the registry step then
                // fails, the file stays and later calls return true at the existence check.
                File.WriteAllBytes(fontPath, Properties.Resources.Add_Font);

                // フォントをレジストリに登録する
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(FONT_KEY))
                {
                    key.SetValue(FONT_NAME, FONT_FILE);
                }
                return true;
            }
            catch (Exception)
            {
                // 入出力エラー、アクセス権エラー
                return false;
            }
        }
    }
}
