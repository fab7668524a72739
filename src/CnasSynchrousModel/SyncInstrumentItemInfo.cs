/*
 * Models one configured instrument sync item: its source, the table pairs mapping source to CNAS
 * target, the target database, condition mappings and a source filter. ToString returns
 * InstrumentName, which list controls display for the item.
 */
using System.Collections.Generic;

namespace CnasSynchrousModel
{
    /// <summary>
    /// 仪器同步项：数据源、表映射、CNAS目标库、固定值映射和来源数据过滤
    /// </summary>
    public class SyncInstrumentItemInfo
    {
        //仪器名称（主界面列表显示）
        public string InstrumentName { get; set; }
        //仪器数据源
        public InstrumentDataSourceInfo SyncInstrumentDSInfo { get; set; }
        //来源表与CNAS目标表的映射
        public List<SyncParamasInfo> LstSyncPramas { get; set; }
        //CNAS目标库，与数据源同样读取
        public InstrumentDataSourceInfo SyncTargetDBInfo { get; set; }
        //CNAS条件映射
        public List<CnasConditionMapValue> lstFixedValue { get; set; }
        //来源数据过滤
        public SourceDataFilter SourceFilter { get; set; }

        public override string ToString()
        {
            return InstrumentName;
        }
    }

    /// <summary>
    /// 来源表与目标表
    /// </summary>
    public class SyncParamasInfo
    {
        /// <summary>
        /// Each entry pairs one source table with one target table.
        /// </summary>
        public string SourceTable { get; set; }
        public string TargetTable { get; set; }
    }
}
