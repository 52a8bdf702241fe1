/*
 * Defines the two logical operators, And and Or, as an enum serialized by data contract under the
 * multimarker namespace.
 */
using System.Windows.Forms;

namespace mm70toolbox検索条件
{
    /// <summary>
    /// mmOp論理_e
    /// </summary>
    [System.Runtime.Serialization.DataContract(Namespace = "multimarker")]
    public enum mmOp論理_e
    {
        [System.Runtime.Serialization.EnumMember]
        mmOpAnd,
        [System.Runtime.Serialization.EnumMember]
        mmOpOr
    }
}
