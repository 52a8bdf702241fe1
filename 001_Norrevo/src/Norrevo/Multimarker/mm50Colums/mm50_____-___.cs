/*
 * Builds a tree node: a title plus a children list. The list takes mm50列カテゴリ leaves and nested
 * mm50列カテゴリ階層 nodes in call order.
 */
using System;
using System.Collections.Generic;

namespace Norrevo.Multimarker.mm50Colums
{
    using System.Data.OleDb;
    using System.Data.SqlClient;
    using mm50simple;
    /// <summary>
    /// mm50列カテゴリ_階層を作成するクラス。
    /// </summary>
    class mm50列カテゴリ階層
    {
        internal string タイトル;
        /// <summary>
        /// Held as object so both child kinds fit in one list.
        /// </summary>
        internal List<Object> children { get; set; }

        internal mm50列カテゴリ階層(string title)
        {
            タイトル = title;
            children = new List<object>();
        }

        internal void doAdd(mm50列カテゴリ cg)
        {
            children.Add(cg);
        }
        internal void doAdd(mm50列カテゴリ階層 cgNode)
        {
            children.Add(cgNode);
        }
    }

}
