/*
 * Keeps a one-row table mm60_初期設定_kdb that holds a single integer flag 有効. Creating the table also
 * seeds it with 0, so a later select finds a row. The select reports true only when the stored
 * value is 1. The update replaces the row rather than editing it. Every method wraps any exception
 * in an ApplicationException whose text comes from BuilderExceptionMessage.
 */
using System;
using mm50simple;
using System.Data;

namespace mm50Tables {
    public static class Manager_mm60_初期設定_kdb {
        public static readonly string sqlTableName_mm60_初期設定_kdb = "mm60_初期設定_kdb";

        public static readonly string sqlCreate_mm60_初期設定_kdb = @"
        CREATE TABLE [multimarker].[dbo].[mm60_初期設定_kdb](
	        [有効] [int] NOT NULL
        ) ON [PRIMARY]
        ";
        public static readonly string sqlSelect_mm60_初期設定_kdb = @"
        select [有効] from [multimarker].[dbo].[mm60_初期設定_kdb]
        ";
        /// <summary>
        /// Delete then insert in one batch keeps the table at exactly one row; {有効無効} is filled in
        /// by doUpdate.
        /// </summary>
        public static readonly string sqlUpdate_mm60_初期設定_kdb = @"
        delete from [multimarker].[dbo].[mm60_初期設定_kdb];
        insert into [multimarker].[dbo].[mm60_初期設定_kdb]
            ([有効])
        values
            ({有効無効});
        ";
        public static void doCreate_mm60_初期設定_kdb() {
            string sqlstatement = string.Empty;
            try {
                string sqlCreate = string.Empty;
                sqlCreate = sqlCreate_mm60_初期設定_kdb;
                mm40Database.doSqlExec(sqlCreate);
                // Without this seed row, doSelect would fail on Rows[0].
                doUpdate_mm60_初期設定_kdb(0);
            } catch (Exception ex) {
                sqlstatement = BuilderExceptionMessage(ex);
                throw new ApplicationException(sqlstatement);
            } finally {
            }
        }
        public static bool doSelect_mm60_初期設定_kdb() {
            string sqlstatement = string.Empty;
            try {
                string sqlSelect = string.Empty;
                DataTable dt01 = null;
                sqlSelect = sqlSelect_mm60_初期設定_kdb;
                dt01 = mm40Database.doSqlQuery(sqlSelect);
                // Reads the first column of the first row; a stored 0 or 2 both give false, and an
                // empty table throws and is wrapped.
                return (mm40Database.sqlCInt(dt01.Rows[0][0]) == 1);
            } catch (Exception ex) {
                sqlstatement = BuilderExceptionMessage(ex);
                throw new ApplicationException(sqlstatement);
            } finally {
            }
        }

        public static void doUpdate_mm60_初期設定_kdb(int def) {
            string sqlstatement = string.Empty;
            try {
                string sqlUpdate = string.Empty;
                sqlUpdate = sqlUpdate_mm60_初期設定_kdb;
                // def is an int, so only its decimal digits and sign go into the SQL text.
                sqlUpdate = sqlUpdate.Replace("{有効無効}", def.ToString());
                mm40Database.doSqlExec(sqlUpdate);
            } catch (Exception ex) {
                sqlstatement = BuilderExceptionMessage(ex);
                throw new ApplicationException(sqlstatement);
            } finally {
            }
        }

        /// <summary>
        /// Builds multi-line text with Type, Message, Source, StackTrace and HelpLink, one per
        /// line, which becomes the wrapped exception's message.
        /// </summary>
        public static string BuilderExceptionMessage(Exception ex) {
            string errmsg = string.Empty;
            errmsg += @"[Type]" + ex.GetType().Name + System.Environment.NewLine;
            errmsg += @"[Message]" + ex.Message + System.Environment.NewLine;
            errmsg += @"[Source]" + ex.Source + System.Environment.NewLine;
            errmsg += @"[StackTrace]" + ex.StackTrace + System.Environment.NewLine;
            errmsg += @"[HelpLink]" + ex.HelpLink + System.Environment.NewLine;
            return errmsg;
        }
    }

}
