/*
 * Provides a progress dialog plus a delegate type matching its Increase method, so progress can be
 * reported through that delegate. Each call advances the bar, can replace the step text and can
 * append an error line. vMax sets the bar's maximum, and the form here has no code that closes
 * itself.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Special
{
    /// <summary>
    /// 对校验对话框 Increase 方法的委托
    /// </summary>
    public delegate void IncreaseHandleCk(int nValue, string nPercent, string nError, string nState);

    /// <summary>
    /// 校验进度对话框：显示每一步，列出错误，到 100% 后留待用户关闭
    /// </summary>
    public class CheckForm : Form
    {
        private ProgressBar progressBar1;
        private Label Lab_State;
        private Label Lab_Percent;
        internal TextBox Txt_Error;

        public CheckForm(int vMax)
        {
            this.progressBar1 = new ProgressBar();
            this.Lab_State = new Label();
            this.Lab_Percent = new Label();
            this.Txt_Error = new TextBox();
            this.progressBar1.Location = new Point(12, 12);
            this.progressBar1.Size = new Size(400, 23);
            this.progressBar1.Maximum = vMax;
            this.Lab_Percent.Location = new Point(420, 16);
            this.Lab_Percent.Size = new Size(50, 20);
            this.Lab_State.Location = new Point(12, 44);
            this.Lab_State.Size = new Size(460, 20);
            this.Txt_Error.Location = new Point(12, 70);
            this.Txt_Error.Size = new Size(460, 180);
            this.Txt_Error.Multiline = true;
            this.Txt_Error.ReadOnly = true;
            this.Txt_Error.ScrollBars = ScrollBars.Vertical;
            this.ClientSize = new Size(484, 262);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.Lab_Percent);
            this.Controls.Add(this.Lab_State);
            this.Controls.Add(this.Txt_Error);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "校验";
        }

        public void Increase(int nValue, string nPercent, string nError, string nState)
        {
            // Adds nValue but caps the result at Maximum instead of throwing, e.g. at 95 of 100,
            // adding 10 gives 100.
            this.progressBar1.Value = System.Math.Min(this.progressBar1.Maximum, this.progressBar1.Value + nValue);
            this.Lab_Percent.Text = nPercent;
            // An empty state or error leaves the label or log as it is, so a call can just advance
            // the bar.
            if (nState != "")
            {
                this.Lab_State.Text = nState;
            }
            if (nError != "")
            {
                // Each error is appended on its own line; "\r\n" is added when the text does not
                // already end with a newline.
                this.Txt_Error.AppendText(nError.EndsWith("\n") ? nError : nError + "\r\n");
            }
        }
    }
}
