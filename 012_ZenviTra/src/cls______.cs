/*
 * Prepares the three settings tables for one group in a fixed order: header, extra display items,
 * then extra checkup items. For each table it creates the table when SqlHelper.existTable reports
 * it missing, then seeds default rows when the group has none, so each table must exist before the
 * SELECT that follows. Each CREATE and each batch of seed inserts runs as its own
 * ExecuteSqlTransaction call, so a failure in a later step leaves earlier tables and rows in
 * place. sqlarr is cleared after each execution, so statements from one step never run again in
 * the next.
 */
using System;
using System.Linq;
using System.Web;
using System.Collections;
using System.Data.SqlClient;

namespace ZenviTra
{
    /// <summary>
    ///	設定情報登録 の概要の説明
    /// </summary>
    
    class cls設定情報登録 
    {
        public void makeSettingTable(String dantaiNo)
        {
            String sql = "";
            ArrayList sqlarr = new ArrayList();
            SqlDataReader rs = null;

            // A non-integer group number becomes NULL here, and the seed inserts would then put
            // NULL into the NOT NULL 団体番号 columns, which the server rejects.
            dantaiNo = clsFunc.sqlNum(dantaiNo);
            sqlarr.Clear();
            if (SqlHelper.existTable(cls常数設定.MM_HDR) == true)
            {
            }
            else
            {
                // The layout matches what cls一覧設定HDR reads: int flags defaulting to 1, a
                // 25-character 表題 and a 100-character フッター, keyed by 団体番号 alone.
                sql = "CREATE TABLE [dbo].["+cls常数設定.MM_HDR+"](";
                sql += "[団体番号] [int] NOT NULL,";
                sql += "[治療中表示設定] [int] NOT NULL DEFAULT ((1)),";
                sql += "[個人番号記号] [int] NOT NULL DEFAULT ((1)),";
                sql += "[氏名表示設定] [int] NOT NULL DEFAULT ((1)),";
                sql += "[表題] [nvarchar](25) COLLATE Japanese_CI_AS NULL,";
                sql += "[フッター] [nvarchar](100) COLLATE Japanese_CI_AS NULL,";
                sql += " CONSTRAINT [PK_"+cls常数設定.MM_HDR+"] PRIMARY KEY CLUSTERED ";
                sql += "([団体番号] ASC ";
                sql += ")WITH (PAD_INDEX  = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY] ";
                sql += ") ON [PRIMARY]; ";
                sqlarr.Add(sql);
                SqlHelper.ExecuteSqlTransaction(sqlarr);
            }
            sqlarr.Clear();
            sql = " select * from [dbo].["+cls常数設定.MM_HDR+"] where [団体番号] = "+ dantaiNo +";";
            rs = SqlHelper.ExecuteReader(sql);
            // Any existing row for the group counts as present. Otherwise the seed stores 治療中表示設定
            // 0, 個人番号記号 1 and 氏名表示設定 3, which differ from the column defaults of 1.
            if (rs.HasRows)
            {
            }
            else
            {
                sql = "insert into [dbo].["+cls常数設定.MM_HDR+"] ([団体番号],[治療中表示設定],[個人番号記号],[氏名表示設定],[表題],[フッター]) values ("+ dantaiNo +",0,1,3,NULL,NULL);";
                sqlarr.Add(sql);
            }
            rs.Close();
            // The insert goes out only when the group had no row, because sqlarr stays empty
            // otherwise.
            if (sqlarr.Count > 0)
            {
                SqlHelper.ExecuteSqlTransaction(sqlarr);
            }
            sqlarr.Clear();
            if (SqlHelper.existTable(cls常数設定.MM_追加表示項目) == true)
            {
            }
            else
            {
                sql = "CREATE TABLE [dbo].["+cls常数設定.MM_追加表示項目+"](";
                sql += "[団体番号] [int] NOT NULL,";
                sql += "[項目種別] [int] NOT NULL,";
                sql += "[データ種別] [int] NOT NULL DEFAULT ((1)),";
                sql += "[テキスト] [nvarchar](30) COLLATE Japanese_CI_AS NULL,";
                sql += "[データ項目] [nvarchar](30) COLLATE Japanese_CI_AS NULL,";
                sql += "[カテゴリ] [int] NULL,";
                sql += "[データindex] [int] NULL,";
                sql += " CONSTRAINT [PK_"+cls常数設定.MM_追加表示項目+"] PRIMARY KEY CLUSTERED ";
                // The composite key allows one row per 項目種別 within each group.
                sql += "([団体番号] ASC,[項目種別] ASC) ";
                sql += "WITH (PAD_INDEX  = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY]) ON [PRIMARY];";
                sqlarr.Add(sql);
                SqlHelper.ExecuteSqlTransaction(sqlarr);
            }
            sqlarr.Clear();
            sql = " select * from [dbo].["+cls常数設定.MM_追加表示項目+"] where [団体番号] = "+ dantaiNo +";";
            rs = SqlHelper.ExecuteReader(sql);
            // The check is per group, not per item, so a group that already holds any single item
            // gets none of the six defaults.
            if (rs.HasRows)
            {
            }
            else
            {
                // All six inserts are joined into one string, which is one list entry, so they run
                // as a single batch. Items 1 and 2 use データ種別 3 with a データ項目 name and データindex 0
                // and 8, items 3 to 5 use データ種別 1 with NULL columns, and item 10 uses データ種別 2 with
                // テキスト '改行する'.
                sql = "insert into [dbo].["+cls常数設定.MM_追加表示項目+"] ([団体番号],[項目種別],[データ種別],[テキスト],[データ項目],[カテゴリ],[データindex]) values ("+ dantaiNo +",1,3,NULL,'個人番号',0,0);";
                sql += "insert into [dbo].["+cls常数設定.MM_追加表示項目+"] ([団体番号],[項目種別],[データ種別],[テキスト],[データ項目],[カテゴリ],[データindex]) values ("+ dantaiNo +",2,3,NULL,'個人_住所',0,8);";
                sql += "insert into [dbo].["+cls常数設定.MM_追加表示項目+"] ([団体番号],[項目種別],[データ種別],[テキスト],[データ項目],[カテゴリ],[データindex]) values ("+ dantaiNo +",3,1,NULL,NULL,NULL,NULL);";
                sql += "insert into [dbo].["+cls常数設定.MM_追加表示項目+"] ([団体番号],[項目種別],[データ種別],[テキスト],[データ項目],[カテゴリ],[データindex]) values ("+ dantaiNo +",4,1,NULL,NULL,NULL,NULL);";
                sql += "insert into [dbo].["+cls常数設定.MM_追加表示項目+"] ([団体番号],[項目種別],[データ種別],[テキスト],[データ項目],[カテゴリ],[データindex]) values ("+ dantaiNo +",5,1,NULL,NULL,NULL,NULL);";
                sql += "insert into [dbo].["+cls常数設定.MM_追加表示項目+"] ([団体番号],[項目種別],[データ種別],[テキスト],[データ項目],[カテゴリ],[データindex]) values ("+ dantaiNo +",10,2,'改行する',NULL,NULL,NULL);";
                sqlarr.Add(sql);
            }
            rs.Close();
            rs.Dispose();
            if (sqlarr.Count > 0)
            {
                SqlHelper.ExecuteSqlTransaction(sqlarr);
            }
            sqlarr.Clear();
            if (SqlHelper.existTable(cls常数設定.MM_追加健診項目) == true)
            {
            }
            else
            {
                sql = "CREATE TABLE [dbo].["+cls常数設定.MM_追加健診項目+"](";
                sql += "[団体番号] [int] NOT NULL,";
                sql += "[行番号] [int] NOT NULL,";
                sql += "[データ種別] [int] NOT NULL DEFAULT ((1)),";
                sql += "[テキスト] [nvarchar](30) COLLATE Japanese_CI_AS NULL,";
                sql += "[データ項目] [nvarchar](30) COLLATE Japanese_CI_AS NULL,";
                sql += "[タイトル] [nvarchar](30) COLLATE Japanese_CI_AS NULL,";
                sql += "[危険因子該当] [int] NULL,";
                // Here 基準値テキスト allows 50 characters and タイトル 30, while cls追加健診項目.UpdateData limits
                // them to 42 and 22.
                sql += "[基準値テキスト] [nvarchar](50) COLLATE Japanese_CI_AS NULL,";
                sql += "[カテゴリ] [int] NULL,";
                sql += "[データindex] [int] NULL,";
                sql += " CONSTRAINT [PK_mm40_糖尿病予防追加健診項目] PRIMARY KEY CLUSTERED ";
                sql += "([団体番号] ASC,[行番号] ASC) ";
                sql += "WITH (PAD_INDEX  = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY]) ON [PRIMARY];";
                sqlarr.Add(sql);
                SqlHelper.ExecuteSqlTransaction(sqlarr);
            }
            sqlarr.Clear();
            sql = " select * from [dbo].["+cls常数設定.MM_追加健診項目+"] where [団体番号] = "+ dantaiNo +";";
            rs = SqlHelper.ExecuteReader(sql);
            if (rs.HasRows)
            {
            }
            else
            {
                // 行番号 1 to 4 are seeded with データ種別 1 and all other columns NULL, again only when
                // the group has no row at all.
                sql = "insert into [dbo].["+cls常数設定.MM_追加健診項目+"] ([団体番号],[行番号],[データ種別],[テキスト],[データ項目],[タイトル],[危険因子該当],[基準値テキスト],[カテゴリ],[データindex]) values ("+ dantaiNo +",1,1,NULL,NULL,NULL,NULL,NULL,NULL,NULL);";
                sql += "insert into [dbo].["+cls常数設定.MM_追加健診項目+"] ([団体番号],[行番号],[データ種別],[テキスト],[データ項目],[タイトル],[危険因子該当],[基準値テキスト],[カテゴリ],[データindex]) values ("+ dantaiNo +",2,1,NULL,NULL,NULL,NULL,NULL,NULL,NULL);";
                sql += "insert into [dbo].["+cls常数設定.MM_追加健診項目+"] ([団体番号],[行番号],[データ種別],[テキスト],[データ項目],[タイトル],[危険因子該当],[基準値テキスト],[カテゴリ],[データindex]) values ("+ dantaiNo +",3,1,NULL,NULL,NULL,NULL,NULL,NULL,NULL);";
                sql += "insert into [dbo].["+cls常数設定.MM_追加健診項目+"] ([団体番号],[行番号],[データ種別],[テキスト],[データ項目],[タイトル],[危険因子該当],[基準値テキスト],[カテゴリ],[データindex]) values ("+ dantaiNo +",4,1,NULL,NULL,NULL,NULL,NULL,NULL,NULL);";
                sqlarr.Add(sql);
            }
            rs.Close();
            rs.Dispose();
            if (sqlarr.Count > 0)
            {
                SqlHelper.ExecuteSqlTransaction(sqlarr);
            }
        }
    }
}
