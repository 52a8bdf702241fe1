/*
 * Loads user colouring rules from XML files. Each loaded rule is named after its file and marked
 * マイ項目, and the built-in standard rule is supplied as the 標準 entry.
 */
using mm50simple;
using System.Collections.Generic;
using System.Windows.Forms;
using Norrevo.Multimarker;

using Norrevo.Multimarker.mmWinFormsUtils;

namespace mm70Plg判定.mm色付けルール
{
    class mmマイ色付けルール管理 : mmマイ設定管理Base<mm70色付けルール>
    {
        internal override mm70色付けルール mmGetFromXml(string path)
        {
            var kk = (mm70色付けルール)mmUtilsXml.doLoad(path, typeof(mm70色付けルール));
            kk.Name = System.IO.Path.GetFileNameWithoutExtension(path);
            kk.種別 = mm種別_e.マイ項目;
            return kk;
        }

        internal override void doAdd標準項目(List<mm70色付けルール> lst)
        {
            lst.Add(mmEng色付けルール.mm色付けルール_標準);
        }

        /// <summary>
        /// New rules start as a copy of the standard rule with an empty name.
        /// </summary>
        internal mm70色付けルール mmGet新規項目テンプレート() =>
            new mm70色付けルール("", mmEng色付けルール.mm色付けルール_標準);
    }
}
