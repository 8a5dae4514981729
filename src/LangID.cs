namespace WiFiTool
{
    /// <summary>
    /// 介面語言，數值即 Cbo_Language 的項目順序
    /// </summary>
    public enum LangID
    {
        Default = 0,
        zh_TW = 1,
        zh_CN = 2,
        ru_RU = 3
    }
}
