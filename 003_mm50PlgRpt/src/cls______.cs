/*
 * Prepares the per-group settings used by the header and additional item classes. It creates each
 * of the two settings tables when SqlHelper.existTable reports it missing. It then inserts default
 * rows for the given group when that group has none. Each step checks first, so repeated calls
 * with the same group add nothing. Each table is created before it is queried for the group's
 * rows.
 */
namespace mm50PlgRpt構造図
{
    class cls設定情報登録
    {
        public void makeSettingTable(string dantaiNo)
        {

            string mysql = "";
            System.Collections.ArrayList mysqlList = new System.Collections.ArrayList();
            System.Data.SqlClient.SqlDataReader sdr = null;

            //HDRテーブルを確認し
            //作成していければ作成
            //作成していれば今以上に作業は不要
            mysqlList.Clear();

            if (SqlHelper.existTable(cls常数設定.MM_HDR) == false)          // 帳票一覧表設定
            {
                // 表題 allows 25 characters and フッター 100. The three int settings default to 1 when
                // omitted from an insert.
                mysql = "CREATE TABLE [dbo].[mm40_帳票_構造図_HDR](";                      // 帳票一覧表設定
                mysql += "[団体番号] [int] NOT NULL,";
                mysql += "[治療中表示設定] [int] NOT NULL DEFAULT ((1)),";
                mysql += "[個人番号記号] [int] NOT NULL DEFAULT ((1)),";
                mysql += "[氏名表示設定] [int] NOT NULL DEFAULT ((1)),";
                mysql += "[表題] [nvarchar](25) COLLATE Japanese_CI_AS NULL,";
                mysql += "[フッター] [nvarchar](100) COLLATE Japanese_CI_AS NULL,";

                mysql += " CONSTRAINT [PK_mm40_帳票_構造図_HDR] PRIMARY KEY CLUSTERED ";
                mysql += "([団体番号] ASC ";
                mysql += ")WITH (PAD_INDEX  = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY] ";
                mysql += ") ON [PRIMARY]; ";

                mysqlList.Add(mysql);

                //実行
                SqlHelper.ExecuteSqlTransaction(mysqlList);
            }



            //テーブルに各団体のデータがない場合は
            //デフォルトのデータセットを登録
            mysqlList.Clear();

            // The group number is parsed only after the header table step, so non-numeric input
            // throws FormatException after that table may already have been created.
            int groupNo = int.Parse(dantaiNo);

            mysql = " select * from [dbo].[mm40_帳票_構造図_HDR] where [団体番号] = " + groupNo + ";";
            sdr = SqlHelper.ExecuteReader(mysql);
            // Any existing header row for the group stops the insert, so stored settings are not
            // overwritten here.
            if (sdr.HasRows)
            {
                //一件以上のデータが存在する場合
                //今以上に作業は不要
            }
            else
            {
                //一件もレコードが見当たらない場合はデータをデフォルト値で挿入
                mysql = "insert into [dbo].[mm40_帳票_構造図_HDR] ([団体番号],[治療中表示設定],[個人番号記号],[氏名表示設定],[表題],[フッター])";
                // The explicit values 0, 1 and 3 override the column defaults of 1. 表題 and フッター
                // are NULL and read back as "" through sqlCstr.
                mysql += " values (" + groupNo + ",0,1,3,NULL,NULL);";

                mysqlList.Add(mysql);
            }
            sdr.Close();

            // The list holds an insert only when the group had no row; otherwise this call is
            // skipped.
            if (mysqlList.Count > 0)
            {
                SqlHelper.ExecuteSqlTransaction(mysqlList);
            }


            //追加項目用テーブルの確認
            //テーブルがない場合は作成
            mysqlList.Clear();
            if (SqlHelper.existTable(cls常数設定.MM_追加表示項目) == false)         // 帳票一覧表設定
            {
                mysql = "CREATE TABLE [dbo].[mm40_帳票_構造図_設定追加表示項目](";       // 帳票一覧表設定
                mysql += "[団体番号] [int] NOT NULL,";
                mysql += "[項目種別] [int] NOT NULL,";
                mysql += "[データ種別] [int] NOT NULL DEFAULT ((1)),";
                mysql += "[テキスト] [nvarchar](30) COLLATE Japanese_CI_AS NULL,";
                mysql += "[データ項目] [nvarchar](30) COLLATE Japanese_CI_AS NULL,";
                mysql += "[カテゴリ] [int] NULL,";
                mysql += "[データindex] [int] NULL,";

                mysql += " CONSTRAINT [PK_mm40_帳票_構造図_設定追加表示項目] PRIMARY KEY CLUSTERED ";
                // The composite key allows one row per group and 項目種別. cls追加表示項目 relies on this
                // when it reads only the first matching row.
                mysql += "([団体番号] ASC,[項目種別] ASC) ";
                mysql += "WITH (PAD_INDEX  = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY]) ON [PRIMARY];";

                mysqlList.Add(mysql);
                SqlHelper.ExecuteSqlTransaction(mysqlList);
            }

            //テーブルに各団体のデータがない場合は
            //デフォルトのデータセットを登録
            mysqlList.Clear();
            mysql = " select * from [dbo].[mm40_帳票_構造図_設定追加表示項目] where [団体番号] = " + groupNo + ";";
            sdr = SqlHelper.ExecuteReader(mysql);
            // The check is for any row of the group. If one exists, none of the defaults are
            // added, even when some item types are absent.
            if (sdr.HasRows)
            {
                //一件以上のデータが存在する場合
                //今以上に作業は不要
            }
            else
            {

                //一件もレコードが見当たらない場合はデータをデフォルト値で挿入
                //各データを挿入
                //個人IDは常設項目として追加
                mysql = "insert into [dbo].[mm40_帳票_構造図_設定追加表示項目] ([団体番号],[項目種別],[データ種別],[テキスト],[データ項目],[カテゴリ],[データindex])";
                // All six INSERT statements are joined with semicolons into one string and queued
                // as a single list entry. Types 1 and 2 get data type 3 and a named data item,
                // types 3 to 5 get data type 1 and NULLs, and type 10 gets data type 2 and its
                // text.
                mysql += " values (" + groupNo + ",1,3,NULL,'個人番号',0,0);";

                //個人住所を常設項目として追加
                mysql += "insert into [dbo].[mm40_帳票_構造図_設定追加表示項目] ([団体番号],[項目種別],[データ種別],[テキスト],[データ項目],[カテゴリ],[データindex])";
                mysql += " values (" + groupNo + ",2,3,NULL,'個人_住所',0,8);";

                //空欄4項目+改行項目の5項目を追加
                mysql += "insert into [dbo].[mm40_帳票_構造図_設定追加表示項目] ([団体番号],[項目種別],[データ種別],[テキスト],[データ項目],[カテゴリ],[データindex])";
                mysql += " values (" + groupNo + ",3,1,NULL,NULL,NULL,NULL);";

                mysql += "insert into [dbo].[mm40_帳票_構造図_設定追加表示項目] ([団体番号],[項目種別],[データ種別],[テキスト],[データ項目],[カテゴリ],[データindex])";
                mysql += " values (" + groupNo + ",4,1,NULL,NULL,NULL,NULL);";

                mysql += "insert into [dbo].[mm40_帳票_構造図_設定追加表示項目] ([団体番号],[項目種別],[データ種別],[テキスト],[データ項目],[カテゴリ],[データindex])";
                mysql += " values (" + groupNo + ",5,1,NULL,NULL,NULL,NULL);";

                mysql += "insert into [dbo].[mm40_帳票_構造図_設定追加表示項目] ([団体番号],[項目種別],[データ種別],[テキスト],[データ項目],[カテゴリ],[データindex])";
                mysql += " values (" + groupNo + ",10,2,'改行する',NULL,NULL,NULL);";


                mysqlList.Add(mysql);
            }
            sdr.Close();
            sdr.Dispose();

            if (mysqlList.Count > 0)
            {
                SqlHelper.ExecuteSqlTransaction(mysqlList);
            }
        }
    }
}
