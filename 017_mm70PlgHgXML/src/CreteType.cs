namespace mm70PlgHg報告XML
{
    /// <summary>作成種別 (初回のみ / 2回目 / 一括)</summary>
    public enum CreteType { Shokai, TwoKaime, Ikkatsu }
}
