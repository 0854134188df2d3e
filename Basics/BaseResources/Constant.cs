/*
 * Defines shared enums for screen edit modes, service result codes and have/not-have flags, plus
 * the type codes of the data dictionary.
 */
namespace Brisalin.LANLEVO.PRD.Basics.BaseResources.Constant
{
    /// <summary>
    /// 画面的编辑模式（同义的名称取相同的值）
    /// </summary>
    public enum FormMode
    {
        /// <summary>
        /// Aliases share a value, so Enum.ToString may return any one of them, and a switch can
        /// name only one alias per value.
        /// </summary>
        New = 1,
        Add = 1,
        Create = 1,
        CreateMode = 1,
        si_New = 1,
        Modify = 2,
        Updata = 2,
        Edit = 2,
        UpdateMode = 2,
        si_Edit = 2,
        Copy = 3
    }

    /// <summary>
    /// 服务的处理结果
    /// </summary>
    public enum ServiceResultStatus
    {
        Success = 0,
        Normal = 0,
        Error = -1,
        DuplicateKeyError = -103,
        /// <summary>
        /// Shares -103 with DuplicateKeyError, so the two cannot be told apart at run time.
        /// </summary>
        IsNotEqNull = -103
    }

    /// <summary>
    /// 有无（1：有，0：无）
    /// </summary>
    public enum ValueFlag
    {
        NotHave = 0,
        Have = 1
    }

    /// <summary>
    /// 数据字典的类型
    /// </summary>
    public static class DictionaryType
    {
        /// <summary>
        /// 釉料类别
        /// </summary>
        public const string GlazeType = "TPC001";
    }
}
