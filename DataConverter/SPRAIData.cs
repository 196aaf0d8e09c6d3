namespace DataConverter
{
    /// <summary>
    /// 取り込み時の仕訳データ（行のtagに保持する元の値）
    /// </summary>
    public class SPRAIData
    {
        /// <summary>日付</summary>
        public string hiduke = string.Empty;
        /// <summary>金額</summary>
        public string kinngaku = string.Empty;
        /// <summary>会社名</summary>
        public string kaisyamei = string.Empty;
        /// <summary>摘要</summary>
        public string tekiyou = string.Empty;
        /// <summary>科目名(借方)</summary>
        public string karikatakamoku = string.Empty;
        /// <summary>補助(借方)</summary>
        public string karikatahojo = string.Empty;
        /// <summary>部門(借方)</summary>
        public string karikatabumon = string.Empty;
        /// <summary>税区分(借方)</summary>
        public string karikatazeikubun = string.Empty;
        /// <summary>科目名(貸方)</summary>
        public string kasikatakamoku = string.Empty;
        /// <summary>補助(貸方)</summary>
        public string kasikatahojo = string.Empty;
        /// <summary>部門(貸方)</summary>
        public string kasikatabumon = string.Empty;
        /// <summary>税区分(貸方)</summary>
        public string kasikatazeikubun = string.Empty;
    }
}
