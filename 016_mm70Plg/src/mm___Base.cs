/*
 * Base class for one judgment step. mm判定Eng runs each subclass's getSql result as a command. The
 * defaults do nothing and return an empty string. mmReplaceSql fills in the organization's table
 * placeholders.
 */
using mm50simple;

namespace mm70Plg判定
{
	/// <summary>
	/// 判定項目の基底クラス。
	/// </summary>
	internal class mm判定Base
	{
		internal virtual string Title { get; }
		internal virtual void doInit()
		{
			//変数の初期化のため、必要あり。
		}

		internal virtual void doExec(mm団体 dn)
		{
			return;
		}

		internal virtual string getSql(mm団体 dn, mm判定設定 setting)
		{
			return "";
		}

		protected string mmReplaceSql(string sql, mm団体 dn)
		{
			return mm判定Eng.mmSqlReplace(sql, dn);
		}

	}
}
