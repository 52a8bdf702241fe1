/*
 * Builds SQL Server statements as strings and runs them through mm40Database. sqlLiteral doubles
 * single quotes for values placed inside '...'. sqlIdentifier doubles ']' for names placed inside
 * [...]. The column helpers read the system catalog first and alter a table only when the check
 * says a change is needed. mmSqlテキスト列 builds CASE expressions that turn coded values into text
 * columns.
 */
namespace mm50Tables;

using System.Collections.Generic;
using System.Data;
using System.Linq;
using mm50simple;

class mmUtils
{
    /// <summary>
    /// Null input returns null through ?.; for example, "a'b" becomes "a''b".
    /// </summary>
    static string sqlLiteral(string s)
    {
        return s?.Replace("'", "''");
    }

    static string sqlIdentifier(string s)
    {
        return s?.Replace("]", "]]");
    }

    internal static List<string> getColumns(string tableName)
    {
        // OBJECT_ID gives NULL for an unknown table, so no rows match and the list is empty.
        string sql = @"select name from sys.columns where [object_id] = OBJECT_id('{table}')";
        sql = sql.Replace("{table}", sqlLiteral(tableName));

        var dt = mm40Database.doSqlQuery(sql);
        var colnms = dt.Rows.Cast<DataRow>().Select(ro => mm40Database.sqlCString(ro[0])).ToList();

        return colnms;
    }

    internal static bool isExistMM6()
    {
        return mm40Database.ExistTable("mm50_団体選択");
    }

    internal static void doAddColum(string tableName, string colName, string colType)
    {
        // if not exists ではうまくいかない
        string sqlIfCheckColumn = @"
exists(SELECT * 
  FROM sys.syscolumns
  WHERE (OBJECT_NAME(id) = '{table}') AND (name = '{col}')
)
";

        string sqlAlterTable = @"
alter table [{table}] add [{col}] {type};
";

        string sqlCheckColumn = sqlIfCheckColumn.Replace("{table}", sqlLiteral(tableName)).Replace("{col}", sqlLiteral(colName));
        // colType is inserted unescaped, so the caller must pass a complete SQL type such as
        // "nvarchar(50)".
        string sqlAlter = sqlAlterTable.Replace("{table}", sqlIdentifier(tableName)).Replace("{col}", sqlIdentifier(colName)).Replace("{type}", colType);
        // The exists test is wrapped in a select case so it returns 1 or 0 in the first row and
        // column.
        string sqlIf = $"select case when {sqlCheckColumn} then 1 else 0 end";

        var dtCheck = mm40Database.doSqlQuery(sqlIf);
        bool bExistCol = 1 == mm40Database.sqlCInt(dtCheck.Rows[0][0]);

        if (bExistCol == false) 
        {
            mm40Database.doSqlExec(sqlAlter);
        }
    }

    internal static void doChangeColumnSize(string tableName, string colName, int nVarCharLength)
    {
        // sys.columns max_length counts bytes, and nvarchar uses two bytes per character, so
        // length 100 is compared with 200. A missing column gives NULL, the comparison is not
        // true, and nothing is altered.
        string sql = @"
if (select [max_length] FROM sys.columns WHERE (object_id = object_id('{tableLiteral}')) AND (name = '{colLiteral}')) <> ({nVarCharLength} * 2)
begin
	alter table [{table}] alter column [{col}] nvarchar({nVarCharLength});
end
";
        sql = sql.Replace("{tableLiteral}", sqlLiteral(tableName)).Replace("{colLiteral}", sqlLiteral(colName))
            .Replace("{table}", sqlIdentifier(tableName)).Replace("{col}", sqlIdentifier(colName)).Replace("{nVarCharLength}", nVarCharLength.ToString());
        mm40Database.doSqlExec(sql);
        
    }

    internal static string mmSqlテキスト列(Dictionary<string, Dictionary<int, string>> diマスタデータ)
    {

        List<string> lstCol = new List<string>();

        string colText = "";
        foreach (KeyValuePair<string, Dictionary<int, string>> master in diマスタデータ)
        {
            // Ordering by the bool puts false first, so the -999 entry becomes the trailing else.
            // For example, {-999:"B", 1:"A"} gives "when 1 then 'A' else 'B'".
            var fCase = master.Value.OrderBy(kv2 => kv2.Key == -999).Select(kv2 => string.Format((kv2.Key == -999) ? "else '{1}'" : "when {0} then '{1}'", kv2.Key, sqlLiteral(kv2.Value)));
            string whens = string.Join(" ", fCase.ToArray());
            lstCol.Add(string.Format("case [{0}] {1} end as [{0}_テキスト]", sqlIdentifier(master.Key), whens));
        }
        // Expressions are joined with a comma and a newline for use in a select list.
        string sRes = string.Join("," + System.Environment.NewLine, lstCol.ToArray());

        return sRes;

    }
}
