using System;
using System.Text;

namespace Core.Framework
{
    /// <summary>
    /// 金额格式化与大写
    /// </summary>
    public static class Convert
    {
        /// <summary>
        /// 千分位、两位小数；headline 为票面合计金额，前加￥；isNegative 时前加负号
        /// </summary>
        public static string FormatNum(decimal money, bool headline = false, bool isNegative = false)
        {
            string text = Math.Abs(money).ToString("#,##0.00");
            if (isNegative)
                text = "-" + text;
            return headline ? "￥" + text : text;
        }

        public static string FormatNum(double money, bool headline = false, bool isNegative = false)
        {
            return FormatNum(System.Convert.ToDecimal(money), headline, isNegative);
        }

        /// <summary>
        /// 人民币大写金额，如 1234.5 → 壹仟贰佰叁拾肆元伍角整
        /// </summary>
        public static string ToCapital(decimal money)
        {
            decimal value = Math.Round(Math.Abs(money), 2, MidpointRounding.AwayFromZero);
            long yuan = (long)Math.Truncate(value);
            int cents = (int)((value - yuan) * 100);
            long[] parts = { yuan / 100000000, yuan / 10000 % 10000, yuan % 10000 };
            string[] names = { "亿", "万", "" };
            string result = "";
            bool needZero = false;
            for (int i = 0; i < parts.Length; i++)
            {
                if (parts[i] == 0)
                {
                    needZero = result != "";
                    continue;
                }
                if (result != "" && (needZero || parts[i] < 1000))
                    result += "零";
                result += Section((int)parts[i]) + names[i];
                needZero = false;
            }
            if (yuan > 0)
                result += "元";
            if (cents == 0)
                result = (yuan == 0 ? "零元" : result) + "整";
            else
            {
                if (cents / 10 > 0)
                    result += Digits[cents / 10] + "角";
                else if (yuan > 0)
                    result += "零";
                result += cents % 10 > 0 ? Digits[cents % 10] + "分" : "整";
            }
            return money < 0 ? "负" + result : result;
        }

        private const string Digits = "零壹贰叁肆伍陆柒捌玖";

        private static string Section(int n)
        {
            string[] units = { "", "拾", "佰", "仟" };
            StringBuilder sb = new StringBuilder();
            bool zero = false;
            for (int pos = 3, div = 1000; pos >= 0; pos--, div /= 10)
            {
                int d = n / div % 10;
                if (d == 0)
                {
                    zero = sb.Length > 0;
                    continue;
                }
                if (zero)
                    sb.Append('零');
                zero = false;
                sb.Append(Digits[d]).Append(units[pos]);
            }
            return sb.ToString();
        }

        public static decimal RoundDecimal(this decimal value, int decimals)
        {
            return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
        }
    }
}
