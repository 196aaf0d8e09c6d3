/*
 * Reads fields from a JSON string with DynamicJson: one method returns data.lid, the other turns
 * result and process_state into a status code.
 */
using Codeplex.Data;
using System;
using System.Web;

namespace OCRJsonLib
{
    public class Common
    {
        public string GetTicketID(String JsonValue)
        {

            dynamic values = DynamicJson.Parse(JsonValue);
            return values.data.lid;
        }
        /// <summary>
        /// Returns -1 for a FAILED result or an error state, 0 when processed, and 1 for any other
        /// state; only items[0] is checked.
        /// </summary>
        public int GetTicketStatus(String JsonValue)
        {
            int Return = 0;
            dynamic values = DynamicJson.Parse(JsonValue);

            if (values.result == "FAILED")
            {
                Return = -1;
            }
            else
            {
                if (values.data.items[0].process_state == "error")
                {
                    Return = -1;
                }
                else if (!(values.data.items[0].process_state == "processed"))
                {
                    Return = 1;
                }
            }
            return Return;
        }
    }
}
