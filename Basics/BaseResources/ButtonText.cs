/*
 * Holds the Chinese captions shown on buttons as compile-time constants, grouped under the BTN_
 * and TSBTN_ prefixes, so that screens share one wording for each action.
 */
namespace Brisalin.LANLEVO.PRD.Basics.BaseResources
{
    /// <summary>
    /// 按钮的文本
    /// </summary>
    public static class ButtonText
    {
        /// <summary>
        /// Because these are const, each value is copied into every assembly that uses it, so
        /// changing a caption means rebuilding those assemblies.
        /// </summary>
        public const string BTN_AFTERPAGE = "下一页";
        public const string BTN_CANCEL = "取消";
        public const string BTN_CLEARCONDITION = "清空条件";
        public const string BTN_CLOSE = "关闭";
        public const string BTN_DELETE = "删除";
        public const string BTN_PREVIOUSPAGE = "上一页";
        public const string BTN_PRINT = "打印";
        public const string BTN_RESETPAGE = "重新生成";
        public const string BTN_SAVE = "保存";
        public const string BTN_SAVEIMAGE = "保存图片";
        public const string BTN_SEARCH = "查询";
        public const string BTN_UPLOAD = "上传";
        public const string TSBTN_ADAPTIVE = "自适应列宽";
        public const string TSBTN_ADD = "新建";
        public const string TSBTN_ATTACHMENT = "附件";
        public const string TSBTN_CLOSE = "关闭";
        public const string TSBTN_EDIT = "编辑";
        public const string TSBTN_FUNCTIONRIGHT = "功能权限";
        public const string TSBTN_PRINTUSERCODE = "打印工号条码";
        public const string TSBTN_PURVIEWRIGHT = "范围权限";
        public const string TSBTN_RESETPASSWORD = "重置密码";
        public const string TSBTN_UNLOCK = "解锁";
    }
}
