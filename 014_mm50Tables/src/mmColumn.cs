/*
 * Describes table columns and resolves per-group database table names. mmColumn holds a column's
 * name, type, length and sub-length and renders them as a bracketed SQL column declaration or a
 * bracketed name. The mm団体 extension method builds an mmTableNames from the group's id. Its
 * properties pass that id to the static getTableName methods of the table and view classes, so no
 * table object has to be built. The nested Table保健指導 does the same for the health guidance tables,
 * and one of its properties formats the name itself.
 */
using System.Collections.Generic;
using mm50simple;

namespace mm50Tables
{
    class mmColumn
    {
        internal enum colType_e
        {
            mmInt,          
            mmFloat,        
            mmDecimal,        
            mmVarchar,
            mmNVarchar,
            mmDatetime,
        }
        string Name; 
		colType_e Type;
        int Length;
		int SubLength;

		/// <summary>
		/// Maps each of the six colType_e members to its SQL type keyword. sqlDeclare falls back to
		/// "@@@" for any value without an entry.
		/// </summary>
		static Dictionary<colType_e, string> diTypeName = new Dictionary<colType_e, string>() {
			{ colType_e.mmInt, "int"},
			{ colType_e.mmFloat , "float"},
			{ colType_e.mmDecimal ,"decimal"},
			{ colType_e.mmNVarchar ,"nvarchar"},
			{ colType_e.mmVarchar ,"varchar"},
			{ colType_e.mmDatetime ,"datetime"},
		};

		/// <summary>
		/// len and sublen default to 0, which sqlDeclare reads as "no size suffix", as for int or
		/// datetime.
		/// </summary>
		internal
		mmColumn(string nm, colType_e ty, int len = 0, int sublen = 0)
		{
			Name = nm;
			Type = ty;
			Length = len;
			SubLength = sublen;
		}

		internal
		string sqlDeclare()
		{
			string sTy = diTypeName.ContainsKey(Type) ? diTypeName[Type] : "@@@";
			string sLen = "";
			// Only Length is tested for the single-size case, so a SubLength with Length 0 adds no
			// suffix. For example, decimal with Length 5 and SubLength 1 gives "(5,1)", while
			// nvarchar with Length 100 gives "(100)".
			if (Length > 0 && SubLength > 0) {
				sLen = string.Format("({0},{1})", Length, SubLength);
            } else if (Length > 0) {
				sLen = string.Format("({0})", Length);
            }
			// For example, Name "A" with mmNVarchar and Length 100 yields "[A] nvarchar(100)".
			string sRes = string.Format("[{0}] {1}{2}", Name, sTy, sLen);

			return sRes;
		}
		internal
		string sqlName()
		{
			return string.Format("[{0}]", Name);
		}

    }

    public static class mmTableNamesUtils
    {
        /// <summary>
        /// Each call builds a new mmTableNames that copies dn.id at that moment.
        /// </summary>
        public static mmTableNames mmGetTableNames(this mm団体 dn)
        {
            return new mmTableNames(dn);
        }

         public class mmTableNames
        {
            int dnId;
            internal
            mmTableNames(mm団体 dn)
            {
                this.dnId = dn.id;

                // The health guidance holder is created once, with the same id as the other names,
                // so all names refer to one group.
                this.保健指導 = new Table保健指導(this.dnId);
            }

            /// <summary>健診データ</summary>
            public string sql健診データ
            {
                get
                {
                    // The name is recomputed from dnId on every read; nothing is cached.
                    return mmTables健診.mmTable団体_健診データ.getTableName(dnId);
                }
            }
            /// <summary>判定結果</summary>
            public string sql判定結果
            {
                get
                {
                    return mmTables健診.mmTable団体_判定結果.getTableName(dnId);
                }
            }
            public string sql保健指導連携
            {
                get
                {
                    return mmTables健診.mmTable団体_保健指導連携.getTableName(dnId);
                }
            }


            /// <summary>
            /// 疾病管理連携CSV中間テーブルの名前を取得
            /// </summary>
            public string sql疾病管理連携
            {
                get
                {
                    return mmTables健診.mmTable団体_疾病管理.getTableName(dnId);
                }
            }
            
            public string sql糖負荷
            {
                get
                {
                    return mmTables健診.mmTable団体_糖負荷.getTableName(dnId);
                }
            }
            /// <summary>共通データビュー</summary>
            public string sql共通
            {
                get
                {
                    return mmTables健診.mmView団体_共通.getTableName(dnId);
                }
            }
            public string sql帳票
            {
                get
                {
                    return mmTables健診.mmView団体_帳票.getTableName(dnId);
                }
            }

            public string sql判定設定
            {
                get
                {
                    return mmTables判定.mmTable団体_判定_設定.getTableName(dnId);
                }
            }

            public string sql団体設定
            {
                get
                {
                    return mmTables団体その他.mmTable団体_その他_団体設定.getTableName(dnId);
                }
            }

            public Table保健指導 保健指導 { get; private set; }
            public class Table保健指導
            {
                int dnID;
                public string sql保健指導
                {
                    // The ":000" format pads the id to at least three digits. For example, id 7
                    // gives "mm40_d007_保健指導C", and an id above 999 prints in full.
                    get { return $"mm40_d{this.dnID:000}_保健指導C"; }
                }
                public string sql保健指導_保健指導初回分割
                {
                    get
                    {
                        return mmTables保健指導.mm40Tables.getTableName_保健指導初回分割(this.dnID);
                    }
                }


                internal
                Table保健指導(int dnID)
                {
                    this.dnID = dnID;
                }

            }

        }

    }


    public class mmForTest
    {
        public static string sqlCreateTable_mm50_m検査項目コード()
        {
            string res = "@@@";

            return res;
        }
    }
}
