using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using mm50simple;

namespace Norrevo.Multimarker.mm50Colums
{
    public class mm50列情報
    {
        public string 列名 { get; internal set; }

        public mm50列カテゴリ カテゴリ { get; set; }

        Type xDataType;

        public string 列名_判定値 { get; private set; }
        public bool is判定値付き { get { return (列名_判定値 != ""); } }

        /// <summary>
        /// The name and data type are read from the schema column; nothing here keeps the
        /// DataColumn.
        /// </summary>
        internal mm50列情報(DataColumn co)
        {
            列名 = co.ColumnName;
            xDataType = co.DataType;

            // Looked up once per column, and is判定値付き depends on the result.
            列名_判定値 = mm50危険因子判定.get判定項目名(co.ColumnName);

        }

        public override string ToString()
        {
            return 列名;
        }

        public bool isText()
        {

            // Exact type match, so only String columns count as text.
            return (xDataType == typeof(String));
        }
        public bool isDate()
        {
            return (xDataType == typeof(System.DateTime));
        }

        /// <summary>
        /// CRoss-TabulatorにセットするデータタイプはMi規格。
        /// 
        //     属性　type　　属性　derivedType   その他のＭｉ規格 　    短縮名
        //     text			plain:"string"		                        tx
        //     number		plain:"integer"	                現行         int
        //					plain:"long"                    未使用       lng
        //					plain:"decimal"                 現行         dec
        //					plain:"double"                  未使用       dbl
        //					plain:"float"                   未使用       flt
        //     date			plain:"date"                	現行         date
        //					plain:"time"                    未使用       time
        //					plain:"timestamp"               未使用       time＋
        //     boolean		plain:"boolean"                 未使用       bool
        //					namedAttribute:"XML Attributes" 未使用       XML
        //					plain:"measurement"             未使用       meas
        /// </summary>
        internal string mmDataType
        {
            // Anything that is not String, DateTime, Double or Decimal returns "number". That
            // includes Int64, Single and Boolean.
            get
            {
                // この順番が大切！！
                if (isText())
                {
                    return "text";
                }
                else if (isDate())
                {
                    return "date";
                }
                else if (xDataType == typeof(System.Double) || xDataType == typeof(System.Decimal))
                {
                    // Double and Decimal both map to "float".
                    return "float";
                }
                else
                {
                    return "number";
                }

            }
        }

    }
}
