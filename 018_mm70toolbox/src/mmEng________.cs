/*
 * Keeps a history of search conditions, either in a SQL table or in per-day text log files, behind
 * one base class whose mmAdd raises onAdded履歴 once a subclass has stored the entry. Each entry is
 * wrapped in mm検索条件履歴, turned into XML by mmEngSave検索条件.ToXml and read back with FromXml into that
 * same wrapper type. mmGet記録済履歴 lists the entries of one day, chosen as an offset from today, and
 * mmGet検索条件 then fetches a stored condition by the id that listing assigned. In the log-file
 * variant that lookup only sees entries already loaded by an earlier listing call.
 */
namespace mm70toolbox検索条件 {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;

    /// <summary>
    /// The KnownType attributes name the derived condition types a DataContract serializer may meet
    /// in the 条件 member.
    /// </summary>
    [DataContract(Namespace = "multimarker")]
    [KnownType(typeof(mm50検索条件_項目))]
    [KnownType(typeof(mm50検索条件_項目_男女別))]
    [KnownType(typeof(mm50検索条件_項目_採血時間付き))]
    [KnownType(typeof(mm50検索条件_範囲))]
    [KnownType(typeof(mm50検索条件_差分_昨年度))]
    [KnownType(typeof(mm50検索条件_マイ条件参照))]
    [KnownType(typeof(mm50検索条件_標準条件参照))]
    [KnownType(typeof(mm50検索条件_旧条件))]
    [KnownType(typeof(mm50検索条件_個人))]
    [KnownType(typeof(mm50検索条件_3条件))]
    class mm検索条件履歴 : mm50検索条件Base {
        [DataMember]
        internal DateTime 日時;

        /// <summary>
        /// id has no DataMember, so it is not written to the XML. Each reader sets it after
        /// loading: the database from the ID column, the log file from the day and the line
        /// position.
        /// </summary>
        internal int id;

        [DataMember]
        internal String Title;

        [DataMember]
        internal mm50検索条件Base 条件 { get; set; }
    }

    class mmEng履歴管理
    {
        internal virtual List<mm検索条件履歴> mmGet記録済履歴(int nday = 0) { return null; }
        internal event EventHandler<mm50検索条件Base> onAdded履歴;
        /// <summary>
        /// The overrides call this last, after storing, so listeners are not notified when the
        /// store step throws or, in the log file, skips the entry.
        /// </summary>
        internal virtual void mmAdd(mm50検索条件Base scn, bool From履歴画面) { onAdded履歴?.Invoke(null, scn); }

        internal virtual mm50検索条件Base mmGet検索条件(int id) { return null; }
    };

    class mmEng履歴管理Database : mmEng履歴管理
    {
        internal override List<mm検索条件履歴> mmGet記録済履歴(int nday = 0)
        {
           // Creates the table on first use, before the first query runs against it.
           if(!mm50simple.mm40Database.ExistTable("mm70_検索履歴")) {
                string sql88=@"
create table [mm70_検索履歴]
(
    [ID][int] IDENTITY(1,1) NOT NULL,
    [日時] [datetime]        NOT NULL,
    [タイトル] [nvarchar] (50) NOT NULL,
    [条件] [nvarchar] (max) NOT NULL,
    PRIMARY KEY (id)
);";
                mm50simple.mm40Database.doSqlExec(sql88);

            }

            // The window runs from midnight of the day nday days from today to one second before
            // the next midnight; nday = -1 covers all of yesterday.
            DateTime dt = DateTime.Today.AddDays(nday);
            string sql= string.Format("select *, datediff(d, [日時], getdate()) [日差] from [mm70_検索履歴] where [日時] between '{0}' and '{1}' order by [日時]", dt, dt.AddDays(1).AddSeconds(-1));
            var dt1 = mm50simple.mm40Database.doSqlQuery(sql);
            var r1 = new List<mm検索条件履歴>();
            foreach (System.Data.DataRow row1 in dt1.Rows) {
                // Only the date, id and title are filled here; the condition itself is loaded
                // later by mmGet検索条件 using this id.
                var hs = new mm検索条件履歴() {
                    日時 = Convert.ToDateTime(row1["日時"]),
                    id = Convert.ToInt32(row1["ID"]),
                    Title = mm50simple.mm40Database.sqlCString(row1["タイトル"])
                };
                r1.Add(hs);
            }
            return r1;
        }

        /// <summary>
        /// 条件をデータベースの登録する
        /// </summary>
        /// <param name="scn">mm40検索条件mm50検索条件_項目</param>
        internal override void mmAdd(mm50検索条件Base scn,bool From履歴画面) {
            
            // Only 条件 is set in the XML wrapper; the time and title go into their own columns,
            // from getdate() and getタイトル().
            var mh = new mm検索条件履歴() {
                条件 = scn
            };
            var h1 = mmEngSave検索条件.ToXml(mh);
            var  sql= "insert into [mm70_検索履歴] ([日時], [タイトル], [条件]) values(getdate(), @p1, @p2);";
            using (var conn = mm50simple.mm40Database.zzzSqlConnection()) {
                conn.Open();
                var command = new System.Data.SqlClient.SqlCommand(sql, conn);

                // The parameters are created first and given their values afterward; the title and
                // XML reach the database as parameters, not inside the SQL text.
                command.Parameters.AddWithValue("@p1", typeof(String));
                command.Parameters.AddWithValue("@p2", typeof(String));
                command.Parameters["@p1"].Value = scn.getタイトル();
                command.Parameters["@p2"].Value = h1;
                Int32 rowsAffected88 = command.ExecuteNonQuery();
            }
            base.mmAdd(scn,From履歴画面);
        }

        internal override mm50検索条件Base mmGet検索条件(int id)
        {
            try {
                var sql = string.Format("select * from [mm70_検索履歴] where [id] = {0}", id);
                var dt = mm50simple.mm40Database.doSqlQuery(sql);
                // With no matching row, Rows[0] throws; that case, like any failed read or cast,
                // returns null.
                string xml = mm50simple.mm40Database.sqlCString(dt.Rows[0]["条件"]);
                mm検索条件履歴 mh = (mm検索条件履歴)mmEngSave検索条件.FromXml(xml, typeof(mm検索条件履歴));

                return mh.条件;
            } catch (Exception) {

                return null;
            }
        }
    };

    class mmEng履歴管理LogFile : mmEng履歴管理
    {
        public mmEng履歴管理LogFile() {
        }
        /// <summary>
        /// Collects every entry read by mmGet記録済履歴 and is the only source mmGet検索条件 searches;
        /// nothing here clears it.
        /// </summary>
        List<mm検索条件履歴> lst履歴 = new List<mm検索条件履歴>();
        /// <summary>
        /// Titles recorded today, seeded by loading day 0 and extended by each mmAdd, used to
        /// suppress repeats.
        /// </summary>
        List<string> lst履歴本日分 = new List<string>();

        string mmLogFilePath( int nday ) {
            string s1=mm50simple.実行環境.フォルダ.設定フォルダ+"\\検索\\履歴";
            if (!System.IO.Directory.Exists(s1)) {
                System.IO.Directory.CreateDirectory(s1);
            }
            var today = DateTime.Today.AddDays( nday );
            // The file name is only the two-digit day of the month, so the same day in different
            // months shares one file; the age check in mmGet記録済履歴 deletes stale ones.
            string s=s1 + "\\" + today.ToString("dd") + ".txt";
            return s;
        }

        /// <summary>
        /// 条件を保存する
        /// </summary>
        /// <param name="scn">mm40検索条件mm50検索条件_項目</param>
        internal override void mmAdd(mm50検索条件Base scn, bool From履歴画面) {
            // Any exception is swallowed, so a failed save neither writes nor raises the event.
            try {
                //2023-10-18 過去10回に同じ検索条件で検索していたら、ログに記録しない。
                int i1=lst履歴本日分.Skip(lst履歴本日分.Count - 10).Count( s=> s== scn.getタイトル() );
                if (i1 >0) return;
                lst履歴本日分.Add(scn.getタイトル());

                var mh = new mm検索条件履歴() {
                    条件 = scn,
                    日時 = DateTime.Now,
                    Title= scn.getタイトル()
                };
                var h1 = mmEngSave検索条件.ToXml(mh);
                // Newlines become spaces so each entry fills one line, the unit read back with
                // ReadLine.
                h1 = h1.Replace(Environment.NewLine, " ");
                string path = mmLogFilePath(0);
                using (var writer = new System.IO.StreamWriter(path, true)) {
                    writer.WriteLine( h1);
               }
                base.mmAdd(scn, From履歴画面);
            } catch (Exception) {

            }
        }

        internal override mm50検索条件Base mmGet検索条件(int id)
        {
            try {
                mm検索条件履歴 ms = lst履歴.Where(x => x.id == id).FirstOrDefault();
                // No match leaves ms null; the resulting exception is caught and null returned.
                return ms.条件;

            } catch (Exception) {
                return null;
            }
        }

        /// <summary>
        /// 過去x日分の検索条件を読み込む
        /// </summary>
        /// <returns></returns>
        internal override List<mm検索条件履歴> mmGet記録済履歴(int nday = 0)
        {
            var r1 = new List<mm検索条件履歴>();
            string path=mmLogFilePath( nday ); 
            if(System.IO.File.Exists(path)) {
                // A file last written more than ten days ago is deleted before reading: written on
                // the 1st at 14:00, it is still kept on the 11th and deleted on the 12th.
                var dt=System.IO.File.GetLastWriteTime( path );
                dt=dt.AddDays(10);
                var b1=dt.CompareTo( DateTime.Today );
                if( b1 < 0 ) {
                    System.IO.File.Delete(path);
                }
            }

            if (System.IO.File.Exists(path)) {
                using (var re=new System.IO.StreamReader(path)) {
                    int id=0;
                    while(!re.EndOfStream) {
                        var line= re.ReadLine();
                            // Lines that fail to parse are skipped without consuming an id.
                            try { 
                            var hs=(mm検索条件履歴)mmEngSave検索条件.FromXml(line, typeof(mm検索条件履歴));
                            // The id combines the day and the position: nday = -2 and the third
                            // line give 20002.
                            hs.id=((0 - nday) *10000) + id++;
                            r1.Add(hs);
                            } catch( Exception ) {

                            }
                    }
                }
                lst履歴.AddRange( r1 );
                if (nday == 0) {
                    // Today's titles seed the ten-entry duplicate check in mmAdd.
                    lst履歴本日分.AddRange( r1.Select(hs=>hs.Title) );
                }
            }
            return r1;
        }
    };

}
