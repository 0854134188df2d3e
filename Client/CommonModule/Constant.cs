using Mode = Brisalin.LANLEVO.PRD.Basics.BaseResources.Constant.FormMode;

namespace Brisalin.LANLEVO.PRD.Client.CommonModule
{
    /// <summary>
    /// 常量（画面模式取Basics.BaseResources.Constant.FormMode的值）
    /// </summary>
    public static class Constant
    {
        /// <summary>
        /// 画面的编辑模式
        /// </summary>
        public static class FormMode
        {
            public const Mode Add = Mode.Add;
            public const Mode Create = Mode.Create;
            public const Mode Updata = Mode.Updata;
            public const Mode Edit = Mode.Edit;
            public const Mode Copy = Mode.Copy;
            public const Mode si_New = Mode.si_New;
            public const Mode si_Edit = Mode.si_Edit;
        }
    }
}
