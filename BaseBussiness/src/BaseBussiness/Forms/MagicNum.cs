/*
 * Gives names to integer ids; each member's value is the number in its name, so casting a member
 * to int returns that number.
 */
namespace BaseBussiness.Forms
{
    /// <summary>
    /// 盈余分配页签与定期科目用到的编号
    /// </summary>
    public enum MagicNum
    {
        SubjectId47 = 47,
        SubjectId48 = 48,
        SubjectId49 = 49,
        SubjectId50 = 50,
        SubjectId51 = 51,
        SubjectId52 = 52,
        SubjectId142 = 142,
        SubjectId143 = 143,
        SubjectId144 = 144,
        SubjectId145 = 145,
        SubjectId146 = 146,
        MagicNum999 = 999
    }
}
