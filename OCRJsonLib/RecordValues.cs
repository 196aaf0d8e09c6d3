/*
 * Groups the tag values of one record in a list that starts empty.
 */
using System.Collections.Generic;
using System.Web;

namespace OCRJsonLib
{
    /// <summary>
    /// 帳票値クラス
    /// </summary>
    public class RecordValues
    {
        public List<RecordItemValues> Record = new List<RecordItemValues>();
    }
}
