/*
 * Two classes each load one settings row for a group from the database, let callers edit it
 * through properties, and write it back. In each class the constructor checks that the group
 * number is numeric, reads the row keyed by that number plus a line number or item type, and
 * copies its columns into fields. UpdateData checks text lengths, shows an error dialog and
 * returns false on the first field that is too long, and otherwise builds an UPDATE with single
 * quotes doubled and runs it. Reads go through SqlHelper.ExecuteReader and writes go through
 * mm50simple.mm40Database.doSqlExec.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace mm50PlgRpt10年経年表 
{
	/// <summary>
	/// 帳票印刷詳細クラス
	/// </summary>
	// 追加健診項目クラス
	internal class cls追加健診項目
	{
		// 定数定義
		int lineNumber ;			// 行番号      
		int dataType ;				// データ種別   
		int kikenFactor ;			// 危険因子該当
		int category ;				// カテゴリ
		int dataIndex ;				// データindex
		string	text = "" ;			// テキスト    
		string	dataItem = "" ;		// データ項目
		string	title = "" ;		// タイトル
		string	stdText = "" ;		// 基準値テキスト
		string	団体番号 ;

		// コンストラクタ
		public cls追加健診項目(string gid, int lineNo)
		{
			// The group number is checked before use because it is concatenated unquoted into both
			// the SELECT and the later UPDATE.
			団体番号 = CheckGroupNumber(gid) ;
			string sqlText = "SELECT * FROM mm40_経年結果一覧追加健診項目 WHERE 団体番号 = " +  団体番号 ; 
			sqlText += " AND 行番号 = " + lineNo ;
			
			// データリーダの取得
			SqlDataReader dataReader ;
			try{
				dataReader = SqlHelper.ExecuteReader(sqlText) ;
				// When no row matches, every field keeps its default of 0 or an empty string. When
				// several rows match, only the first is copied.
				if ( dataReader.HasRows == true )
				{	// データあり
					if ( dataReader.Read() )
					{
						lineNumber = clsFunc.sqlInt(dataReader["行番号"]) ;
						dataType = clsFunc.sqlInt(dataReader["データ種別"]) ;
						text = clsFunc.sqlCstr(dataReader["テキスト"]);
						dataItem = clsFunc.sqlCstr(dataReader["データ項目"]);
						title = clsFunc.sqlCstr(dataReader["タイトル"]);
						kikenFactor = clsFunc.sqlInt(dataReader["危険因子該当"]) ;
						stdText = clsFunc.sqlCstr(dataReader["基準値テキスト"]);
						category = clsFunc.sqlInt(dataReader["カテゴリ"]) ;
						dataIndex = clsFunc.sqlInt(dataReader["データindex"]) ;
					}
				}
			}
			catch(Exception e1) {
				// Only the message is carried over, so callers see a plain Exception rather than
				// the original exception type.
				throw new Exception(e1.Message) ;
			}
			dataReader.Close() ;
		}

		public int 行番号 { get{return lineNumber ;} set{lineNumber = value ;} }
		public int データ種別 { get{return dataType ;} set{dataType = value ;} }
		public string テキスト { get{return text ;} set{text = value ;} }
		public string データ項目 { get{return dataItem ;} set{dataItem = value ;} }
		public string タイトル { get{return title ;} set{title = value ;} }
		public int 危険因子該当 { get{return kikenFactor ;} set{kikenFactor = value ;} }
		public string 基準値テキスト { get{return stdText ;} set{stdText = value ;} }
		public int カテゴリ { get{return category ;} set{category = value ;} }
		public int データindex { get{return dataIndex ;} set{dataIndex = value ;} }


		// データ更新
		public bool UpdateData()
		{
			string sqlText, msgText ;
			ArrayList commandSQL = new ArrayList() ;
			bool retBool = true ;

			// The checks run in this order and only the first failure is reported, so a too-long
			// text hides a too-long title.
			if ( text.Length > 30 )
			{
				msgText = "テキストは30文字以内です。";
				ShowErrorMessage(msgText);
				return false ;
			}
			else if ( dataItem.Length > 30 )
			{
				msgText = "データ項目は30文字以内です。";
				ShowErrorMessage(msgText);
				return false ;
			}
			else if ( title.Length > 22 && !(lineNumber > 3) )
			{
				msgText = "タイトルは22文字以内です。";
				ShowErrorMessage(msgText);
				return false ;
			}
			else if ( stdText.Length > 42 )
			{
				msgText = "基準値テキストは42文字以内です。";
				ShowErrorMessage(msgText);
				return false ;
			}

			// This runs after the length checks, so a title filled from a data item of up to 30
			// characters is written unchecked. It also changes the field itself.
			if ( (dataType == 3) && (title == "") )
			{
				title = dataItem ;
			}
			sqlText = "UPDATE mm40_経年結果一覧追加健診項目 SET " ;
			sqlText += "行番号 = " + lineNumber ;
			sqlText += ", データ種別 = " + dataType ;
			// Doubling each single quote keeps the value inside its SQL string literal, so O'Brien
			// is written as 'O''Brien'.
			sqlText += ", テキスト = '" + text.Replace("'", "''") + "'" ;
			sqlText += ", データ項目 = '" + dataItem.Replace("'", "''") + "'" ;
			sqlText += ", タイトル = '" + title.Replace("'", "''") + "'" ;
			sqlText += ", 危険因子該当 = " + kikenFactor ;
			sqlText += ", 基準値テキスト = '" + stdText.Replace("'", "''") + "'" ;
			sqlText += ", カテゴリ = " + category ;
			sqlText += ", データindex = " + dataIndex ;
			sqlText += " WHERE 団体番号 = " + 団体番号 ;
			// The row is found by the current lineNumber. If 行番号 was changed after loading, a
			// different row (or none) is updated.
			sqlText += " AND 行番号 = " + lineNumber ;
			commandSQL.Add(sqlText) ;

			// データ書き出し
			try{
				mm50simple.mm40Database.doSqlExec(sqlText) ;
			}
			catch(Exception e1) {
				throw new Exception(e1.Message) ;
			}
			// The result is false only when a length check fails. Database errors are thrown
			// instead.
			return retBool ;
		}

		private static string CheckGroupNumber(string gid)
		{
			long value ;
			// NumberStyles.Integer also accepts surrounding whitespace and a leading sign, and the
			// original string is returned unchanged.
			if ( !long.TryParse(gid, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) )
			{
				throw new ArgumentException("団体番号が数値ではありません。", "gid") ;
			}
			return gid ;
		}

		private static void ShowErrorMessage(string msgText)
		{
			MessageBox.Show(msgText, "帳票印刷詳細",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}


	// 追加表示項目クラス
	internal class cls追加表示項目
	{
		public static readonly int p_AddItemCount = 9 ;	// 追加表示項目数

		// 定数定義
		int itemType ;				// 項目種別   
		int dataType ;				// データ種別   
		int category ;				// カテゴリ
		int dataIndex ;				// データindex
		string	text = "" ;			// テキスト    
		string	dataItem = "" ;		// データ項目
		string	団体番号 ;

		// コンストラクタ
		public cls追加表示項目(string gid, int item)
		{
			団体番号 = CheckGroupNumber(gid) ;
			string sqlText = "SELECT * FROM mm70_経年結果一覧設定追加表示項目_10年 WHERE 団体番号 = " +  団体番号 ; 
			sqlText += " AND 項目種別 = " + item ;
			
			// データリーダの取得
			SqlDataReader dataReader ;
			try{
				dataReader = SqlHelper.ExecuteReader(sqlText) ;
				if ( dataReader.HasRows == true )
				{	// データあり
					if ( dataReader.Read() )
					{
						itemType = clsFunc.sqlInt(dataReader["項目種別"]) ;
						dataType = clsFunc.sqlInt(dataReader["データ種別"]) ;
						text = clsFunc.sqlCstr(dataReader["テキスト"]);
						dataItem = clsFunc.sqlCstr(dataReader["データ項目"]);
						category = clsFunc.sqlInt(dataReader["カテゴリ"]) ;
						dataIndex = clsFunc.sqlInt(dataReader["データindex"]) ;
					}
				}
			}
			catch(Exception e1) {
				throw new Exception(e1.Message) ;
			}
			dataReader.Close() ;
		}

		public int 項目種別 { get{return itemType ;} set{itemType = value ;} }
		public int データ種別 { get{return dataType ;} set{dataType = value ;} }
		public string テキスト { get{return text ;} set{text = value ;} }
		public string データ項目 { get{return dataItem ;} set{dataItem = value ;} }
		public int カテゴリ { get{return category ;} set{category = value ;} }
		public int データindex { get{return dataIndex ;} set{dataIndex = value ;} }


		// データ更新
		public bool UpdateData()
		{
			string sqlText, msgText ;
			string errHeader = "" ;
			ArrayList commandSQL = new ArrayList() ;
			bool retBool = true ;

			// The message prefix depends on the item type. Type 1 gives the name field, even types
			// give 項目種類 with half the value (4 gives 項目種類2), and odd types above 1 give 項目名 with
			// integer half (5 gives 項目名2, 3 gives 項目名1).
			if ( itemType == 1 )
			{	// 氏名欄
				errHeader = "氏名欄の" ;
			}
			else if ( (itemType % 2) == 0 )
			{	// 項目種類
				errHeader = "項目種類" + (itemType/2) + "の" ;
			}
			else
			{
				errHeader = "項目名" + (itemType/2) + "の" ;
			}
			if ( text.Length > 30 )
			{
				msgText = errHeader + "テキストは30文字以内です。";
				ShowErrorMessage(msgText);
				return false ;
			}
			else if ( dataItem.Length > 30 )
			{
				msgText = errHeader + "データ項目は30文字以内です。" ;
				ShowErrorMessage(msgText);
				return false ;
			}

			sqlText = "UPDATE mm70_経年結果一覧設定追加表示項目_10年 SET " ;
			sqlText += "項目種別 = " + itemType ;
			sqlText += ", データ種別 = " + dataType ;
			sqlText += ", テキスト = '" + text.Replace("'", "''") + "'" ;
			sqlText += ", データ項目 = '" + dataItem.Replace("'", "''") + "'" ;
			sqlText += ", カテゴリ = " + category ;
			sqlText += ", データindex = " + dataIndex ;
			sqlText += " WHERE 団体番号 = " + 団体番号 ;
			// As in the other class, the row is matched by the current itemType, so changing 項目種別
			// redirects the update.
			sqlText += " AND 項目種別 = " + itemType ;
			commandSQL.Add(sqlText) ;

			// データ書き出し
			try{
				mm50simple.mm40Database.doSqlExec(sqlText) ;
			}
			catch(Exception e1) {
				throw new Exception(e1.Message) ;
			}
			return retBool ;
		}

		private static string CheckGroupNumber(string gid)
		{
			long value ;
			if ( !long.TryParse(gid, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) )
			{
				throw new ArgumentException("団体番号が数値ではありません。", "gid") ;
			}
			return gid ;
		}

		private static void ShowErrorMessage(string msgText)
		{
			MessageBox.Show(msgText, "帳票印刷詳細",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
}
