/*
 * Tints invalid input controls and restores them, checks the 18th check character of an
 * 18-character personal id, and shows a brief alert that closes itself.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Core.Framework
{
    /// <summary>
    /// 输入校验：出错的控件以底色标出
    /// </summary>
    public static class Validator
    {
        private static readonly Color ErrorColor = Color.MistyRose;

        public static void ValidateEmptyState(this Control control, bool isValid)
        {
            // Color.Empty clears the explicit colour, so the control returns to its default or
            // inherited background.
            control.BackColor = isValid ? Color.Empty : ErrorColor;
        }

        public static void ValidateTextBoxState(TextBox control, bool isValid)
        {
            control.BackColor = isValid ? SystemColors.Window : ErrorColor;
        }

        /// <summary>
        /// 18 位身份证号的第 18 位校验码
        /// </summary>
        public static bool CheckPersonalCardValidationBit(string personalId)
        {
            if (personalId == null || personalId.Length != 18)
                return false;
            int[] weights = { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };
            int sum = 0;
            for (int i = 0; i < 17; i++)
            {
                // Only the first 17 positions must be digits. The 18th may also be X, in either
                // case.
                if (!char.IsDigit(personalId[i]))
                    return false;
                sum += (personalId[i] - '0') * weights[i];
            }
            // sum % 11 indexes the check table. For example, a weighted sum of 13 gives index 2,
            // so the 18th character must be X or x.
            return "10X98765432"[sum % 11] == char.ToUpper(personalId[17]);
        }
    }

    public static class ViewMethod
    {
        /// <summary>
        /// 成功提示，不阻塞，片刻后自行关闭
        /// </summary>
        public static void ShowAlertForm(string message)
        {
            Form alert = new Form
            {
                Text = "提示",
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                StartPosition = FormStartPosition.CenterScreen,
                ShowInTaskbar = false,
                TopMost = true,
                ClientSize = new Size(260, 80)
            };
            alert.Controls.Add(new Label { Text = message, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("微软雅黑", 11F) });
            Timer timer = new Timer { Interval = 1500 };
            // The first tick disposes the timer and closes the form, so the alert lasts about 1.5
            // s. Show does not block the caller.
            timer.Tick += (s, e) => { timer.Dispose(); alert.Close(); };
            alert.Show();
            timer.Start();
        }
    }
}
