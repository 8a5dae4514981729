/*
 * Carries a progress bar's visibility, maximum and current value to handlers of the delegate
 * declared here; the constructor only copies its three arguments.
 */
namespace EzioDll
{
    /// <summary>
    /// 進度列變更事件
    /// </summary>
    public delegate void ProgBarChangeHandler(ProgBarChangeEventArgs e);

    /// <summary>
    /// 進度列顯示、最大值與目前值
    /// </summary>
    public class ProgBarChangeEventArgs
    {
        public ProgBarChangeEventArgs(bool visible, int max, int value)
        {
            Visible = visible;
            Max = max;
            Value = value;
        }

        public bool Visible { get; set; }
        public int Max { get; set; }
        public int Value { get; set; }
    }
}
