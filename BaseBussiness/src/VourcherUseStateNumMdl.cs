/*
 * Plain holder pairing a numeric state with its display name, a kind string and a count, each
 * through a get/set property; nothing here ties StateName to State.
 */
namespace com.calvelia.basebusiness .model
{
    public class VourcherUseStateNumMdl
    {
        private int state;
        private string stateName;
        private string kind;
        private int num;

        public int State
        {
            get { return state; }
            set { state = value; }
        }
        public string StateName
        {
            get { return stateName; }
            set { stateName = value; }
        }
        public string Kind
        {
            get { return kind; }
            set { kind = value; }
        }
        public int Num
        {
            get { return num; }
            set { num = value; }
        }
    }
}
