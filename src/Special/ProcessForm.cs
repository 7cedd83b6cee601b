/*
 * A fixed-size wait dialog with a progress bar and a status label; callers advance it through
 * Increase, whose signature IncreaseHandle matches, and the form closes itself once the bar
 * reaches the maximum given to the constructor.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Special
{
    /// <summary>
    /// 对进度对话框 Increase 方法的委托
    /// </summary>
    public delegate void IncreaseHandle(int nValue, string nText);

    /// <summary>
    /// 生成报告的进度对话框，进度到最大值时自行关闭
    /// </summary>
    public class ProcessForm : Form
    {
        private ProgressBar progressBar1;
        private Label Lab_Text;

        public ProcessForm(int vMax)
        {
            this.progressBar1 = new ProgressBar();
            this.Lab_Text = new Label();
            this.progressBar1.Location = new Point(12, 12);
            this.progressBar1.Size = new Size(360, 23);
            this.progressBar1.Maximum = vMax;
            this.Lab_Text.Location = new Point(12, 44);
            this.Lab_Text.Size = new Size(360, 20);
            this.Lab_Text.Text = "正在生成文档……";
            this.ClientSize = new Size(384, 72);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.Lab_Text);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            // Turning off the control box removes the title-bar buttons, including close.
            this.ControlBox = false;
            this.Text = "请稍候";
        }

        public void Increase(int nValue, string nText)
        {
            // The bar is clamped to Maximum: with Maximum 10 and Value 8, a step of 5 gives 10,
            // which then closes the form.
            this.progressBar1.Value = System.Math.Min(this.progressBar1.Maximum, this.progressBar1.Value + nValue);
            this.Lab_Text.Text = "正在生成文档…… " + nText;
            if (this.progressBar1.Value >= this.progressBar1.Maximum)
            {
                this.Close();
            }
        }
    }
}
