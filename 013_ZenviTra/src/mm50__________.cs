/// <summary>
/// Holds one column definition parsed from a comma-separated title, SQL name, data type and
/// adoption flag. Only an exactly four-part string fills the fields: "氏名,name,3,1" sets type 3 and
/// effect 1. Any other count leaves them null or 0, and int.Parse throws on non-numeric parts.
/// </summary>
public class mmp40列名
{
    public enum colDataType_e { tNumber = 1, tDate = 2, tString = 3, tMasterData = 4 };

    public string title;    // 列タイトル
    public string name;     // 列指定名（SQL文）
    public int type;        // データタイプ
    public int effect;      // 採用チェック

    public string タイトル
    {
        get { return this.title; }
        set { this.title = value; }
    }

    public string エラーメッセージ = "";

    // コンストラクタ （mmp40列名型データ（タイトル、内容名、データタイプ、採用）を[，]区切り文字列からセットします
    public mmp40列名(string pvalue)
    {
        string[] tmp;

        tmp = pvalue.Split(',');

        if (tmp.Length == 4)
        {
            this.title = tmp[0];
            this.name = tmp[1];
            this.type = int.Parse(tmp[2]);
            this.effect = int.Parse(tmp[3]);
        }
    }
}
