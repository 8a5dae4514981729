namespace EzioDll
{
    /// <summary>
    /// 印表機設定 (GallarexPrinter.Config)
    /// </summary>
    public class clsPrinterConfig
    {
    }
}
