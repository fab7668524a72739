/*
 * Holds the filter for source rows: a list of conditions and the text naming how they combine.
 * FilterCondition compares all five fields for equality, so List.Contains, Remove and hash sets
 * treat conditions with equal fields as the same.
 */
using System.Collections.Generic;

namespace CnasSynchrousModel
{
    public delegate void SourceDataFilterHandler(SourceDataFilter sourceDataFilter);

    /// <summary>
    /// 来源数据过滤：条件及条件间关系（and/or）
    /// </summary>
    public class SourceDataFilter
    {
        public string FilterConditionLinkType { get; set; }
        public List<FilterCondition> lstFilterConditions { get; set; }
    }

    /// <summary>
    /// 过滤条件，按值比较
    /// </summary>
    public class FilterCondition
    {
        public string TableName { get; set; }
        public string ColumnName { get; set; }
        public string ColumnDataType { get; set; }
        public string Algorithm { get; set; }
        public string ConditionValue { get; set; }

        public override bool Equals(object obj)
        {
            FilterCondition other = obj as FilterCondition;
            return other != null && TableName == other.TableName && ColumnName == other.ColumnName
                && ColumnDataType == other.ColumnDataType && Algorithm == other.Algorithm && ConditionValue == other.ConditionValue;
        }

        public override int GetHashCode()
        {
            // Joining with "|" stays consistent with Equals, since equal fields give equal
            // strings. Null fields join as empty, so null and "" hash alike while Equals still
            // tells them apart.
            return (TableName + "|" + ColumnName + "|" + ColumnDataType + "|" + Algorithm + "|" + ConditionValue).GetHashCode();
        }
    }
}
