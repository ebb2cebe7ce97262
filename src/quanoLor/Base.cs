using System.Windows.Forms;

namespace quanoLor
{
    /// <summary>
    /// 数据窗体基类
    /// </summary>
    public class Base : Form
    {
    }

    /// <summary>
    /// 预算窗体基类
    /// </summary>
    public class BaseForm : Form
    {
    }
}
