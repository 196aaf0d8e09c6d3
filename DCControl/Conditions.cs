namespace DCControl
{
    /// <summary>
    /// 判定条件
    /// </summary>
    public enum Conditions
    {
        /// <summary>
        /// 一致（正規表現）
        /// </summary>
        EQ,
        /// <summary>
        /// 不一致（正規表現）
        /// </summary>
        NOT,
        /// <summary>
        /// より小さい
        /// </summary>
        LT,
        /// <summary>
        /// 以下
        /// </summary>
        LE,
        /// <summary>
        /// より大きい
        /// </summary>
        GT,
        /// <summary>
        /// 以上
        /// </summary>
        GE,
    }
}
