/*
 * Shows error text in a modal OK box with the stop icon and AppState.productName as its caption,
 * returning once the box is closed.
 */
using System.Windows.Forms;

namespace EditTwitter
{
    enum MessageKind
    {
        Stop
    }
    class ErrorNotifier
    {
        /// <summary>
        /// エラーの内容を停止アイコン付きのメッセージボックスで表示します。
        /// </summary>
        public static void Message(string text, MessageKind kind)
        {
            MessageBox.Show(text, AppState.productName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }
    }
}
