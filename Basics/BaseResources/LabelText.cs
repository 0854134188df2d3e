namespace Brisalin.LANLEVO.PRD.Basics.BaseResources
{
    /// <summary>
    /// 标签的文本
    /// </summary>
    public static class LabelText
    {
    }
}
