/*
 * Builds a name-keyed list of the columns of the view named by dn.Tables.sql共通. It asks for zero
 * rows with "top 0", so only the column schema comes back, and wraps each column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using mm50simple;

namespace Norrevo.Multimarker.mm50Colums
{
    public class mm50列情報一覧
    {
        public Dictionary<string, mm50列情報> 列一覧_共通ビュー { get; internal set; }


        internal mm50列情報一覧(mm団体 dn)
        {
            列一覧_共通ビュー = new Dictionary<string, mm50列情報>();

            string qry = @"select top 0 * from {0}";
            qry = String.Format(qry, dn.Tables.sql共通);
            DataTable dt = mm40Database.doSqlQuery(qry);
            foreach (DataColumn col in dt.Columns)
            {
                mm50列情報 ci = new mm50列情報(col);
                // A repeated column name keeps the last column read.
                列一覧_共通ビュー[ci.列名] = ci;
            }
        }
    }
}
