/*
 * Runs the judgment for one organization. doInit loads the settings that each step receives, so it
 * must run before doExec. doExec first requires a person-identification column and flags target
 * rows in the result table through doMarkup. It then runs every step's SQL and stamps the update
 * time on flagged rows, all inside one transaction. Progress messages go out through onStatus, and
 * any failure is rethrown with a Japanese prefix.
 */
using mm50simple;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;

namespace mm70Plg判定
{
	internal class mm判定Eng
	{
		internal delegate void onExecHandle(object sender, mmEventArgs e);

		internal mm団体 mmActive団体;

		internal enum mm判定対象_e
		{
			mmすべて,
			mm年度指定,
			mm未判定
		}

		/// <summary>
		/// The default mode re-judges only records changed since their last judgment.
		/// </summary>
		internal mm判定対象_e mm判定対象 { get; set; } = mm判定対象_e.mm未判定;
		internal int mm判定対象_年度 { get; set; } = 0;

		internal mm判定設定 mm設定 { get; private set; }
		

		internal event onExecHandle onStatus;

		internal void doInit()
		{
			mm設定 = new mm判定設定(mmActive団体);
			mm設定.doLoad();

		}

		internal void doExec()
		{
			string sql;

			// An empty column name means no person identifier is configured, so the engine stops
			// before touching any data.
			if (mm個人識別.sql列名(mmActive団体, "") == "") 
			{
				throw new Exception("個人識別項目を設定してください。");
			}

			//判定処理のアルゴリズム。
			var lst = new List<mm判定Base>(){
				new mm判定_自動計算(),
				new mm判定_メタボ(),
				new mm判定_腎機能(),
				new mm判定_階層化(),
				new mm判定_血圧(),
				new mm判定_心血管(),
				new mm判定_冠動脈(),
				new mm判定_昨年度(),
				new mm判定_危険因子(),
				new mm判定_階層化_昨年度参照(),
			};

			// Marking runs through mm40Database before the TransactionScope opens, so it is not
			// part of the rollback below.
			int cnt = doMarkup();
			try
			{
				// Required joins any ambient transaction the caller already has. The 20-minute
				// scope timeout matches the 1200-second command timeouts.
				using (var tra = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(0, 20, 0)))
				{
					using (var cn = mm40Database.zzzSqlConnection())
					{
						cn.Open();
						//更新を行います。
						foreach (var itm in lst)
						{
							// Steps run in list order on one connection and one transaction, so
							// each step sees the rows written by the earlier ones.
							doEventStatus(new mmEventArgs() { Title = string.Format("判定しています：{0}", itm.Title) });
							sql = itm.getSql(mmActive団体, mm設定);
							SqlCommand cm = new SqlCommand(sql, cn);
							cm.CommandTimeout = 1200;
							cm.ExecuteNonQuery();
						}
						//更新日時を更新
						doEventStatus(new mmEventArgs() { Title = "判定日時を更新しています" });
						sql = getSqlUpdate更新日時();
						var cm1 = new SqlCommand(sql, cn); cm1.CommandTimeout = 1200;
						cm1.ExecuteNonQuery();

						cn.Close();
					}
					doEventStatus(new mmEventArgs() { Title = "判定結果を確定します" });
					// Reached only after every command succeeds; leaving the scope without
					// Complete rolls all step updates back.
					tra.Complete();
				}

			}
			catch (Exception ex)
			{
				// Only the message of the caught exception is kept in the new exception.
				throw new Exception(string.Format("判定に失敗しました。\n\nエラー内容「{0}」", ex.Message));
			}

		}

		private void doEventStatus(mmEventArgs e)
		{
			if (onStatus != null)
			{
				onStatus(this, e);
			}
		}

		/// <summary>
		/// 判定対象をマークアップし、件数を返します
		/// </summary>
		/// <returns></returns>
		internal int doMarkup()
		{
			string sql = "";

			// Adds a result row for each checkup record that lacks one, so the flag update below
			// can join every record.
			string sqlMarkup = @"
insert into
    [{table_判定結果}]
([判定結果_健診データ番号])
select
	mm.[健診_健診データ番号] 
from
	[{table_共通}] mm
where
	not exists(select * from [{table_判定結果}] where mm.[健診_健診データ番号] = [判定結果_健診データ番号])
;";

			// The CASE has no ELSE, so rows not matching the condition get NULL, which clears
			// flags left by an earlier run.
			string sqlMarkupFlag = @"
update
    [{table_判定結果}]
set
    [SYS_判定結果_判定対象] = case when {sql条件} then 1 end
from
    [{table_判定結果}] jg
join
    [{table_共通}] [mm]
on
	jg.[判定結果_健診データ番号] = mm.[健診_健診データ番号]
;";
			//判定対象とするマスターデータを条件とともに抽出する。
			string cond = "1=1";
			switch (mm判定対象)
			{
				case mm判定対象_e.mmすべて:
					cond = "1=1";
					break;
				case mm判定対象_e.mm年度指定:
					cond = string.Format("mm.[年度] = {0}", mm判定対象_年度);
					break;
				case mm判定対象_e.mm未判定:
					// A never-judged row has a NULL update time, which is replaced by an old date,
					// so every such record qualifies.
					cond = "mm.[健診_更新日時] > isnull(jg.[判定結果_更新日時], '1980/1/1')";
					break;
			}
			sqlMarkupFlag = sqlMarkupFlag.Replace("{sql条件}", cond);


			var sqlMarkup_未判定追加 = "";
			if (mm判定対象 == mm判定対象_e.mm未判定)
			{
				// Only in 未判定 mode, a still-unflagged row gets flag 2 when the record its 前年度 link
				// points to was updated after this row's last judgment.
				sqlMarkup_未判定追加 = @"
update
    [{table_判定結果}]
set
    [SYS_判定結果_判定対象] = 2
from
    [{table_判定結果}] jg
join
	[{table_前年度}] pv
on
	jg.[判定結果_健診データ番号] = pv.[今年度_健診データ番号]
where
    jg.[SYS_判定結果_判定対象] is null
and
    (select max([健診_更新日時]) from [{table_共通}] where [健診_健診データ番号] = pv.[昨年度_健診データ番号]) > isnull(jg.[判定結果_更新日時], '1980/1/1')
;";
			}
			sql = sqlMarkup + sqlMarkupFlag + sqlMarkup_未判定追加;

			sql = mmSqlReplace(sql, mmActive団体);

			doEventStatus(new mmEventArgs() { Title = "判定するデータを選んでいます", Status = 0 });
			mm40Database.doSqlExec(sql);

			// Counts rows with flag 1 or 2, since the condition is flag > 0.
			sql = "select count(*) from [{table_判定結果}] jg where {sql判定対象条件}";
			sql = mmSqlReplace(sql, mmActive団体);
			var dt = mm40Database.doSqlQuery(sql);
			int cnt = mm40Database.sqlCInt(dt.Rows[0][0]);
			doEventStatus(new mmEventArgs() { Title = string.Format("判定するデータは{0}件です", cnt), Status = 0 });

			return cnt;
		}
		private string getSqlUpdate更新日時()
		{
			// Stamps all flagged rows with the current time; the 未判定 condition compares against
			// this stamp on the next run.
			string sql = @"
update
    [{table_判定結果}]
	set
		[判定結果_更新日時] = getdate()
from
    [{table_判定結果}] jg
where
    {sql判定対象条件}
";
			return mmSqlReplace(sql, mmActive団体);
		}
		/// <summary>
		/// Queries must alias the result table as jg, because {sql判定対象条件} refers to jg. For
		/// example, if sql共通 is mm40_A_共通_v, then {table_糖負荷} becomes mm40_A_糖負荷 and {table_前年度}
		/// becomes mm50_A_前年度_v.
		/// </summary>
		internal static string mmSqlReplace(string sql, mm団体 dn)
		{
			string ret = sql.Replace("{table_判定結果}", dn.Tables.sql判定結果)
							.Replace("{table_共通}", dn.Tables.sql共通)
							.Replace("{table_健診}", dn.Tables.sql健診データ)
							.Replace("{table_糖負荷}", dn.Tables.sql共通.Replace("_共通_v", "_糖負荷"))
							.Replace("{table_前年度}", dn.Tables.sql共通.Replace("mm40_", "mm50_").Replace("_共通_v", "_前年度_v"))
							.Replace("{sql判定対象条件}", "jg.[SYS_判定結果_判定対象] > 0")
							;
			return ret;
		}
	}
}
