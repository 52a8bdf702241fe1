using System.Reflection;
using mm50ReportBase;
using Xunit;

namespace Tests
{
    public class ReportPluginTests
    {
        /// <summary>The host takes 012's plug-in from its assembly and reads the report through it.</summary>
        [Fact]
        public void Rpt51_plugin_hands_the_host_its_report_with_the_values_set_on_it()
        {
            var plg = (mmPlugin帳票Base)Example.Program.doLoadPlugin(typeof(ZenviTra.mmPlugin帳票).Assembly.Location);
            plg.doInit();
            plg.検索対象 = "mm40_d001_帳票_v";
            plg.検索条件 = "where [個人_性別] = 1";
            plg.団体ID = "1";

            var rpt = (ZenviTra.rpt51N)plg.ReportObject;
            Assert.Equal("糖尿病予防のための構造図", plg.帳票名称);
            Assert.Equal("where [個人_性別] = 1", rpt.検索条件);
            Assert.Equal("1", rpt.団体ID);
        }
    }
}
