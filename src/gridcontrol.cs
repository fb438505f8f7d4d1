using System.Windows.Forms;

namespace VELLAVO.Class
{
    /// <summary>
    /// 记录表格,编辑记录时由controlbar禁用
    /// </summary>
    public class gridcontrol : DataGridView
    {
    }
}
