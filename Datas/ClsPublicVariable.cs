namespace Datas
{
    /// <summary>
    /// 共通変数（using static で参照される）
    /// </summary>
    public static class ClsPublicVariable
    {
    }
}
