// 代替系统服务器的进程内替身：生产管理服务。
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    /// <summary>
    /// 生产管理服务
    /// </summary>
    public partial class PCModuleServer : IPCModuleService
    {
        private readonly ServerData _data;

        public PCModuleServer(ServerData data)
        {
            this._data = data;
        }
    }
}
