/*
 * Adapts one account's worker form to the host plugin interface: the constructor builds the
 * worker, then a settings form that holds it, and Start, Stop and ResetCount forward to the
 * worker.
 */
using System.Threading.Tasks;

namespace Obsalin;

public class AppPlugin : IPlugin2
{
    public readonly Account Account;
    public readonly FrmGalviRo FrmPlugin;
    public readonly FrmTemplate FrmTemplate;
     
    public AppPlugin(Account account, dynamic frmMenu)
    {
        Account = account;
        FrmPlugin = new FrmGalviRo(account, frmMenu);
        FrmTemplate = new FrmTemplate(account, frmMenu, FrmPlugin);
    }

    public string Name()
    {
        // The separator between the account code and id comes from SERT.
        return Account.Code + Module1.SERT("䙊", 682378855) + Account.Id;
    }

    public FrmTemplate PluginForm()
    {
        return FrmTemplate;
    }

    public async Task Start()
    {
        FrmPlugin.Start();
    }

    public void Stop()
    {
        FrmPlugin.Close();
    }

    public void ResetCount()
    {
        FrmPlugin.ResetCount();
    }
}
