namespace Core.Model
{
    /// <summary>
    /// 功能开关编号（switches.Id）
    /// </summary>
    public static class SwitchCode
    {
        /// <summary>
        /// 股金按笔存取（与开关 106 同义）
        /// </summary>
        public const int Net_jieru = 106;
    }

    /// <summary>
    /// 股金科目（second_subject.Id）
    /// </summary>
    public enum SubjectCode
    {
        IFSHAREFSR = 12,
        IFSHAREGR = 131
    }
}
