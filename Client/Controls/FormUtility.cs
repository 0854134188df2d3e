namespace Brisalin.LANLEVO.PRD.Client.Controls
{
    /// <summary>
    /// 画面共用的处理
    /// </summary>
    public static class FormUtility
    {
    }
}
