/*
 * Models a value mapped onto a CNAS target column, together with the condition kind that selects
 * how the value is applied.
 */
namespace CnasSynchrousModel
{
    /// <summary>
    /// 映射条件
    /// </summary>
    public enum MapCondition
    {
        Equals,
        Connec,
        IfThen,
        Substring,
        Divided,
        Multiply,
        PointNumber,
        AddSubtract,
        StartEndSubstring
    }

    /// <summary>
    /// CNAS目标列的条件映射值
    /// </summary>
    public class CnasConditionMapValue
    {
        public string TableName { get; set; }
        public string ColumnName { get; set; }
        public string Value { get; set; }
        public MapCondition Condition { get; set; }
    }
}
