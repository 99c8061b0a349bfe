/*
 * Defines a fixed-size dialog with no minimize or maximize box, filled by one right-to-left padded
 * label; the constructor builds it through InitializeComponent.
 */
using System.Windows.Forms;

namespace S_C
{
    public class helpFrm : Form
    {
        private Label lblHelp;

        /// <summary>
        /// Releases the component container only on an explicit Dispose, not during finalization,
        /// then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblHelp = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblHelp
            // 
            this.lblHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHelp.Location = new System.Drawing.Point(0, 0);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Padding = new System.Windows.Forms.Padding(10);
            this.lblHelp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblHelp.Size = new System.Drawing.Size(500, 330);
            this.lblHelp.TabIndex = 0;
            this.lblHelp.Text = "این برنامه خاک را به روش طبقه بندی یکنواخت (USCS) رده بندی می کند و پارامترهای پیشنهادی خاک و کارایی آن را در ساخت سد نشان می دهد.\r\n\r\n" +
                "ورودی ها : درصد عبوری از الک نمره 200 و درصد عبوری از الک نمره 4 را وارد کنید. اگر درصد عبوری از الک نمره 200 برابر 12 یا کمتر باشد ضریب یکنواختی (Cu) و ضریب دانه بندی (Cc) خواسته می شود و اگر 5 یا بیشتر باشد حد روانی (LL) و نشانه خمیری (PI).\r\n\r\n" +
                "با زدن دکمه Result نام خاک ، پارامترهای پیشنهادی و کارایی آن نمایش داده می شود.\r\n\r\n" +
                "علامت * یعنی اطلاعات کافی درباره آن مقدار نیست.\r\n\r\n" +
                "در کارایی برای سد ، عدد 1 نشان دهنده بهترین و عدد 10 بدترین حالت است.\r\n\r\n" +
                "منو : Exit (Alt+F4) خروج از برنامه ، Clear All پاک کردن همه مقادیر ، Help (F1) همین راهنما.";
            // 
            // helpFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(500, 330);
            this.Controls.Add(this.lblHelp);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "helpFrm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "راهنما";
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;


        public helpFrm()
        {
            InitializeComponent();
        }
    }
}
