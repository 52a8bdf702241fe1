// Stand-in for the host program's report module mm50Report.dll, which 015's 帳票 button loads from
// 拡張.dllPath.FolderPath() (015_mm70Plg/src/mmUtils.cs, doShow帳票). It does the host's part plainly:
// it selects the rows of the organisation's 帳票_v that the handed condition (args[0], WHERE text as the
// host writes its own conditions) selects and shows them in a plain window.
using System.Windows.Forms;
using mm50simple;

namespace mm50Report
{
    /// <summary>帳票: 団体の 帳票_v のうち、渡された条件の行を表示する</summary>
    public class mmPlugin : mmPluginBase
    {
        public override void doShow(mmPluginParameter pa)
        {
            var sql = string.Format("select * from [mm40_d{0:000}_帳票_v] where ", pa.団体.id) + pa.args[0];
            var f = new Form { Text = "帳票 " + pa.団体.名称, Width = 800 };
            f.Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = mm40Database.doSqlQuery(sql) });
            f.ShowDialog(pa.親フォーム);
        }
    }
}
