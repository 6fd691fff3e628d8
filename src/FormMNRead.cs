/*
 * Reads the card's personal number and four basic attributes through the Windows PC/SC API and
 * shows them in the read-only boxes. A Read click clears the boxes, runs ReadCard and turns its
 * EnumErrorMsg into the red message line. ReadCard opens a context, takes the first reader,
 * connects, selects the application and asks for the PIN with FormPassword. It then verifies the
 * PIN, reads two elementary files with ReadFile and splits their TLV contents with ReadTlv. Every
 * APDU goes through Transmit, which returns the two-byte status word, and the finally block
 * releases the card and context on every way out of ReadCard.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace VelraRia
{
    /// <summary>
    /// マイナンバーカードを読み取るフォームです。
    /// </summary>
    /// <remarks>
    /// カードの券面事項入力補助APから、個人番号と基本４情報（氏名、住所、生年月日、性別）を読み取って表示します。
    /// </remarks>
    public partial class FormMNRead : FormMNBasis
    {
        /// <summary>
        /// マイナンバーカード読取フォーム
        /// </summary>
        public FormMNRead()
        {
            InitializeComponent();
        }

        #region PC/SC

        /// <summary>
        /// Standard winscard values: user scope for the context, shared access to the reader, the
        /// T=1 protocol, and no reset or eject on disconnect.
        /// </summary>
        private const uint SCARD_SCOPE_USER = 0;
        private const uint SCARD_SHARE_SHARED = 2;
        private const uint SCARD_PROTOCOL_T1 = 2;
        private const uint SCARD_LEAVE_CARD = 0;
        private const int SCARD_S_SUCCESS = 0;

        // 正常終了のステータスワード（90 00）
        private const int SW_SUCCESS = 0x9000;

        // READ BINARY で１回に読み取れる最大長
        private const int READ_MAX = 256;

        /// <summary>
        /// Sequential layout keeps the field order of the native send header passed by reference to
        /// SCardTransmit; Transmit fills cbPciLength with this struct's marshalled size.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct SCARD_IO_REQUEST
        {
            public uint dwProtocol;
            public uint cbPciLength;
        }

        [DllImport("winscard.dll")]
        private static extern int SCardEstablishContext(uint dwScope, IntPtr pvReserved1, IntPtr pvReserved2, out IntPtr phContext);

        /// <summary>
        /// The wide entry point fills the buffer with UTF-16 text while pcchReaders counts
        /// characters, so GetFirstReader allocates twice that many bytes.
        /// </summary>
        [DllImport("winscard.dll", EntryPoint = "SCardListReadersW", CharSet = CharSet.Unicode)]
        private static extern int SCardListReaders(IntPtr hContext, string mszGroups, [Out] byte[] mszReaders, ref uint pcchReaders);

        [DllImport("winscard.dll", EntryPoint = "SCardConnectW", CharSet = CharSet.Unicode)]
        private static extern int SCardConnect(IntPtr hContext, string szReader, uint dwShareMode, uint dwPreferredProtocols, out IntPtr phCard, out uint pdwActiveProtocol);

        /// <summary>
        /// pioRecvPci is always passed as IntPtr.Zero, and pcbRecvLength goes in as the buffer size
        /// and comes back as the number of bytes received.
        /// </summary>
        [DllImport("winscard.dll")]
        private static extern int SCardTransmit(IntPtr hCard, ref SCARD_IO_REQUEST pioSendPci, byte[] pbSendBuffer, uint cbSendLength, IntPtr pioRecvPci, [Out] byte[] pbRecvBuffer, ref uint pcbRecvLength);

        [DllImport("winscard.dll")]
        private static extern int SCardDisconnect(IntPtr hCard, uint dwDisposition);

        [DllImport("winscard.dll")]
        private static extern int SCardReleaseContext(IntPtr hContext);

        #endregion

        #region コマンド

        // SELECT FILE 券面事項入力補助AP
        private static readonly byte[] APDU_SELECT_AP = { 0x00, 0xA4, 0x04, 0x0C, 0x0A, 0xD3, 0x92, 0x10, 0x00, 0x31, 0x00, 0x01, 0x01, 0x04, 0x08 };

        // SELECT FILE 券面事項入力補助用暗証番号
        private static readonly byte[] APDU_SELECT_PIN = { 0x00, 0xA4, 0x02, 0x0C, 0x02, 0x00, 0x11 };

        // SELECT FILE 個人番号
        private static readonly byte[] APDU_SELECT_NUMBER = { 0x00, 0xA4, 0x02, 0x0C, 0x02, 0x00, 0x01 };

        // SELECT FILE 基本４情報
        private static readonly byte[] APDU_SELECT_BASIC = { 0x00, 0xA4, 0x02, 0x0C, 0x02, 0x00, 0x02 };

        #endregion

        #region イベント

        // 読取ボタン押下
        private void buttonRead_Click(object sender, EventArgs e)
        {
            // 前回の表示をクリア
            textNumber.Text = string.Empty;
            // All boxes are cleared first, and ReadCard assigns them only after both files were
            // read, so any error code leaves every box empty.
            textName.Text = string.Empty;
            textAddress.Text = string.Empty;
            textBirth.Text = string.Empty;
            textSex.Text = string.Empty;

            EnumErrorMsg result = ReadCard();
            // A successful read maps to an empty string, which clears the message from an earlier
            // failed attempt.
            labelMessage.Text = GetErrorMessage(result);
        }

        #endregion

        #region 共通処理

        // カードを読み取り、読み取った値を表示する
        private EnumErrorMsg ReadCard()
        {
            // Both handles start at zero so the finally block can tell which resources were
            // actually opened before an early return.
            IntPtr hContext = IntPtr.Zero;
            IntPtr hCard = IntPtr.Zero;
            byte[] data;
            try
            {
                // 端末を探す
                if (SCardEstablishContext(SCARD_SCOPE_USER, IntPtr.Zero, IntPtr.Zero, out hContext) != SCARD_S_SUCCESS)
                    return EnumErrorMsg.端末なし;
                // An empty reader list yields an empty or null name, and both are treated as
                // having no reader.
                string reader = GetFirstReader(hContext);
                if (string.IsNullOrEmpty(reader))
                    return EnumErrorMsg.端末なし;

                // カードに接続
                uint protocol;
                if (SCardConnect(hContext, reader, SCARD_SHARE_SHARED, SCARD_PROTOCOL_T1, out hCard, out protocol) != SCARD_S_SUCCESS)
                    return EnumErrorMsg.カードなし;

                // 券面事項入力補助APを選択
                if (Transmit(hCard, APDU_SELECT_AP, out data) != SW_SUCCESS)
                    return EnumErrorMsg.認証エラー;

                // 暗証番号を入力して照合する（00 20 00 80 04 + 暗証番号）
                string password = InputPassword();
                if (Transmit(hCard, APDU_SELECT_PIN, out data) != SW_SUCCESS)
                    return EnumErrorMsg.認証エラー;
                // For PIN "4321" the command is 00 20 00 80 04 34 33 32 31: the header, the length
                // 4 as Lc, then the ASCII byte of each digit.
                List<byte> verify = new List<byte> { 0x00, 0x20, 0x00, 0x80, (byte)password.Length };
                verify.AddRange(Encoding.ASCII.GetBytes(password));
                int sw = Transmit(hCard, verify.ToArray(), out data);
                // For example status 0x63C2 masks to 0x63C0 and is reported as a wrong PIN; a
                // failed transmit returns -1, masks to 0xFFF0 and falls through to the generic
                // authentication error.
                if ((sw & 0xFFF0) == 0x63C0)  // 63 Cx：残り回数 x
                    return EnumErrorMsg.暗証番号エラー;
                if (sw != SW_SUCCESS)
                    return EnumErrorMsg.認証エラー;

                // 個人番号、基本４情報を読み取る
                byte[] number = ReadFile(hCard, APDU_SELECT_NUMBER);
                byte[] basic = ReadFile(hCard, APDU_SELECT_BASIC);
                // A null from either ReadFile call means a select or read failed, so nothing is
                // parsed or shown.
                if (number == null || basic == null)
                    return EnumErrorMsg.認証エラー;

                // 個人番号（FF40）
                int pos = 0, start, length;
                // Only the header of the outer TLV is parsed; its value bytes, decoded as ASCII,
                // are the number text.
                ReadTlv(number, ref pos, out start, out length);
                textNumber.Text = Encoding.ASCII.GetString(number, start, length);

                // 基本４情報（FF20）の中の DF21 ヘッダー、DF22 氏名、DF23 住所、DF24 生年月日、DF25 性別
                pos = 0;
                ReadTlv(basic, ref pos, out start, out length);
                // end marks the close of the outer value; each pass of the loop reads one nested
                // TLV, and pos always moves forward by at least its header, so the loop ends at
                // end.
                int end = start + length;
                pos = start;
                while (pos < end)
                {
                    int tag = ReadTlv(basic, ref pos, out start, out length);
                    // Every nested value is decoded as UTF-8, including tags the switch then
                    // ignores, such as DF21.
                    string value = Encoding.UTF8.GetString(basic, start, length);
                    switch (tag)
                    {
                        case 0xDF22: textName.Text = value; break;
                        case 0xDF23: textAddress.Text = value; break;
                        case 0xDF24: textBirth.Text = value; break;
                        // Only "1" and "2" are mapped to a sex label; any other value is shown as
                        // stored.
                        case 0xDF25: textSex.Text = (value == "1") ? "男" : (value == "2") ? "女" : value; break;
                    }
                }
                return EnumErrorMsg.正常;
            }
            finally
            {
                // カードを切断し、コンテキストを解放する
                if (hCard != IntPtr.Zero)
                    SCardDisconnect(hCard, SCARD_LEAVE_CARD);
                // The card handle is disconnected before the context it was opened under is
                // released.
                if (hContext != IntPtr.Zero)
                    SCardReleaseContext(hContext);
            }
        }

        // 最初の端末名を取得する（端末がない時は null）
        private static string GetFirstReader(IntPtr hContext)
        {
            // The first call passes no buffer and only asks for the needed size in characters; the
            // second call fills the buffer.
            uint length = 0;
            if (SCardListReaders(hContext, null, null, ref length) != SCARD_S_SUCCESS)
                return null;
            byte[] readers = new byte[length * 2];
            if (SCardListReaders(hContext, null, readers, ref length) != SCARD_S_SUCCESS)
                return null;
            // 端末名は \0 区切りで並ぶ
            return Encoding.Unicode.GetString(readers).Split('\0')[0];
        }

        // 暗証番号入力フォームを表示し、入力された暗証番号を取得する
        private string InputPassword()
        {
            using (FormPassword frm = new FormPassword())
            {
                // タッチパネルの外部モニタ（お客様側）があれば、その中央に表示する
                if (IsUseSubDisplay() && IsTouchScreenDevice())
                {
                    // Both checks must pass before the second screen is indexed. Example: a
                    // 1920x1080 screen at X=1920 and a 400x300 dialog give X = 1920 + (1920-400)/2
                    // = 2680 and Y = (1080-300)/2 = 390.
                    Rectangle area = Screen.AllScreens[1].Bounds;
                    frm.StartPosition = FormStartPosition.Manual;
                    frm.Location = new Point(area.X + (area.Width - frm.Width) / 2, area.Y + (area.Height - frm.Height) / 2);
                }
                // ShowDialog blocks until the dialog closes; Password is read inside the using
                // block before the form is disposed.
                frm.ShowDialog(this);
                return frm.Password;
            }
        }

        // APDU を送信し、ステータスワードを返す（送信に失敗した時は -1）
        private static int Transmit(IntPtr hCard, byte[] command, out byte[] data)
        {
            SCARD_IO_REQUEST pci = new SCARD_IO_REQUEST { dwProtocol = SCARD_PROTOCOL_T1, cbPciLength = (uint)Marshal.SizeOf(typeof(SCARD_IO_REQUEST)) };
            // 258 bytes: up to READ_MAX data bytes plus the two status bytes that always end a
            // response.
            byte[] response = new byte[READ_MAX + 2];
            uint responseLength = (uint)response.Length;
            // data is set to an empty array first, so callers never see null even when -1 is
            // returned.
            data = new byte[0];
            if (SCardTransmit(hCard, ref pci, command, (uint)command.Length, IntPtr.Zero, response, ref responseLength) != SCARD_S_SUCCESS || responseLength < 2)
                return -1;
            data = new byte[responseLength - 2];
            Array.Copy(response, data, data.Length);
            // The last two bytes form the status word, e.g. a response ending in 90 00 gives
            // 0x9000; data holds everything before them.
            return (response[responseLength - 2] << 8) | response[responseLength - 1];
        }

        // EF を選択し、先頭の TLV 全体を READ BINARY で読み取る（失敗した時は null）
        private static byte[] ReadFile(IntPtr hCard, byte[] select)
        {
            byte[] data;
            if (Transmit(hCard, select, out data) != SW_SUCCESS)
                return null;

            // １回で読み切れない時は、オフセットを進めて続きを読み取る
            List<byte> file = new List<byte>();
            // total starts at READ_MAX only so that the first read asks for 256 bytes; after each
            // chunk it is replaced by the real size of the first TLV.
            int total = READ_MAX;
            while (file.Count < total)
            {
                int le = Math.Min(total - file.Count, READ_MAX);
                // P1 and P2 carry the offset as high and low byte, e.g. offset 256 gives 01 00; an
                // Le of 256 casts to 0x00, which short APDUs read as 256.
                byte[] command = { 0x00, 0xB0, (byte)(file.Count >> 8), (byte)file.Count, (byte)le };
                if (Transmit(hCard, command, out data) != SW_SUCCESS || data.Length == 0)
                    return null;
                file.AddRange(data);

                // 全体の長さは先頭の TLV から求める
                int pos = 0, start, length;
                // ReadTlv only parses the header and moves pos past the value without indexing it,
                // so it works on a buffer that still lacks most of the value. Example: header FF
                // 20 82 01 2C gives length 300 and pos 305; after the first 256 bytes, a second
                // read of 49 bytes finishes the file.
                ReadTlv(file.ToArray(), ref pos, out start, out length);
                total = pos;
            }
            // If the card returns more bytes than asked, the loop still stops and the extra bytes
            // stay after the first TLV, where callers do not look.
            return file.ToArray();
        }

        // TLV を１つ読み取り、タグを返す（pos は次の TLV に進む）
        private static int ReadTlv(byte[] buffer, ref int pos, out int start, out int length)
        {
            // タグ：下位５ビットが全て１なら２バイト
            int tag = buffer[pos++];
            // Example: 0xDF has its low five bits all set, so the next byte joins it and DF 22
            // becomes tag 0xDF22; tags are never longer than two bytes here.
            if ((tag & 0x1F) == 0x1F)
                tag = (tag << 8) | buffer[pos++];

            // 長さ：0x81、0x82 は続く１、２バイトが長さ
            length = buffer[pos++];
            // Example: 82 01 2C gives count 2 and length 0x012C = 300; a first length byte up to
            // 0x80 is taken as the length itself.
            if (length > 0x80)
            {
                int count = length & 0x7F;
                length = 0;
                while (count-- > 0)
                    length = (length << 8) | buffer[pos++];
            }
            // start points at the first value byte, and pos lands just after the value, at the
            // next TLV.
            start = pos;
            pos += length;
            return tag;
        }

        // エラーメッセージを取得する
        private static string GetErrorMessage(EnumErrorMsg error)
        {
            // 正常 and any value without a case fall to the default empty string.
            switch (error)
            {
                case EnumErrorMsg.端末なし: return MSG_端末なし;
                case EnumErrorMsg.カードなし: return MSG_カードなし;
                case EnumErrorMsg.暗証番号エラー: return MSG_暗証番号エラー;
                case EnumErrorMsg.認証エラー: return MSG_認証エラー;
                default: return string.Empty;
            }
        }

        #endregion
    }
}
