/*
 * Checks AppPlugin in isolation. It covers the plug-in name built from the account code and id,
 * and that the host form holds the worker, whose browser opens the jobs page under the base URL
 * set by Ui. It also checks that OlxContactusReason round-trips through JSON.
 */
using System;
using Newtonsoft.Json;
using Xunit;

namespace Obsalin.Tests
{
    public class PluginTests
    {
        [Fact]
        public void NameIsAccountCodeSeparatorAndId()
        {
            var plugin = Ui.Run(() => new AppPlugin(new Account { Id = "42", Code = "acme", Name = "Acme" }, new Menu()));

            var name = plugin.Name();

            Assert.StartsWith("acme", name);
            Assert.EndsWith("42", name);
            // With "acme" (4) and "42" (2) the name must be 7 characters, so exactly one separator
            // character sits between code and id.
            Assert.Equal("acme".Length + 1 + "42".Length, name.Length);
        }

        [Fact]
        public void PluginFormHoldsTheWorkerWhoseBrowserOpensTheSelectedCategory()
        {
            var plugin = Ui.OpenPlugin();
            try
            {
                Assert.True(Ui.Run(() => plugin.PluginForm().Controls.Contains(plugin.FrmPlugin)));
                // The expected URL is the base URL set by Ui plus "jobs/", the category opened by
                // default.
                Assert.Equal(Environment.GetEnvironmentVariable("OBSALIN_URL_UTAMA") + "jobs/", Ui.Run(() => plugin.FrmPlugin.Browser.WebView.CoreWebView2.Source));
                Assert.Equal(2, Ui.Run(() => plugin.FrmPlugin.SaveToList.Nodes.Count));
                Ui.WaitFor(() => !plugin.FrmPlugin.Waiting.Visible);
            }
            finally
            {
                Ui.Run(() => plugin.PluginForm().Close());
            }
        }

        [Fact]
        public void ContactReasonRoundTripsAndMalformedJsonThrows()
        {
            var json = new OlxContactusReason { data = "price" }.ToJson();

            Assert.Equal("price", OlxContactusReason.FromJson(json).data);
            // A truncated document must throw some JsonException subtype rather than return a
            // partial object.
            Assert.ThrowsAny<JsonException>(() => OlxContactusReason.FromJson("{\"data\": "));
        }
    }
}
