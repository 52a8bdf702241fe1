/*
 * Holds one column definition parsed from a comma-separated string of title, name, type number and
 * effect number.
 */
using System;
using System.Web;

/// <summary>
/// mmp40 列名の概要の説明
/// </summary>

public class mmp40列名
{
    public string title, name;
    public int type, effect;


    public enum colDataType_e
    {
        tNumber = 1,
        tDate = 2,
        tString = 3,
        tMasterData = 4
    }

    public string タイトル { get { return title; } set { title = value; } }
    public string エラーメッセージ = "";

    public mmp40列名(string pvalue)
    {
        String[] p = pvalue.Split(',');
        // Only exactly four parts are accepted: "身長,height,1,0" sets all four fields, while three
        // or five parts leave the strings null and the numbers 0. A non-integer third or fourth
        // part makes int.Parse throw, and a null pvalue makes Split throw.
        if (p.Length == 4)
        {
            title = p[0];
            name = p[1];
            type = int.Parse(p[2]);
            effect = int.Parse(p[3]);
        }
    }
}
