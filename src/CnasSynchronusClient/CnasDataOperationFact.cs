/*
 * Reads the column layout of a CNAS target table through the same reader factory used for
 * instrument sources.
 */
using CnasSynchrousModel;
using System.Data;

namespace CnasSynchronusClient
{
    public class CnasDataOperationFact
    {
        public static CnasTableOperation CnasDataOperation()
        {
            return new CnasTableOperation();
        }
    }

    /// <summary>
    /// CNAS目标库的操作，目标库与数据源同样读取
    /// </summary>
    public class CnasTableOperation
    {
        /// <summary>
        /// 目标表结构（只有列）
        /// </summary>
        public DataTable GetCNASTablesStruct(string strTableName, InstrumentDataSourceInfo targetDBInfo)
        {
            // The table name goes in args[0], where InstrumentData.TableName reads it. A failed
            // read yields an empty DataTable instead of an exception.
            return InstrumentDataFact.CreateInstrumentDataSource(targetDBInfo, new object[] { strTableName, "", "" }).GetInstrumentDataStruct();
        }
    }
}
