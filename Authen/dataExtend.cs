using System;

namespace Authen
{
    /// <summary>
    /// ユーザー登録（拡張）情報。
    /// この版にはユーザー登録の仕組みが無いため、登録情報は持たない（FMain はフィールドとして持つだけで、中身は読まない）。
    /// </summary>
    public class dataExtend
    {
    }
}
