/*
 * Defines the login window form; its only setup is the window title.
 */
using System.Windows.Forms;

namespace WELRIVEX.DALVEVIK
{
    /// <summary>
    /// 登录窗体
    /// </summary>
    public class FormLogin : Form
    {
        public FormLogin()
        {
            this.Text = "登录";
        }
    }
}
