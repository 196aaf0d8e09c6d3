namespace DCControl
{
    /// <summary>
    /// カラム型
    /// </summary>
    public enum DataType
    {
        /// <summary>
        /// 文字列（変換テーブルで変換）
        /// </summary>
        STRING,
        /// <summary>
        /// 日付
        /// </summary>
        DATETIME,
        /// <summary>
        /// 金額
        /// </summary>
        MONEY,
    }
}
