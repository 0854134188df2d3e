namespace Brisalin.LANLEVO.PRD.Basics.BaseModel
{
    /// <summary>
    /// 保存的结果（与各画面的结果代码一致：2 成功，1 重复）
    /// </summary>
    public enum SaveResultStatus
    {
        Duplicate = 1,
        Success = 2
    }

    /// <summary>
    /// 正常标识
    /// </summary>
    public enum ValueFlagFlag
    {
        Disabled = 0,
        Normal = 1
    }
}
