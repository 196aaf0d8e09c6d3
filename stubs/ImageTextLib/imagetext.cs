// Stand-in for ImageTextLib, the maker's library that reads the text a scanned JPEG carries after
// its image (DataReconciliationFunction calls ReadText). A file that ends with the JPEG end marker
// FF D9 carries no text. Otherwise its last 10 bytes hold, in decimal ASCII, the byte length of
// the UTF-8 text stored just before them (the trailer ElveTec.ImageView.GetTextLength reads).
using System.IO;
using System.Text;

namespace ImageTextLib
{
    public class imagetext
    {
        /// <summary>
        /// 画像の後ろに付けられたテキストを読み込みます。テキストが無い場合は空文字を返します。
        /// </summary>
        public string ReadText(Stream ImageData)
        {
            byte[] endCode = new byte[2];
            ImageData.Seek(-2, SeekOrigin.End);
            ImageData.Read(endCode, 0, endCode.Length);
            if (endCode[0] == 0xFF && endCode[1] == 0xD9)
            {
                return string.Empty;
            }

            byte[] lengthCode = new byte[10];
            ImageData.Seek(-lengthCode.Length, SeekOrigin.End);
            ImageData.Read(lengthCode, 0, lengthCode.Length);
            long length;
            if (!long.TryParse(Encoding.ASCII.GetString(lengthCode), out length) || length <= 0)
            {
                return string.Empty;
            }

            byte[] text = new byte[length];
            ImageData.Seek(-(lengthCode.Length + length), SeekOrigin.End);
            int read = ImageData.Read(text, 0, text.Length);
            return Encoding.UTF8.GetString(text, 0, read);
        }
    }
}
