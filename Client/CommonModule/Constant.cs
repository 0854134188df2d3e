/*
 * Re-exposes form modes, a dictionary type key and service result statuses from
 * Basics.BaseResources.Constant under Client.CommonModule.Constant, so client code can reach them
 * from its own namespace. The Mode and Status aliases keep each const line short.
 */
using Mode = Brisalin.LANLEVO.PRD.Basics.BaseResources.Constant.FormMode;
using Status = Brisalin.LANLEVO.PRD.Basics.BaseResources.Constant.ServiceResultStatus;

namespace Brisalin.LANLEVO.PRD.Client.CommonModule
{
    /// <summary>
    /// 常量（取Basics.BaseResources.Constant中的枚举值）
    /// </summary>
    public static class Constant
    {
        /// <summary>
        /// 画面的编辑模式
        /// </summary>
        public static class FormMode
        {
            /// <summary>
            /// Each const copies the enum value into every assembly that uses it when that assembly
            /// is compiled, so a change in the base FormMode takes effect only after those callers
            /// are rebuilt.
            /// </summary>
            public const Mode Add = Mode.Add;
            public const Mode Create = Mode.Create;
            public const Mode Updata = Mode.Updata;
            public const Mode Edit = Mode.Edit;
            public const Mode Copy = Mode.Copy;
            public const Mode si_New = Mode.si_New;
            public const Mode si_Edit = Mode.si_Edit;
        }

        /// <summary>
        /// 数据字典的类型
        /// </summary>
        public static class DictionaryType
        {
            /// <summary>
            /// This compiles only because the base GlazeType member is itself a const string; the
            /// client name adds an ID suffix.
            /// </summary>
            public const string GlazeTypeID = Basics.BaseResources.Constant.DictionaryType.GlazeType;
        }

        /// <summary>
        /// 服务的处理结果
        /// </summary>
        public static class ServiceResultStatus
        {
            /// <summary>
            /// These status values are copied into callers at compile time in the same way as the
            /// form modes above.
            /// </summary>
            public const Status Success = Status.Success;
            public const Status Normal = Status.Normal;
            public const Status DuplicateKeyError = Status.DuplicateKeyError;
            public const Status IsNotEqNull = Status.IsNotEqNull;
        }
    }
}
