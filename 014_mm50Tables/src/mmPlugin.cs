/*
 * Plugin entry point. With no arguments, doShow opens From個人識別項目 modally for the parameter's 団体
 * and keeps its mmStatus. The argument 高速化 raises NotImplementedException.
 */
using System;
using System.Windows.Forms;
using mm50simple;

namespace mm50Tables
{
    public class mmPlugin : mmPluginBase
    {
        /// <summary>
        /// Set only by the no-argument doShow path; other calls leave the previous value.
        /// </summary>
        public int mmStatus
        {
            get;
            set;
        }

        public override void doInit()
        {
            // 処理なし
        }

        /// <summary>
        /// 表示
        /// </summary>
        public override void doShow(mmPluginParameter pa)
        {
            var 西暦 = pa.健診年度;
            Form form親 = (Form)pa.親フォーム;

            if (pa.args == null || pa.args.Length == 0)
            {
                From個人識別項目 f = new From個人識別項目();
                f.mmActive団体 = pa.団体;
                f.ShowDialog(form親);
                mmStatus = f.mmStatus;
                return;
            }
            if(pa.args[0] ==  "高速化")
            {
                throw new NotImplementedException("ＭＭ７では高速化の設定は実行できません。");
            }
        }
    }
}
