namespace EzioDll
{
    /// <summary>
    /// 連接埠種類，數值即 openport 所用的連接埠代碼
    /// </summary>
    public enum PortType
    {
        USB = 0,
        LPT1 = 1,
        LPT2 = 2
    }
}
