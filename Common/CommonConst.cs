namespace Common
{
    /// <summary>
    /// 共通定数（using static で参照される）
    /// </summary>
    public static class CommonConst
    {
    }
}
