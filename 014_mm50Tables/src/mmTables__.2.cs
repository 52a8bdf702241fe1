namespace mm50Tables
{
    /// <summary>
    /// Shared objects, one per database rather than per organization: the organization table
    /// mm40_団体 and its companions.
    /// </summary>
    internal class mmTables共通
    {
        /// <summary>
        /// A shared table or view: its name and its create script, in which {table_name} is filled
        /// in as mmTableBase does. An empty script means there is nothing to create.
        /// </summary>
        internal class mmTable共通
        {
            internal mmTable共通()
            {
                sqlCreate = "";
            }

            internal string tableName { get; set; }

            protected string sqlCreate { get; set; }

            /// <summary>
            /// Set for views that are dropped and rebuilt on every check.
            /// </summary>
            internal bool isDropView { get; set; }

            internal virtual string mmGetSqlCreate()
            {
                string sql = sqlCreate.Replace("{table_name}", tableName);
                return sql;
            }
        }

        /// <summary>
        /// A shared table whose rows belong to one organization each, keyed by 団体番号.
        /// </summary>
        internal class mmTable共通_団体毎設定 : mmTable共通
        {
        }

        /// <summary>
        /// The columns are the ones that the parts and the host read or write: the number every
        /// settings table references, the name, the insurer and guidance-institution numbers and
        /// the personal-identification key ('+'-joined column names).
        /// </summary>
        internal class mmTable共通_団体 : mmTable共通
        {
            internal mmTable共通_団体()
            {
                tableName = "mm40_団体";
                sqlCreate = @"
create table [{table_name}]
(
    [団体番号] int NOT NULL,
    [団体名] nvarchar(40),
    [団体_保険者番号] varchar(10),
    [団体_保健指導機関番号] varchar(10),
    [団体_個人識別キー] nvarchar(256),
    PRIMARY KEY ([団体番号])
);
";
            }
        }

        // The code reads no rows of the following objects, so their scripts are empty and an
        // existing one is left as it is.
        internal class mmTable共通_団体補足 : mmTable共通
        {
            internal mmTable共通_団体補足()
            {
                tableName = "mm40_団体補足";
            }
        }

        internal class mmTable共通_mm70団体_v : mmTable共通
        {
            internal mmTable共通_mm70団体_v()
            {
                tableName = "mm70_団体_v";
            }
        }

        internal class mmTable共通_mm50団体_v : mmTable共通
        {
            internal mmTable共通_mm50団体_v()
            {
                tableName = "mm50_団体_v";
            }
        }

        internal class mmTable共通_TmpComment : mmTable共通
        {
            internal mmTable共通_TmpComment()
            {
                tableName = "mm40_TmpComment";
            }
        }

        internal class mmTable共通_経年検索条件 : mmTable共通
        {
            internal mmTable共通_経年検索条件()
            {
                tableName = "mm40_経年検索条件";
            }
        }

        /// <summary>
        /// Only arg1 is known from the code, at the width that Program widens it to.
        /// </summary>
        internal class mmTable共通_プラグイン呼び出し : mmTable共通
        {
            internal mmTable共通_プラグイン呼び出し()
            {
                tableName = "mm50_プラグイン呼び出し";
                sqlCreate = @"
create table [{table_name}]
(
    [arg1] nvarchar(2500)
);
";
            }
        }
    }
}
