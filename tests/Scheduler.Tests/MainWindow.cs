using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WindowsFormsApplication1;

namespace Scheduler.Tests
{
    /// <summary>
    /// The main window as the program joins it: a fresh MainForm, reached through its own menu
    /// items, buttons, keys and handlers. Modal dialogs it opens are answered in turn by the
    /// actions given to Answer, as a user would (fields set, then OK or another button).
    /// </summary>
    sealed class MainWindow : IDisposable
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        public readonly MainForm Form;

        /// <summary>The settings file MainForm reads at start and writes on close.</summary>
        public static string IniPath
        {
            get { return Path.Combine(Application.LocalUserAppDataPath + @"\..", Path.GetFileNameWithoutExtension(Application.ExecutablePath)) + ".ini"; }
        }

        public static string Device(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Devices", name);
        }

        /// <summary>Starts the window; without a settings file unless keepSettings.</summary>
        public MainWindow(bool keepSettings = false)
        {
            if (!keepSettings) File.Delete(IniPath.Replace('\\', '/'));
            // Mono's file dialog starts in the folder it last used: that folder may be gone.
            File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".mono", "mwf_config"));
            Form = new MainForm();
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string field) { return (T)typeof(MainForm).GetField(field, Any).GetValue(Form); }
        public void Set(string field, object value) { typeof(MainForm).GetField(field, Any).SetValue(Form, value); }
        public object Call(string method, params object[] args)
        {
            try { return typeof(MainForm).GetMethod(method, Any).Invoke(Form, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>Clicks a menu item or tool button, as the user does.</summary>
        public void Click(string item)
        {
            ToolStripItem i = Get<ToolStripItem>(item);
            if (!i.Enabled) throw new InvalidOperationException(item + " is disabled");
            i.PerformClick();
            Application.DoEvents();
        }

        /// <summary>A key combination as the window receives it before any control: menu shortcuts answer it.</summary>
        public bool Shortcut(Keys keys)
        {
            var args = new object[] { Message.Create(Form.Handle, 0x100, (IntPtr)(int)(keys & Keys.KeyCode), IntPtr.Zero), keys };
            bool taken = (bool)typeof(Form).GetMethod("ProcessCmdKey", Any).Invoke(Form, args);
            Application.DoEvents();
            return taken;
        }

        /// <summary>What a control receives from the user (OnMouseDown, OnDragDrop...): its handlers run.</summary>
        public static void Raise(object control, string on, EventArgs e)
        {
            control.GetType().GetMethod(on, Any, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
            Application.DoEvents();
        }

        public bool Enabled(string item) { return Get<ToolStripItem>(item).Enabled; }

        /// <summary>A key pressed and released on the window (KeyPreview).</summary>
        public void Key(Keys keyData)
        {
            var e = new KeyEventArgs(keyData);
            Call("MainForm_KeyDown", Form, e);
            Call("MainForm_KeyUp", Form, e);
            Application.DoEvents();
        }

        public ClassProject Project { get { return Get<ClassProject>("MyProject"); } }
        public CustomTypicalDayList DayList { get { return Get<CustomTypicalDayList>("customTypicalDayList1"); } }
        public CustomDailyScheduler DayView { get { return Get<CustomDailyScheduler>("customDailyScheduler1"); } }
        public CustomMultiCalendar Calendar { get { return Get<CustomMultiCalendar>("customMultiCalendar1"); } }
        public List<ClassHisto> UndoList { get { return Get<List<ClassHisto>>("UndoRedoList"); } }
        public TypicalDayClass Day(string name) { return Project.ListOfZone[0].ListOfTypicalDays.Single(d => d.Name == name); }

        /// <summary>Shows the typical-day or the calendar tab.</summary>
        public void Tab(bool calendar)
        {
            Get<TabControl>("tabControl1").SelectedIndex = calendar ? 1 : 0;
            Application.DoEvents();
        }

        /// <summary>Selects a typical day as a click in the list does.</summary>
        public void Select(TypicalDayClass day)
        {
            DayList.SetMyTypicalDay(day);
            DayView.SetMyTypicalDay(day);
            DayList.SendOnstateOfInterfaceChange();
        }

        /// <summary>
        /// Runs action; each modal dialog it opens is handed, in order, to the next of answers.
        /// Returns the dialogs answered (their titles), so a test can see what was asked.
        /// </summary>
        public static List<string> Answer(Action action, params Action<Form>[] answers)
        {
            var pending = new Queue<Action<Form>>(answers);
            var seen = new List<string>();
            var done = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !done.Contains(f));
                if (top == null) return;
                done.Add(top);
                seen.Add(top.Text);
                if (pending.Count == 0) { top.DialogResult = DialogResult.Cancel; return; }
                // Posted, so that a dialog the answer itself opens is seen by the next tick.
                Action<Form> answer = pending.Dequeue();
                top.BeginInvoke((MethodInvoker)(() => answer(top)));
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (pending.Count > 0) throw new InvalidOperationException("dialogs not shown: " + pending.Count + "; seen: " + string.Join(", ", seen));
            return seen;
        }

        /// <summary>A dialog's or control's own field, for an answer to fill or a test to read.</summary>
        public static T Field<T>(Control owner, string name)
        {
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        /// <summary>A number typed into a spin box: the box takes the focus, its text is selected and the keys replace it.</summary>
        public static void Type(NumericUpDown box, decimal number)
        {
            box.Focus();
            Application.DoEvents();
            TextBox text = box.Controls.OfType<TextBox>().Single();
            text.SelectAll();
            text.SelectedText = number.ToString();
        }

        /// <summary>Answer of the device box: picks the device file and presses OK.</summary>
        public static Action<Form> PickDevice(string file)
        {
            return f =>
            {
                var box = (SelectDeviceBox)f;
                box.comboBoxDevices.SelectedItem = box.comboBoxDevices.Items.Cast<HeaderDeviceLibClass>().First(h => Path.GetFileName(h.FilePath) == file);
                box.AcceptButton.PerformClick();
            };
        }

        /// <summary>Answer of an open or save file dialog: types the path and presses Open/Save.</summary>
        public static Action<Form> FileAnswer(string path)
        {
            return f =>
            {
                f.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox)).Text = path;
                ((Button)f.AcceptButton).PerformClick();
            };
        }

        /// <summary>Answer of a MessageBox: keeps its text, then presses the button.</summary>
        public static Action<Form> Reply(List<string> texts, DialogResult button)
        {
            return f => { texts.Add(Field<string>(f, "msgbox_text")); f.DialogResult = button; };
        }

        public static readonly Action<Form> Ok = f => f.AcceptButton.PerformClick();
        public static Action<Form> Press(DialogResult result) { return f => f.DialogResult = result; }

        /// <summary>File > New on a device, properties accepted as shown.</summary>
        public void NewProject(string deviceFile)
        {
            Answer(() => Click("nouveauProjetToolStripMenuItem1"), PickDevice(deviceFile), Ok);
        }

        /// <summary>Adds a typical day through the Edit menu and its dialog.</summary>
        public TypicalDayClass AddDay(string name)
        {
            Answer(() => Click("addNewTypicalDayToolStripMenuItem"), f =>
            {
                ((EditTypicalDayBox)f).textBoxName.Text = name;
                Ok(f);
            });
            return Day(name);
        }

        /// <summary>
        /// Answer of the event dialog: time typed, then each command (index in the device's list, value)
        /// added with the dialog's Add button, comments, OK.
        /// </summary>
        public static Action<Form> EventAnswer(int minute, string comments, params int[] commandAndValue)
        {
            return f =>
            {
                Type(Field<NumericUpDown>(f, "numericUpDownHour"), minute / 60);
                Type(Field<NumericUpDown>(f, "numericUpDownMinute"), minute % 60);
                for (int i = 0; i < commandAndValue.Length; i += 2)
                {
                    Field<ComboBox>(f, "comboBoxCmd").SelectedIndex = commandAndValue[i];
                    Field<NumericUpDown>(f, "numericUpDownValue").Value = commandAndValue[i + 1];
                    Field<ToolStripButton>(f, "toolStripButtonAddCmd").PerformClick();
                }
                Field<TextBox>(f, "textBoxComments").Text = comments;
                Ok(f);
            };
        }

        /// <summary>Edit > Add event on the selected typical day.</summary>
        public MyMusicEventClass AddEvent(int minute, string comments, params int[] commandAndValue)
        {
            Answer(() => Click("addNewEventToolStripMenuItem"), EventAnswer(minute, comments, commandAndValue));
            return DayView.MyTypicalDay.Events.Single(e => e.MinuteOfTheDay == minute);
        }

        public void Dispose()
        {
            Form.Dispose();
            Application.DoEvents();
        }
    }
}
