// 代替系统服务器的进程内替身：共通服务。
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    /// <summary>
    /// 共通服务
    /// </summary>
    public partial class CommonModuleServer : ICommonModuleService
    {
        private readonly ServerData _data;

        public CommonModuleServer(ServerData data)
        {
            this._data = data;
        }
    }
}
