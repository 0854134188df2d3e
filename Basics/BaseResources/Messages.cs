/*
 * Collects user-facing messages as composite format strings whose {n} slots are filled by
 * string.Format at the call site, grouped by the I, Q or W letter after MSG_CMN_.
 */
namespace Brisalin.LANLEVO.PRD.Basics.BaseResources
{
    /// <summary>
    /// 提示信息（{n}由调用处的参数替换）
    /// </summary>
    public static class Messages
    {
        /// <summary>{0}：对象，{1}：操作</summary>
        public const string MSG_CMN_I001 = "{0}{1}成功。";
        /// <summary>
        /// Messages without placeholders can be shown as they are, or passed through string.Format
        /// unchanged, since they contain no braces.
        /// </summary>
        public const string MSG_CMN_I002 = "没有符合条件的数据。";
        public const string MSG_CMN_Q001 = "数据已被修改，是否保存？";
        /// <summary>{0}：对象，{1}：操作</summary>
        public const string MSG_CMN_Q002 = "确定要对{0}进行{1}吗？";
        /// <summary>{0}：对象，{1}：操作</summary>
        public const string MSG_CMN_W001 = "{0}{1}失败。";
        /// <summary>{0}：项目名</summary>
        public const string MSG_CMN_W005 = "请输入{0}。";
        /// <summary>{0}：项目名</summary>
        public const string MSG_CMN_W006 = "{0}已存在，不能重复。";
        /// <summary>{0}：原因</summary>
        public const string MSG_CMN_W007 = "{0}。";
        public const string MSG_CMN_W012 = "数据已被他人修改，请重新读取后再操作。";
        /// <summary>{0}：对象，{1}：项目，{2}：上限</summary>
        public const string MSG_CMN_W013 = "{0}的{1}不能超过{2}。";
        public const string MSG_CMN_W020 = "请选择一条数据。";
        public const string MSG_CMN_W023 = "没有可打印的数据。";
    }
}
