/*
 * A base control for a manual-run detail view. It holds the bound ManualRunModel, a DateTime and a
 * print flag. Init and Print are empty virtual methods, so the base does nothing until a subclass
 * overrides them.
 */
using System;
using System.Windows.Forms;
using BaseBussiness.Model;

namespace BaseBussiness.Forms
{
    /// <summary>
    /// 手工跑批单元的明细控件基类
    /// </summary>
    public class ManualDetailItem : UserControl
    {
        /// <summary>
        /// Starts as false, so a detail asks for printing only once a subclass or caller sets it.
        /// </summary>
        protected bool isNeedPrint = false;
        protected ManualRunModel obj;
        protected DateTime time;

        public bool IsNeedPrint
        {
            get { return isNeedPrint; }
            set { isNeedPrint = value; }
        }

        public ManualRunModel Obj
        {
            get { return obj; }
            set { obj = value; }
        }

        public DateTime Time
        {
            get { return time; }
            set { time = value; }
        }

        public virtual void Init(string memo)
        {
        }

        public virtual void Print()
        {
        }
    }
}
