/*
 * Opens the report plugin for a single checkup record. It loads mm50Report.dll from this plugin's
 * folder and passes it a record filter, a label and the record ID. doInit is called before doShow.
 * doShow経年表 is empty.
 */
using System;
using System.Collections.Generic;
using mm50simple;

namespace mm70Plg個人詳細
{
    class mmUtils
    {
        internal static void doShow帳票(mm団体 dn, int mmID)
        {
            var sPath = 拡張.dllPath.FolderPath() + @"\mm50Report.dll";
            //リフレクションで呼び出し
            var dllAsmb = Norrevo.Multimarker.mm50Plugins.Util.doLoadPlugin(sPath);
            var pa = new mmPluginParameter();
            pa.団体 = dn;
            // Three arguments: a WHERE fragment matching the record number, the label "個人番号", and
            // an empty string.
            pa.args = new string[] {
                        string.Format("[健診_健診データ番号] = {0}", mmID),
                        "個人番号",""};


            pa.obj = new List<int>() { mmID };
            // No parent form is given, so the report window opens without an owner from this call.
            pa.親フォーム = null;

            dllAsmb.doInit();
            dllAsmb.doShow(pa);
        }


        internal static void doShow経年表(mm団体 dn, DateTime mm健診年度, int mmID)
        {
        }
    }
}
