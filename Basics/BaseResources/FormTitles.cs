namespace Brisalin.LANLEVO.PRD.Basics.BaseResources
{
    /// <summary>
    /// 画面的标题
    /// </summary>
    public static class FormTitles
    {
        public const string F_MST_0101 = "组织机构管理";
        public const string F_MST_0102_ADD = "组织机构-新建";
        public const string F_MST_0102_EDIT = "组织机构-编辑";
    }
}
