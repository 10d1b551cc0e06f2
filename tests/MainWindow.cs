/*
 * Wraps a real FormMain so tests can drive it through its ribbon as a user would, reaching private
 * fields by reflection and running the message loop by hand on the test thread. The constructor
 * shows the form and pumps until its cyclic voltammetry form field is set. Connect, Tab, Click,
 * Enter and Pick then act on ribbon controls, and Pump or Wait let timers and port events be
 * handled between steps. Dispose closes the port before the form goes away.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BLE_Poten_PC_Software.DynamicData;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BLE_Poten_PC_Software.Tests
{
    /// <summary>
    /// The main window as the program starts it, driven through its ribbon as a user would.
    /// </summary>
    public class MainWindow : IDisposable
    {
        public readonly FormMain Main = new FormMain();

        public MainWindow()
        {
            Main.Show();
            // The result is not checked: after 5000 ms construction goes on even if the field is
            // still null.
            Pump(() => Get<object>(Main, "formCyclicVoltammetry") != null);
        }

        public void Dispose()
        {
            Link.ClosePort();
            Main.Dispose();
        }

        public static string Port => Environment.GetEnvironmentVariable("POTENTIOSTAT_PORT") ?? "/dev/ttyUSB0";

        public T Field<T>(string name) => Get<T>(Main, name);

        public static T Get<T>(object owner, string name)
        {
            // Walks up the base types because a private field is found only on the type that
            // declares it.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Pumps messages until the condition holds or the time is up.</summary>
        public static bool Pump(Func<bool> until, int milliseconds = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // The condition is checked before each round of DoEvents and a 10 ms sleep, so UI
            // timers and events run on this thread while waiting.
            while (!until() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // Checked once more so a condition met just as time ran out still counts.
            return until();
        }

        /// <summary>
        /// The condition is never true, so this pumps for the full time and the false result is
        /// dropped.
        /// </summary>
        public static void Wait(int milliseconds) => Pump(() => false, milliseconds);

        public void Tab(string tab) => Field<Ribbon>("ribbon1").ActiveTab = Field<RibbonTab>(tab);

        public void Click(string ribbonButton)
        {
            ((Button)Field<RibbonButton>(ribbonButton).Controls[0]).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Types the text into a ribbon text box and presses Enter.</summary>
        public void Enter(string ribbonTextBox, string text)
        {
            RibbonTextBox box = Field<RibbonTextBox>(ribbonTextBox);
            box.TextBoxText = text;
            // Calls the protected OnKeyDown of the hosted text box directly, so the Enter handler
            // runs without a real keystroke.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(box.Controls[1], new object[] { new KeyEventArgs(Keys.Enter) });
        }

        /// <summary>Opens a ribbon combo box's drop-down and picks the item in its hosted list.</summary>
        public void Pick(string ribbonComboBox, string listBox, string item)
        {
            ((Button)Field<RibbonComboBox>(ribbonComboBox).Controls[2]).PerformClick();
            Field<ListBox>(listBox).SelectedItem = item;
            Application.DoEvents();
        }

        public void Connect()
        {
            Tab("ribbonTabPotenHome");
            Pick("ribbonComboBoxComPort", "lbPortNames", Port);
            Click("ribbonButtonConnect");
            // An enabled Disconnect button is taken as proof the connect went through.
            Assert.True(Field<RibbonButton>("ribbonButtonDisconnect").Enabled);
        }

        public CommunicationManager Link => Field<CommunicationManager>("commManager");
    }
}
