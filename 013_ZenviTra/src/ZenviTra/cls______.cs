/*
 * Builds and runs SQL text for two per-group settings tables, with clsSqlValue formatting each
 * value that is embedded in that text. cls設定情報登録.makeSettingTable creates each table, or prunes
 * rows whose group number is gone from mm40_団体, and then inserts default rows for one group.
 * cls一覧設定HDR and cls追加表示項目 each load one row in their constructor and write it back through
 * UpdateData. Their UPDATE statements change only rows that already exist, such as those
 * makeSettingTable inserts. Database access goes through SqlHelper and clsFunc, and failures are
 * rethrown as plain Exceptions that keep only the message.
 */
namespace ZenviTra
{
    // SQL文に埋め込む値の整形
    static class clsSqlValue
    {
        // 文字列リテラル用（単一引用符をエスケープ）
        public static string Text(string value)
        {
            // Doubling each single quote keeps the value inside the surrounding '...' literal, so
            // O'Neil becomes O''Neil; null becomes an empty string, so the column receives ''
            // rather than SQL NULL.
            return value == null ? "" : value.Replace("'", "''");
        }

        // 数値用（数値でなければ NULL）
        public static string Number(string value)
        {
            long number;
            // long.TryParse with its default style accepts surrounding spaces and a leading sign,
            // so " 42" yields 42 and "-3" yields -3; the parsed number is written out again, so
            // only digits and a sign reach the SQL.
            if (long.TryParse(value, out number))
            {
                return number.ToString();
            }
            // Null, empty or non-numeric input such as "12a" becomes the literal NULL, and a
            // comparison "= NULL" matches no row under standard null semantics.
            return "NULL";
        }
    }

    /// <summary>
    /// Holds the list-display settings of one group, read from mm40_糖尿病検査値記録HDR when the object is
    /// built and written back by UpdateData.
    /// </summary>
    class cls一覧設定HDR
    {
        /// <summary>
        /// The three display settings start at 1 and keep that value, with both titles left null,
        /// when the group has no row.
        /// </summary>
        private int careValue = 1;
        private int idSign = 1;
        private int nameDenote = 1;
        private string headerTitle;
        private string footerTitle;
        /// <summary>
        /// Group number as given by the caller; it reaches SQL only through clsSqlValue.Number.
        /// </summary>
        private string 団体番号;

        public int 治療中表示設定
        {
            set { careValue = value; }
            get { return careValue; } 
        }
        public int 個人番号記号
        { 
            set { idSign = value; }
            get { return idSign; } 
        }
        public int 氏名表示設定
        { 
            set { nameDenote = value; }
            get { return nameDenote; } 
        }
        public string 表題
        {
            set { headerTitle = value; }
            get { return headerTitle; }
        }
        public string フッター
        {
            set { footerTitle = value; }
            get { return footerTitle; }
        }
        
        /// <summary>
        /// The constructor queries the database at once, so building an instance needs a working
        /// connection and throws if the query fails.
        /// </summary>
        public cls一覧設定HDR(string gid)
        {
            団体番号 = gid;

            get一覧設定HDR();
        }

        private void get一覧設定HDR()
        {
            string sqlCmd = "SELECT * FROM mm40_糖尿病検査値記録HDR WHERE 団体番号 = " + clsSqlValue.Number(団体番号);
            System.Data.SqlClient.SqlDataReader reader;

            // SQL選択実行
            try
            {
                reader = SqlHelper.ExecuteReader(sqlCmd);

                if (reader.HasRows)
                {
                    // Only the first row is read; where makeSettingTable created the table, 団体番号
                    // is its primary key, so at most one row can match.
                    if (reader.Read())
                    {
                        this.careValue       = clsFunc.sqlInt(reader["治療中表示設定"]);
                        this.idSign          = clsFunc.sqlInt(reader["個人番号記号"]);
                        this.nameDenote      = clsFunc.sqlInt(reader["氏名表示設定"]);
                        this.headerTitle     = clsFunc.sqlCstr(reader["表題"]);
                        this.footerTitle     = clsFunc.sqlCstr(reader["フッター"]);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Callers get a plain Exception carrying only the original message, not the
                // original exception type or stack trace.
                throw new System.Exception(ex.Message);
            }

            reader.Close();
        }

        /// <summary>
        /// Writes all five current values back in one UPDATE keyed by group; null titles are stored
        /// as empty strings, and if the group has no row the statement changes nothing.
        /// </summary>
        public void UpdateData()
        {
            string sqlCmd; // SQL文
            // トランザクションコマンドリストの参照
            System.Collections.ArrayList alCmdText = new System.Collections.ArrayList();

            sqlCmd = "UPDATE mm40_糖尿病検査値記録HDR SET ";
            sqlCmd += "治療中表示設定 = " + careValue;
            sqlCmd += ", 個人番号記号 = " + idSign;
            sqlCmd += ", 氏名表示設定 = " + nameDenote;
            sqlCmd += ", 表題 = '" + clsSqlValue.Text(headerTitle) + "'";
            sqlCmd += ", フッター = '" + clsSqlValue.Text(footerTitle) + "'";

            // WHERE 団体番号
            sqlCmd += " WHERE 団体番号 = " + clsSqlValue.Number(団体番号);
            // The single statement is wrapped in a list because SqlHelper.ExecuteSqlTransaction is
            // called with a list of command texts.
            alCmdText.Add(sqlCmd);
            try
            {
                SqlHelper.ExecuteSqlTransaction(alCmdText);
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }
    }
    
    class cls設定情報登録
    {
        /// <summary>
        /// Runs the same two phases for each table in turn: prune or create the table, then insert
        /// defaults only when the group has no rows. Repeated calls therefore leave existing
        /// settings unchanged.
        /// </summary>
        public void makeSettingTable(string dantaiNo)
        {
            string sqlCommand = "";
            System.Collections.ArrayList alSQLcomm = new System.Collections.ArrayList();
            System.Data.SqlClient.SqlDataReader sqlResult = null;
            // Formatted once and reused in every statement below, so all of them compare against
            // the same literal.
            string dantaiNoValue = clsSqlValue.Number(dantaiNo);

            // 設定値情報テーブル作成
            // クリア
            alSQLcomm.Clear();
            if (SqlHelper.existTable(cls常数設定.MM_HDR))
            {
                // The left join leaves dn.[団体番号] null only for rows whose group is missing from
                // mm40_団体, so only those orphans are deleted.
                sqlCommand = "delete from mm40_糖尿病検査値記録HDR ";
                sqlCommand += "where 団体番号 in ";
                sqlCommand += "( ";
                sqlCommand += "select hdr.団体番号 from mm40_糖尿病検査値記録HDR as hdr ";
                sqlCommand += "left join mm40_団体 as dn on dn.[団体番号] = hdr.[団体番号] ";
                sqlCommand += "where dn.[団体番号] is null ";
                sqlCommand += ") ;";

                alSQLcomm.Add(sqlCommand);

                SqlHelper.ExecuteSqlTransaction(alSQLcomm);
            }
            else
            {
                // 団体番号 is the clustered primary key, which limits the table to one settings row
                // per group.
                sqlCommand = "CREATE TABLE [dbo].[mm40_糖尿病検査値記録HDR](";
                sqlCommand += "[団体番号] [int] NOT NULL,";
                sqlCommand += "[治療中表示設定] [int] NOT NULL DEFAULT ((1)),";
                sqlCommand += "[個人番号記号] [int] NOT NULL DEFAULT ((1)),";
                sqlCommand += "[氏名表示設定] [int] NOT NULL DEFAULT ((1)),";
                sqlCommand += "[表題] [nvarchar](25) COLLATE Japanese_CI_AS NULL,";
                sqlCommand += "[フッター] [nvarchar](100) COLLATE Japanese_CI_AS NULL,";
                sqlCommand += " CONSTRAINT [PK_mm40_糖尿病検査値記録HDR] PRIMARY KEY CLUSTERED ";
                sqlCommand += "([団体番号] ASC ";
                sqlCommand += ")WITH (PAD_INDEX  = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY] ";
                sqlCommand += ") ON [PRIMARY]; ";

                alSQLcomm.Add(sqlCommand);

                SqlHelper.ExecuteSqlTransaction(alSQLcomm);
            }

            // レコード追加
            alSQLcomm.Clear();
            sqlCommand = " select * from [dbo].[mm40_糖尿病検査値記録HDR] where [団体番号] = " + dantaiNoValue + ";";
            sqlResult = SqlHelper.ExecuteReader(sqlCommand);
            // An existing row is left as it is, so saved settings survive repeated calls; the
            // empty branch only places the insert under else.
            if (sqlResult.HasRows)
            {
                // ダミー
            }
            else
            {
                sqlCommand = "insert into [dbo].[mm40_糖尿病検査値記録HDR] ([団体番号],[治療中表示設定],[個人番号記号],[氏名表示設定],[表題],[フッター]) values (";
                // The new row stores 0, 1 and 3 rather than the column defaults of 1, so a freshly
                // set-up group differs from the 1, 1, 1 that cls一覧設定HDR assumes when no row
                // exists.
                sqlCommand += dantaiNoValue + ",0,1,3,NULL,NULL);";

                alSQLcomm.Add(sqlCommand);
            }
            sqlResult.Close();

            // When the group already had a row, nothing was queued and the call is skipped.
            if (alSQLcomm.Count > 0)
            {
                SqlHelper.ExecuteSqlTransaction(alSQLcomm);
            }

            // 追加表示項目情報テーブル作成
            // クリア
            alSQLcomm.Clear();
            if (SqlHelper.existTable(cls常数設定.MM_追加表示項目))
            {
                sqlCommand = "delete from mm40_糖尿病検査値記録追加表示項目 ";
                sqlCommand += "where 団体番号 in ";
                sqlCommand += "( ";
                sqlCommand += "select hdr.団体番号 from mm40_糖尿病検査値記録追加表示項目 as hdr ";
                sqlCommand += "left join mm40_団体 as dn on dn.[団体番号] = hdr.[団体番号] ";
                sqlCommand += "where dn.[団体番号] is null ";
                sqlCommand += ") ;";

                alSQLcomm.Add(sqlCommand);

                SqlHelper.ExecuteSqlTransaction(alSQLcomm);
            }
            else
            {
                sqlCommand = "CREATE TABLE [dbo].[mm40_糖尿病検査値記録追加表示項目](";
                sqlCommand += "[団体番号] [int] NOT NULL,";
                sqlCommand += "[項目種別] [int] NOT NULL,";
                sqlCommand += "[データ種別] [int] NOT NULL DEFAULT ((1)),";
                sqlCommand += "[テキスト] [nvarchar](30) COLLATE Japanese_CI_AS NULL,";
                sqlCommand += "[データ項目] [nvarchar](30) COLLATE Japanese_CI_AS NULL,";
                sqlCommand += "[カテゴリ] [int] NULL,";
                sqlCommand += "[データindex] [int] NULL,";
                sqlCommand += " CONSTRAINT [PK_mm40_糖尿病検査値記録追加表示項目] PRIMARY KEY CLUSTERED ";
                // The key is group plus 項目種別, so each group holds at most one row per item type.
                sqlCommand += "([団体番号] ASC,[項目種別] ASC) ";
                sqlCommand += "WITH (PAD_INDEX  = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY]) ON [PRIMARY];";

                alSQLcomm.Add(sqlCommand);

                SqlHelper.ExecuteSqlTransaction(alSQLcomm);
            }

            // レコード追加
            alSQLcomm.Clear();
            sqlCommand = " select * from [dbo].[mm40_糖尿病検査値記録追加表示項目] where [団体番号] = " + dantaiNoValue + ";";
            sqlResult = SqlHelper.ExecuteReader(sqlCommand);
            if (sqlResult.HasRows)
            {
                // ダミー
            }
            else
            {
                // Six rows, for item types 1 to 5 and 10, are joined into one command text, so
                // they reach SqlHelper as a single list entry and run as one batch.
                sqlCommand = "insert into [dbo].[mm40_糖尿病検査値記録追加表示項目] ([団体番号],[項目種別],[データ種別],[テキスト],[データ項目],[カテゴリ],[データindex]) values (";
                sqlCommand += dantaiNoValue + ",1,3,NULL,'個人番号',0,0);";
                sqlCommand += "insert into [dbo].[mm40_糖尿病検査値記録追加表示項目] ([団体番号],[項目種別],[データ種別],[テキスト],[データ項目],[カテゴリ],[データindex]) values (";
                sqlCommand += dantaiNoValue + ",2,3,NULL,'個人_住所',0,8);";
                sqlCommand += "insert into [dbo].[mm40_糖尿病検査値記録追加表示項目] ([団体番号],[項目種別],[データ種別],[テキスト],[データ項目],[カテゴリ],[データindex]) values (";
                sqlCommand += dantaiNoValue + ",3,1,NULL,NULL,NULL,NULL);";
                sqlCommand += "insert into [dbo].[mm40_糖尿病検査値記録追加表示項目] ([団体番号],[項目種別],[データ種別],[テキスト],[データ項目],[カテゴリ],[データindex]) values (";
                sqlCommand += dantaiNoValue + ",4,1,NULL,NULL,NULL,NULL);";
                sqlCommand += "insert into [dbo].[mm40_糖尿病検査値記録追加表示項目] ([団体番号],[項目種別],[データ種別],[テキスト],[データ項目],[カテゴリ],[データindex]) values (";
                sqlCommand += dantaiNoValue + ",5,1,NULL,NULL,NULL,NULL);";
                sqlCommand += "insert into [dbo].[mm40_糖尿病検査値記録追加表示項目] ([団体番号],[項目種別],[データ種別],[テキスト],[データ項目],[カテゴリ],[データindex]) values (";
                sqlCommand += dantaiNoValue + ",10,2,'改行する',NULL,NULL,NULL);";

                alSQLcomm.Add(sqlCommand);
            }
            sqlResult.Close();
            sqlResult.Dispose();

            if (alSQLcomm.Count > 0)
            {
                SqlHelper.ExecuteSqlTransaction(alSQLcomm);
            }
        }
        public cls設定情報登録()
        {
        }
    }

    /// <summary>
    /// One row of mm40_糖尿病検査値記録追加表示項目 for a group and item type, loaded by the constructor and
    /// saved by UpdateData after the fields that its data type does not use are cleared and the
    /// text lengths are checked.
    /// </summary>
    class cls追加表示項目
    {
        public static readonly int p_AddItemCount = 5;

        private int itemType;
        private int dataType;
        private int category;
        private int dataIndex;

        private string 団体番号;
        private string text = "";
        private string dataItem = "";

        /// <summary>
        /// When no row matches, every int field stays 0 and both strings stay "", itemType
        /// included. So new cls追加表示項目("7", 3) on a missing row reports 項目種別 0, not 3, and a later
        /// UpdateData targets item type 0.
        /// </summary>
        public cls追加表示項目(string gid, int item)
        {
            団体番号 = gid;

            // SQLコマンド文作成
            string sqlCommand;
            sqlCommand = "SELECT * FROM mm40_糖尿病検査値記録追加表示項目 WHERE 団体番号 = " + clsSqlValue.Number(団体番号);
            sqlCommand += " AND 項目種別 = " + item;

            System.Data.SqlClient.SqlDataReader sqlResult;
            try
            {
                // SQLコマンド実行
                sqlResult = SqlHelper.ExecuteReader(sqlCommand);
 
                if (sqlResult.HasRows)
                {
                    if (sqlResult.Read())
                    {
                        this.itemType  = clsFunc.sqlInt(sqlResult["項目種別"]);
                        this.dataType  = clsFunc.sqlInt(sqlResult["データ種別"]);
                        this.text      = clsFunc.sqlCstr(sqlResult["テキスト"]);
                        this.dataItem  = clsFunc.sqlCstr(sqlResult["データ項目"]);
                        this.category  = clsFunc.sqlInt(sqlResult["カテゴリ"]);
                        this.dataIndex = clsFunc.sqlInt(sqlResult["データindex"]);
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
            sqlResult.Close();
        }

        public int 項目種別
        {
            set { itemType = value; }
            get { return itemType; }
        }
        public int データ種別
        {
            set { dataType = value; }
            get { return dataType; }
        }
        public string テキスト
        {
            set { text = value; }
            get { return text; }
        }
        public string データ項目
        {
            set { dataItem = value; }
            get { return dataItem; }
        }
        public int カテゴリ
        {
            set { category = value; }
            get { return category; }
        }
        public int データindex
        {
            set { dataIndex = value; }
            get { return dataIndex; }
        }

        public bool UpdateData()
        {
            // SQLコマンド文作成
            string sqlCmd; // SQL文

            // トランザクションコマンドリストの参照
            System.Collections.ArrayList alCmdText = new System.Collections.ArrayList();

            string message;     // メッセージ
            bool returnValue = true;    // 戻り値

            // データ種別によって入力項目がグレーアウトしているため対応。
            // グレーアウトしている項目は入力できないにもかかわらず
            // チェックが入ってしまうため。
            switch (dataType)
            {
                case 1:     // 区切り線
                    text = "";
                    dataItem = "";
                    category = 0;
                    dataIndex = 0;
                    break;
                case 2:     // テキスト
                    dataItem = "";
                    category = 0;
                    dataIndex = 0;
                    break;
                case 3:     // 指定
                    text = "";
                    break;
                default:
                    break;
            }

            // テキスト文字数チェック
            if (text.Length > 30)
            {
                message = "テキストは30文字以内です。";
                ShowErrorMessage(message);
                // On a failed check the user sees an error box and false is returned without
                // touching the database; returnValue itself is only ever true.
                return false;
            }

            // データ項目文字数チェック
            if (dataItem.Length > 30)
            {
                message = "データ項目は30文字以内です。";
                ShowErrorMessage(message);
                return false;
            }


            sqlCmd = "UPDATE mm40_糖尿病検査値記録追加表示項目 SET ";
            // 項目種別 appears both in SET and in WHERE with the same value, so the key never changes;
            // cleared strings are written as '' rather than the NULLs that makeSettingTable
            // inserts.
            sqlCmd += "項目種別 = " + itemType;
            sqlCmd += ", データ種別 = " + dataType;
            sqlCmd += ", テキスト = '" + clsSqlValue.Text(text) + "'";
            sqlCmd += ", データ項目 = '" + clsSqlValue.Text(dataItem) + "'";
            sqlCmd += ", カテゴリ = " + category;
            sqlCmd += ", データindex = " + dataIndex;

            // WHERE 団体番号
            sqlCmd += " WHERE 団体番号 = " + clsSqlValue.Number(団体番号);
            // AND 項目種別
            sqlCmd += " AND 項目種別 = " + itemType;
            alCmdText.Add(sqlCmd);
            try
            {
                SqlHelper.ExecuteSqlTransaction(alCmdText);
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }

            return returnValue;
        }
        private static void ShowErrorMessage(string msgText)
        {
            // Shows a modal box with only an OK button and an error icon, and waits until the user
            // closes it.
            System.Windows.Forms.MessageBox.Show(msgText, "帳票印刷詳細",
                 System.Windows.Forms.MessageBoxButtons.OK,
                 System.Windows.Forms.MessageBoxIcon.Error);
        }
    }
}
