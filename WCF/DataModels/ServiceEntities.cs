/*
 * Defines the generic request and result pair used by DoRequest. A request names its target by
 * NameSpace and Name and can carry a DataSet, one parameter object and named parameters. The
 * result returns a status and a DataSet.
 */
using System.Collections.Generic;
using System.Data;
using Brisalin.LANLEVO.PRD.Basics.BaseResources.Constant;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 服务的请求（按NameSpace与Name分派到服务器的处理）
    /// </summary>
    public class ClientRequestEntity
    {
        private readonly Dictionary<string, object> _properties = new Dictionary<string, object>();

        public string NameSpace { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// 送出的数据
        /// </summary>
        public DataSet Data { get; set; }

        /// <summary>
        /// 送出的参数
        /// </summary>
        public object Request { get; set; }

        /// <summary>
        /// 按名称的参数
        /// </summary>
        public IDictionary<string, object> Properties
        {
            // The dictionary is created with the request and has no setter, so callers add
            // parameters to it rather than replace it.
            get { return this._properties; }
        }
    }

    /// <summary>
    /// 服务的结果
    /// </summary>
    public class ServiceResultEntity
    {
        public ServiceResultStatus Status { get; set; }
        public DataSet Data { get; set; }
    }
}
