/*
 * The window the host shows for one account: it holds the worker form, filling the window.
 */
using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    public class FrmTemplate : UIForm
    {
        public FrmTemplate(Account account, dynamic frmMenu, Form worker)
        {
            Text = account.Name;
            Size = new Size(1200, 800);
            worker.TopLevel = false;
            worker.FormBorderStyle = FormBorderStyle.None;
            worker.Dock = DockStyle.Fill;
            Controls.Add(worker);
            worker.Show();
        }
    }
}
