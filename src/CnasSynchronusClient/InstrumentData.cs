/*
 * Base type for instrument data readers. Subclasses return every table of a source keyed by name,
 * and by default the base derives a single table's column layout from that result.
 */
using CnasSynchronousCommon;
using CnasSynchrousModel;
using System.Collections.Generic;
using System.Data;

namespace CnasSynchronusClient
{
    /// <summary>
    /// 仪器数据源的读取
    /// </summary>
    public abstract class InstrumentData
    {
        protected InstrumentDataSourceInfo dataSourceInfo;
        //args[0]：表名
        protected object[] args;

        protected InstrumentData(InstrumentDataSourceInfo dataSourceInfo, object[] args)
        {
            this.dataSourceInfo = dataSourceInfo;
            this.args = args;
        }

        protected string TableName
        {
            // Empty string when args is null, empty, or holds null at index 0.
            get { return args != null && args.Length > 0 && args[0] != null ? args[0].ToString() : ""; }
        }

        /// <summary>
        /// 读取数据源的全部表：表名 → 数据
        /// </summary>
        public abstract Dictionary<string, DataTable> GetInstrumentData();

        /// <summary>
        /// 读取 args[0] 所指表的结构（只有列）；表不存在时记录日志，返回空表
        /// </summary>
        public virtual DataTable GetInstrumentDataStruct()
        {
            DataTable dt;
            // By default every table's data is loaded and only the columns of the requested one
            // are cloned. DbInstrumentData overrides this with a zero-row query.
            if (GetInstrumentData().TryGetValue(TableName, out dt))
                return dt.Clone();
            AppLog.Error("未找到表：" + TableName);
            return new DataTable();
        }
    }
}
