using System;
using mm50simple;

namespace mm70PlgHg報告XML
{
    /// <summary>
    /// 標準プラグインの形式. The host calls doExec with the organisation (pa.団体) and the year
    /// (pa.健診年度.Year); the other inputs come from pa.args, one value a word:
    ///   nType 1, the report XML files (mmHgXmlEng.doCreate):
    ///     args = { 指導機関ID, 期間開始, 期間終了, 作成種別 [, 出力先フォルダ] }
    ///     指導機関ID: 0 or more one institution (0 = the insurer itself), -1 none recorded at the
    ///     first interview, other negatives all; 期間 as dates (e.g. 2024/04/01), to mmFromDate and
    ///     mmToDate; 作成種別 Shokai, TwoKaime or Ikkatsu (CreteType); 出力先フォルダ defaults to the
    ///     organisation's 出力先フォルダ\xml\ (where the log goes too), and a separator is added.
    ///   nType 2, the Excel workbook (mmHgEng報告データ作成.doCreate): args = { 指導機関ID }.
    /// doShow runs nType 1. The insurer name is the organisation's name, as 014 fills mm40_d000_保険者;
    /// the workbook is saved where the host's mmEngAdoExcel.doShow puts it.
    /// </summary>
    public class mmPlugin : mmPluginBase
    {
        internal int xStatus = 0;
        public int Status
        {
            get { return xStatus; }
        }

        public string Version
        {
            get { return mm50DllUtils.myAppVersion(); }
        }

        public override void doInit()
        {
        }

        public override void doShow(mmPluginParameter pa)
        {
            doExec(pa, 1);
        }

        public override void doExec(mmPluginParameter pa, int nType)
        {
            string[] args = pa.args ?? new string[0];
            if (args.Length < (nType == 1 ? 4 : 1))
                throw new ApplicationException("args: 1 = 指導機関ID,期間開始,期間終了,作成種別[,出力先フォルダ]; 2 = 指導機関ID");
            long 指導機関ID = long.Parse(args[0]);
            switch (nType)
            {
                case 1: // 報告XML
                    mmHgXmlEng eng = new mmHgXmlEng();
                    eng.mmActive団体 = pa.団体;
                    eng.mm健診年度 = pa.健診年度.Year;
                    eng.mm指導機関ID = 指導機関ID;
                    eng.mm保険者名 = pa.団体.名称;
                    eng.mmFromDate = eng.mm期間_start = DateTime.Parse(args[1]);
                    eng.mmToDate = eng.mm期間_end = DateTime.Parse(args[2]);
                    eng.createType = (CreteType)Enum.Parse(typeof(CreteType), args[3]);
                    string xmlPath = args.Length > 4 && args[4] != "" ? args[4] : pa.団体.出力先フォルダ + @"\xml";
                    eng.doCreate(xmlPath.TrimEnd('\\', '/') + @"\");
                    if (eng.mmNomMydataField)
                        throw new ApplicationException("マイデータに[マイ_初回未完了認定日]がないため、作成を途中で止めました。");
                    break;
                case 2: // 報告データ (Excel)
                    mmHgEng報告データ作成 engExcel = new mmHgEng報告データ作成();
                    engExcel.mmActive団体 = pa.団体;
                    engExcel.mm健診年度 = pa.健診年度.Year;
                    engExcel.mm指導機関ID = 指導機関ID;
                    engExcel.mm保険者名 = pa.団体.名称;
                    engExcel.doCreate();
                    break;
                default:
                    return;
            }
            xStatus = 1;
        }

        public string タイトル
        {
            get { return mm50DllUtils.myAppTitle(); }
        }

        public string 説明
        {
            get { return mm50DllUtils.myAppDescription(); }
        }

        public bool Enabled
        {
            get { return true; }
        }
    }
}
