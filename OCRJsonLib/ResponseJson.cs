/*
 * Reads two values out of a JSON response string and returns an empty string when parsing or
 * lookup throws.
 */
using Codeplex.Data;
using System.Runtime.CompilerServices;

namespace OCRJsonLib
{
    /// <summary>
    /// OCRJsonLibの結果処理クラス
    /// </summary>
    public class ResponseJson
    {
        public string GetLID(string JsonValue)
        {
            try
            {
                dynamic JsonObject = DynamicJson.Parse(JsonValue);
                return JsonObject.data.lid;
            }
            catch
            {
                // Callers cannot tell malformed JSON from a missing field, since both give an
                // empty string.
                return string.Empty;
            }
        }

        public string GetStatus(string JsonValue)
        {
            try
            {
                dynamic JsonObject = DynamicJson.Parse(JsonValue);
                // Only the first element of items is read; any later entries are ignored.
                return JsonObject.process_state.items[0].data;
            }
            catch
            {
                return string.Empty;
            }
        }
    }
}
