extern alias rpt50;
using System;
using mm50ReportBase;
using mm50simple;
using Xunit;

namespace Tests
{
    /// <summary>011 (rpt50N 特定健康診査受診結果通知表): the report through the plug-in as the host joins it; organisation 110.</summary>
    public class Rpt50Tests
    {
        static mmPlugin帳票Base Prepare()
        {
            Rpt04Tests.Insert(110);
            var plg = (mmPlugin帳票Base)Example.Program.doLoadPlugin(typeof(rpt50::ZenviTra.rpt50N).Assembly.Location);
            plg.doInit();
            plg.団体ID = "110";
            return plg;
        }

        [Fact]
        public void Report_prints_per_row_the_persons_checkups_up_to_it_newest_in_column_0()
        {
            var plg = Prepare();
            Assert.Equal("特定健康診査受診結果通知表", plg.帳票名称);
            var pages = Rpt07Tests.Run(plg, 110, "0", "1", "1", "where [年度] = 2024", "order by [個人番号]");
            Assert.Equal(2, pages.Length);
            Rpt07Tests.Has(pages[0], "Field_CU_Name: 山田太郎", "Fld_性別: 男", "Fld_健診日: 令和6年6月3日", "Fld_CU_CheckUpDate_0: 令和6年6月3日",
                "Fld_CU_CheckUpDate_2: 令和4年6月1日", "Fld_CU_CheckUpDate_3: ", "Fld_CU_Bmi_0: 25.5", "Fld_CU_Bmi_2: 24.1", "Fld_CU_Bmi_3: ",
                "Fld_CU_Age_1: 63", "Fld_CU_SynthCholes_1: 210", "Fld_CU_Cardio_1: ST低下", "Fld_CU_HbA1c_0: 6.1");
            // no fasting glucose: the random one, with the blood-taking time
            Rpt07Tests.Has(pages[1], "Field_CU_Name: 佐藤花子", "Fld_CU_BldSugar_0: 96", "Fld_CU_BldSugar_1: 130", "lbl_採血時間_1: 食直後");
        }

        [Fact]
        public void 印刷対象_1_prints_the_start_row_and_2_the_rows_from_start_to_end()
        {
            var plg = Prepare();
            var pages = Rpt07Tests.Run(plg, 110, "1", "2", "2", "", "order by [実施年月日]");
            Assert.Single(pages);
            Rpt07Tests.Has(pages[0], "Field_CU_Name: 山田太郎", "Fld_CU_CheckUpDate_0: 令和4年6月1日", "Fld_CU_CheckUpDate_1: ");
            Assert.Equal(2, Rpt07Tests.Run(plg, 110, "2", "2", "3", "", "order by [実施年月日]").Length);
        }
    }
}
