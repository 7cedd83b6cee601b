/*
 * Answers the message boxes that the code under test shows while it blocks in their modal loop. A
 * UI-thread timer polls the open forms every 50 ms, records each box's caption and text in Texts,
 * then closes it with OK. Dispose only stops the polling.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Special.Tests
{
    /// <summary>在测试所在的界面线程上，自动回答程序弹出的消息框（按“确定”），记下其文字</summary>
    class Dialogs : System.IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        private readonly Timer timer = new Timer();

        public Dialogs()
        {
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Texts.Add(box.Text + " " + box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box));
                    // Setting DialogResult through BeginInvoke lets the box's own modal loop pick
                    // it up and return OK.
                    box.BeginInvoke(new MethodInvoker(() => box.DialogResult = DialogResult.OK));
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Stop();
        }
    }
}
