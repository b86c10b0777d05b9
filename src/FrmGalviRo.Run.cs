/*
 * Run scrolls the page to its attributes by running Sniper on the UI thread. DriverInitiated
 * starts ScrollStarter's collecting loop on the UI thread and logs a failure together with the
 * step reached.
 */
#pragma warning disable CE0002

using AngleSharp.Html.Dom;
using Microsoft.Web.WebView2.Core;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using WebView2.DevTools.Dom;

namespace Obsalin
{
    public partial class FrmGalviRo : FrmWithCallBack
    {
        #region 入口

        public async void Run()
        {
            try
            {
                // Invoke returns the lambda's Task, and awaiting it brings script errors into the
                // catch below.
                await (Task)Invoke(new Func<Task>(async () =>
                {
                    await this.InvokeScript(Sniper);
                }));
            }
            catch (Exception ex)
            {
                AddLog($"shoot异常:{ex.Message}", "FrmGalviRo", true);
            }
        }

        public override async void DriverInitiated()
        {
            var starter = new ScrollStarter();
            starter.Form = this;
            starter.Step = 0;
            try
            {
                // StartAsync is async void, so this catch sees only errors thrown before its first
                // await; StartAsync logs its own errors.
                Invoke(new Action(starter.StartAsync));
            }
            catch (Exception ex)
            {
                AddLog(string.Format("shoot异常:{0},{1}", starter.Step, ex.Message), "铙铮铮铳铮", true);
            }
        }
        #endregion
    }
}

#pragma warning restore CE0002
