/*
 * Drives the amperometry and SCPI child forms of a freshly shown main window over a connected
 * port, checking ribbon button states and what the forms collect or display. xUnit builds a new
 * instance, and so a new window, for each test and disposes it afterwards, which closes the port.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BLE_Poten_PC_Software.Forms;
using Xunit;

namespace BLE_Poten_PC_Software.Tests
{
    public class ChildFormTests : IDisposable
    {
        private readonly MainWindow window = new MainWindow();

        public void Dispose() => window.Dispose();

        /// <summary>
        /// Looks up a ribbon button by its private field name on the main form, so asserts read its
        /// live Enabled and FlashEnabled state.
        /// </summary>
        private RibbonButton Button(string ribbonButton) => window.Field<RibbonButton>(ribbonButton);

        [Fact]
        public void AmperometryStartsPausesAndStops()
        {
            window.Connect();
            window.Tab("ribbonTabAmperometry");
            FormAmperometry form = window.Field<FormAmperometry>("formAmperometry");
            // Get returns the form's own list object, not a copy, so later reads see samples added
            // while the run goes on.
            List<double> times = MainWindow.Get<List<double>>(form, "PlotWEXS");

            window.Click("ribbonButtonAmperoStart");
            Assert.False(Button("ribbonButtonAmperoStart").Enabled);
            Assert.True(Button("ribbonButtonAmperoStop").Enabled);
            Assert.True(MainWindow.Pump(() => times.Count >= 2, 5000));
            Assert.Equal(0, times[0]);
            Assert.True(times[1] > 0.5);

            window.Click("ribbonButtonAmperoPause");
            Assert.True(Button("ribbonButtonAmperoPause").FlashEnabled);
            // The first wait lets any sample already under way land; only growth over the
            // following 1500 ms counts as a failed pause.
            MainWindow.Wait(500);
            int count = times.Count;
            MainWindow.Wait(1500);
            Assert.Equal(count, times.Count);

            window.Click("ribbonButtonAmperoStop");
            Assert.True(Button("ribbonButtonAmperoStart").Enabled);
            Assert.False(Button("ribbonButtonAmperoPause").Enabled);
            Assert.False(Button("ribbonButtonAmperoStop").Enabled);
            Assert.False(Button("ribbonButtonAmperoPause").FlashEnabled);
        }

        [Fact]
        public void SCPICommandIsAnsweredInItsBox()
        {
            window.Connect();
            window.Tab("ribbonTabSCPICommand");
            FormSCPICommands form = null;
            // Keeps the last child that is a FormSCPICommands; a child of another type leaves the
            // earlier match in place, and with no match form stays null.
            foreach (Form child in window.Main.MdiChildren) form = child as FormSCPICommands ?? form;

            MainWindow.Get<TextBox>(form, "textBoxComSend").Text = "*IDN?";
            MainWindow.Get<Button>(form, "buttonSendCommPort").PerformClick();

            RichTextBox box = form.GetRichTextBoxCommPort();
            // The box text is passed as the assert message, so a failure shows what did arrive.
            Assert.True(MainWindow.Pump(() => box.Text.Contains("*IDN?\nPotentiostat stand-in")), box.Text);
        }
    }
}
