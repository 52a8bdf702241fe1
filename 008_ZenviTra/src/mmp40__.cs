/*
 * Parses a column description of the form title,name,type,effect into fields; only text with
 * exactly four comma parts is read, and any other count leaves the fields at their defaults.
 */
using System;

public class mmp40列名
{
    public string title;
    public string name;
    public int type;
    public int effect;
    public string タイトル
    {
        set { title = value; }
        get { return title; }
    }

    public string エラーメッセージ = "";

    public mmp40列名(string pvalue)
    {
        string[] d = pvalue.Split(',');
        if (d.Length == 4)
        {
            title = d[0];
            name = d[1];
            // type and effect must be integers, or int.Parse throws.
            type = int.Parse(d[2]);
            effect = int.Parse(d[3]);
        }
    }

    public enum colDataType_e
    {
        tNumber = 1,    //数字型
        tDate = 2,  //日付型
        tString = 3,    //文字列型
        tMasterData = 4,    //文字列型　マスタデータ項目
    }
}
