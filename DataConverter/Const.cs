/*
 * Holds the message-box caption text and an integer version constant.
 */
using System.Windows.Forms;

namespace DataConverter
{
    public class Const
    {
        public const string APP_TITLE = "アタック";
        public const int VERSION = 101;
    }
}
