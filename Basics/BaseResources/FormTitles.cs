/*
 * Keeps the window titles of the F_MST_ screens as constants keyed by screen number, so each
 * screen, and each of its per-mode variants, reads its caption from one place.
 */
namespace Brisalin.LANLEVO.PRD.Basics.BaseResources
{
    /// <summary>
    /// 画面的标题
    /// </summary>
    public static class FormTitles
    {
        /// <summary>
        /// A number that carries _ADD, _EDIT or _COPY suffixes has one title per edit mode; each
        /// title starts with the same subject, followed by a hyphen and the mode.
        /// </summary>
        public const string F_MST_0101 = "组织机构管理";
        public const string F_MST_0102_ADD = "组织机构-新建";
        public const string F_MST_0102_EDIT = "组织机构-编辑";
        public const string F_MST_0201 = "用户管理";
        public const string F_MST_0202_ADD = "用户-新建";
        public const string F_MST_0202_EDIT = "用户-编辑";
        /// <summary>
        /// 0202 is the only number that also has a _COPY title.
        /// </summary>
        public const string F_MST_0202_COPY = "用户-复制";
        public const string F_MST_0203 = "功能权限";
        public const string F_MST_0204 = "范围权限";
        public const string F_MST_0205 = "打印工号条码";
        public const string F_MST_0211_ADD = "员工关联-新建";
        public const string F_MST_0211_EDIT = "员工关联-编辑";
        public const string F_MST_0302 = "窑车管理";
        public const string F_MST_0402 = "数据字典";
        public const string F_MST_0403 = "工种管理";
        public const string F_MST_0407 = "产品缺陷管理";
        public const string F_MST_0408 = "产品分级";
        public const string F_MST_0409 = "缺陷位置管理";
        public const string F_MST_0410 = "成型线类型管理";
        public const string F_MST_0411 = "缺陷类别管理";
        public const string F_MST_0501 = "产品档案";
        public const string F_MST_0502_ADD = "产品档案-新建";
        public const string F_MST_0502_EDIT = "产品档案-编辑";
        public const string F_MST_0601 = "温湿度管理";
        public const string F_MST_0602_ADD = "温湿度-新建";
        public const string F_MST_0602_EDIT = "温湿度-编辑";
        /// <summary>
        /// 0702 has only per-mode titles and no entry without a suffix.
        /// </summary>
        public const string F_MST_0702_ADD = "报表数据来源-新建";
        public const string F_MST_0702_EDIT = "报表数据来源-编辑";
        public const string F_MST_0801 = "商标管理";
        public const string F_MST_0901 = "缺陷扣罚管理";
        public const string F_MST_0902 = "缺陷扣除数管理";
        public const string F_MST_1001 = "半成品缺陷管理";
        public const string F_MST_1002 = "半成品缺陷位置管理";
        public const string F_MST_1101 = "工艺部门管理";
    }
}
