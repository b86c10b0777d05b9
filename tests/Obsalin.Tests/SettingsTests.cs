/*
 * Exercises the settings form alone against an in-memory AppSession. Controls are found by field
 * name through reflection and edited on the forms thread, and OK writes them into session.Cfg. The
 * tests cover zero intervals falling back to defaults and the trimmed filter. The password is
 * stored differently from how it was typed but shown again on reopen, Reset restores defaults, the
 * phone info label updates live, and a non-number interval is traced instead of thrown.
 */
using System;
using System.Diagnostics;
using Sunny.UI;
using Xunit;

namespace Obsalin.Tests
{
    public class SettingsTests : IDisposable
    {
        private readonly AppSession session = new AppSession("test", "Test", new AppSettings());
        private readonly FrmGalviRoSetting form;

        public SettingsTests()
        {
            // The form is created and shown on the forms thread, since its controls must live on
            // the thread that runs their messages.
            form = Ui.Run(() =>
            {
                var f = new FrmGalviRoSetting(session);
                f.Show();
                return f;
            });
        }

        public void Dispose()
        {
            Ui.Run(() => form.Close());
        }

        private T Control<T>(string name) => Ui.Field<T>(form, name);

        private void Type(string name, string text) => Ui.Run(() => Control<UITextBox>(name).Text = text);

        private void PressOk() => Ui.Run(() => Ui.Field<System.Windows.Forms.Button>(form, "btnOK").PerformClick());

        [Fact]
        public void OkStoresTheEditedValuesWithZeroIntervalsAsDefaultsAndTrimsTheFilter()
        {
            var defaults = new AppSettings();
            Type("IntervalListMin", "0");
            Type("IntervalListMax", "7");
            Type("IntervalDetailMax", "0");
            // The trailing "|" is trimmed on OK, leaving "ads\\.example|tracker".
            Type("FilterUrls", "ads\\.example|tracker|");
            Type("Username", "ann");
            Type("Password", "s3cret");

            PressOk();

            // Zero counts as unset: IntervalListMin 0 becomes the default, while 7 is kept as
            // typed.
            Assert.Equal(defaults.IntervalListMin, session.Cfg.IntervalListMin);
            Assert.Equal(7, session.Cfg.IntervalListMax);
            Assert.Equal(defaults.IntervalDetailMax, session.Cfg.IntervalDetailMax);
            Assert.Equal("ads\\.example|tracker", session.Cfg.FilterUrls);
            Assert.Equal("ann", session.Cfg.Username);
            // The stored password differs from the typed text, yet a reopened form shows "s3cret",
            // so the form turns the stored value back into the original.
            Assert.NotEqual("s3cret", session.Cfg.Password);

            var reopened = Ui.Run(() =>
            {
                var f = new FrmGalviRoSetting(session);
                f.Show();
                var text = Ui.Field<UITextBox>(f, "Password").Text;
                f.Close();
                return text;
            });
            Assert.Equal("s3cret", reopened);
        }

        [Fact]
        public void ResetShowsFreshDefaults()
        {
            var defaults = new AppSettings();
            Type("IntervalNextPageMax", "9");
            Type("FilterUrls", "x");

            Ui.Run(() => Ui.Field<UISymbolButton>(form, "BtnReset").PerformClick());

            Assert.Equal(defaults.IntervalNextPageMax.ToString(), Control<UITextBox>("IntervalNextPageMax").Text);
            Assert.Equal(defaults.FilterUrls, Control<UITextBox>("FilterUrls").Text);
        }

        [Fact]
        public void InfoLineFollowsTheFormatAndInitials()
        {
            var info = Control<UILabel>("FilterPhoneInitialInfo");
            var before = Ui.Run(() => info.Text);

            // No OK is pressed here: changing the format and the initials updates
            // session.Cfg.PhoneFormat and the info label at once.
            Ui.Run(() => Control<UIComboBox>("PhoneFormat").SelectedIndex = 2);
            Type("FilterPhoneInitial", "71,72");

            Assert.Equal(Control<UIComboBox>("PhoneFormat").Text, session.Cfg.PhoneFormat);
            var after = Ui.Run(() => info.Text);
            Assert.NotEqual(before, after);
            Assert.Contains("71", after);
            Assert.Contains("72", after);
            Assert.EndsWith(UiTexts.Current.PhoneInitial, after);
        }

        [Fact]
        public void NonNumberIntervalIsLoggedAndDoesNotCrash()
        {
            // Captures Trace output into a string so the logged parse failure can be checked.
            var listener = new StringTraceListener();
            Trace.Listeners.Add(listener);
            try
            {
                Type("IntervalNextPageMin", "abc");

                PressOk();

                // The bad text leaves the interval at its default instead of throwing.
                Assert.Equal(new AppSettings().IntervalNextPageMin, session.Cfg.IntervalNextPageMin);
                Assert.Contains("3 ", listener.Text);
            }
            finally
            {
                Trace.Listeners.Remove(listener);
            }
        }

        /// <summary>
        /// Appends every trace write to Text; WriteLine adds a newline.
        /// </summary>
        private class StringTraceListener : TraceListener
        {
            public string Text = "";

            public override void Write(string message) => Text += message;

            public override void WriteLine(string message) => Text += message + "\n";
        }
    }
}
