/*
 * Classifies a soil from sieve and plasticity test values typed into one fixed-size window. It
 * then fills labels with a class name, its symbol and a fixed row of engineering properties for
 * that class. KeyPress filters on the six input boxes admit only digits and one decimal point, and
 * TextChanged on the two sieve boxes shows or hides the Cu, Cc, LL and PI boxes by fines
 * percentage. The Result button parses all six boxes, validates them in a fixed order and walks a
 * nested decision tree to one class. Menu items clear the inputs, open a help window and close the
 * form after a confirmation prompt.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace S_C
{
    /// <summary>
    /// Keeps all of its state in control fields. Handlers read the input TextBoxes and write the
    /// result Labels directly, and each Result click recomputes everything from the current box
    /// text. Nothing carries over between clicks except label text already on screen and the menu
    /// colour.
    /// </summary>
    public class mainFrm : Form
    {
        /// <summary>
        /// Runs btnRes_Click. The &amp; in its "&amp;Result" caption makes Alt+R press it, and its
        /// tab index of 6 puts it after all six input boxes.
        /// </summary>
        private Button btnRes;
        /// <summary>
        /// Caption for txt4. Its Persian text asks for the percent passing the No. 4 sieve.
        /// </summary>
        private Label lbl4;
        /// <summary>
        /// The Cu, Cc, LL and PI captions stay visible at all times. Only their TextBoxes are
        /// hidden, by mainFrm_Load and by the TextChanged handlers.
        /// </summary>
        private Label lblCu;
        private Label lblPi;
        private Label lblLl;
        private Label lblCc;
        /// <summary>
        /// Caption for txt200, placed to its left because the layout runs right to left.
        /// </summary>
        private Label lbl200;
        /// <summary>
        /// Percent passing the No. 4 sieve, validated to 0–100. For coarse soils a value below 50
        /// sends classification to the gravel symbols and 50 or more to the sand symbols. For
        /// example, 30 gives a G class and 70 gives an S class.
        /// </summary>
        private TextBox txt4;
        /// <summary>
        /// Plasticity index, accepted from 0 to 58.4. A blank box is refused only when p200 is
        /// above 5; otherwise TryParse leaves it as 0.
        /// </summary>
        private TextBox txtPi;
        private TextBox txtLl;
        /// <summary>
        /// Coefficient of curvature. Grading counts as good only when Cc lies strictly between 1
        /// and 3, so exactly 1 or exactly 3 counts as poor.
        /// </summary>
        private TextBox txtCc;
        /// <summary>
        /// Coefficient of uniformity. A blank box is refused only when p200 is below 12. Good
        /// grading needs at least 4 in the gravel branch but at least 6 in the sand branch, so Cu 5
        /// with Cc 2 is well graded as a gravel yet poorly graded as a sand.
        /// </summary>
        private TextBox txtCu;
        /// <summary>
        /// Percent passing the No. 200 sieve, the first value checked and the main branch key. 50
        /// to 100 goes to the fine-grained tree, below 5 to clean coarse classes, above 12 to
        /// coarse classes with fines, and 5 to 12 inclusive to dual symbols such as GW-GM.
        /// </summary>
        private TextBox txt200;
        /// <summary>
        /// Green result line. It receives the Persian class name followed by "= symbol", for
        /// example ending in "= CL".
        /// </summary>
        private Label lblRes;
        /// <summary>
        /// Set black on load and red once btnRes_Click passes validation. Clearing resets only
        /// TextBoxes, so after Clear All the colour stays red and the result labels keep their
        /// text.
        /// </summary>
        private ToolStripMenuItem clrToolStripMenuItem;
        /// <summary>
        /// Alt+F4 shortcut. Its handler calls Close, which runs the same confirmation in
        /// mainFrm_FormClosing as closing from the title bar.
        /// </summary>
        private ToolStripMenuItem exitToolStripMenuItem;
        /// <summary>
        /// F1 shortcut, assigned by the designer and again in the constructor. Its handler opens
        /// helpFrm through ShowDialog.
        /// </summary>
        private ToolStripMenuItem helpToolStripMenuItem;
        /// <summary>
        /// label1 to label10 are the parameter-grid captions, and each value label sits on the same
        /// row beside one of them. The pairs are: label1 dry ɤ with lblDry, label2 optimum ɤ with
        /// lblOpt, label3 optimum w with lblWOpt, label4 e with lblE, label5 n with lblN, label6 K
        /// with lblK, label7 E with lblEM, label8 compacted C with lblCCom, label9 saturated C with
        /// lblCSat, and label10 ᵩ with lblAng.
        /// </summary>
        private Label label10;
        private Label label9;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label1;
        /// <summary>
        /// Sits beside the ᵩ (ᵒ) caption, in degrees. Values are display text written verbatim per
        /// class, such as "28±2" or "&gt;38".
        /// </summary>
        private Label lblAng;
        /// <summary>
        /// Sits beside the saturated C caption, in KPa. It shows "*" where a class gives no value,
        /// as for GW and SW.
        /// </summary>
        private Label lblCSat;
        /// <summary>
        /// Sits beside the compacted C caption, in KPa, for example "89.24±10.79" for CL.
        /// </summary>
        private Label lblCCom;
        /// <summary>
        /// Sits beside the "E (MPa)" caption and receives ranges written with ~, such as "30~70".
        /// It is a different quantity from lblE, which sits beside "e".
        /// </summary>
        private Label lblEM;
        /// <summary>
        /// Sits beside "K (m/s)". It holds exponent strings such as "5e-08" exactly as each branch
        /// writes them.
        /// </summary>
        private Label lblK;
        /// <summary>
        /// Sits beside the "n:" caption. In the rows shown it agrees with lblE through n ≈ e/(1+e);
        /// for CL, 0.69/1.69 ≈ 0.41, and for CH, 1.45/2.45 ≈ 0.59.
        /// </summary>
        private Label lblN;
        /// <summary>
        /// Sits beside the "e :" caption, not the E modulus caption. For example it shows 1.45 for
        /// CH and 0.46 for GW.
        /// </summary>
        private Label lblE;
        /// <summary>
        /// Sits beside the optimum w caption, in percent, for example "17.3±3" for CL or "&lt;13.3"
        /// for GW.
        /// </summary>
        private Label lblWOpt;
        /// <summary>
        /// Sits beside the dry ɤ caption, in gr/cm^3. All five fine-grained classes (CL, ML, CL-ML,
        /// CH, MH) write "*" here.
        /// </summary>
        private Label lblDry;
        /// <summary>
        /// Sits beside the optimum ɤ caption, in gr/cm^3. Clean gravels write a lower bound such as
        /// "&gt;1.9" rather than a ± value.
        /// </summary>
        private Label lblOpt;
        /// <summary>
        /// label11, label12 and label13 are dark-blue headings. label12 states that values shown as
        /// * lack enough information, which is the meaning of every "*" the branches write,
        /// including the dual-symbol branches that fill nearly every label with it.
        /// </summary>
        private Label label12;
        private Label label11;
        private Label label13;
        /// <summary>
        /// label14 to label17 caption the usage row. They are permeability beside lblPer, shear
        /// strength after saturation beside lblAs, consolidation after saturation beside lblAc, and
        /// performance beside lblEff.
        /// </summary>
        private Label label17;
        private Label label16;
        private Label label15;
        private Label label14;
        /// <summary>
        /// Performance value, written as a Persian quality word per class, or "*".
        /// </summary>
        private Label lblEff;
        /// <summary>
        /// Consolidation-after-saturation value, placed in the lowest row beside label16.
        /// </summary>
        private Label lblAc;
        /// <summary>
        /// Shear-strength-after-saturation value, placed beside label15.
        /// </summary>
        private Label lblAs;
        /// <summary>
        /// Permeability value, placed beside label14 at the top of the usage row.
        /// </summary>
        private Label lblPer;
        /// <summary>
        /// label18 to label21 caption the dam ranking. The ranks are performance in a homogeneous
        /// dam body (lblHem), in a heterogeneous dam core (lblCUH) and in a heterogeneous dam shell
        /// (lblSUH); label21 says 1 is the best rank and 10 the worst.
        /// </summary>
        private Label label21;
        private Label label20;
        private Label label19;
        private Label label18;
        /// <summary>
        /// Homogeneous-body rank as text. Classes with fines fill it (GC 1, GM 2, SC 3, SM 4, CL 5,
        /// ML 6, CH 7, MH 9), while clean GW, GP, SW and SP write "*".
        /// </summary>
        private Label lblHem;
        /// <summary>
        /// Shell rank. Among the non-dual classes only the clean coarse ones fill it: GW 1, GP 2,
        /// and for SW and SP a Persian note starting with 3.
        /// </summary>
        private Label lblSUH;
        /// <summary>
        /// Core rank, for example GC 1, SC 2, CL 3 and GM 4, with "*" for clean coarse classes.
        /// </summary>
        private Label lblCUH;

        /// <summary>
        /// Holds every input, caption and result control. Clear All walks gb.Controls, so only
        /// TextBoxes placed inside it are cleared. It is docked to fill below the menu, with
        /// minimum and maximum size both 676×533.
        /// </summary>
        public GroupBox gb;
        /// <summary>
        /// Carries the Exit, Clear All and Help items, in that order, above gb.
        /// </summary>
        public MenuStrip menuStrip1;
        /// <summary>
        /// Disposes the designer container only on an explicit Dispose, not from a finalizer, then
        /// lets the base Form release its child controls. components stays null in this class, so
        /// in practice only the base call does work.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control, all inside gb except the menu strip, and subscribes the
        /// handlers. They are Click on btnRes and the three menu items, TextChanged on txt200 and
        /// txt4 only, KeyPress on all six boxes, and the form's Load and FormClosing. Layout is
        /// suspended while properties are set and resumed at the end. Tab order runs txt200, txt4,
        /// txtCu, txtCc, txtLl, txtPi, btnRes. Equal minimum and maximum sizes, a Fixed3D border
        /// and no maximize box keep the absolute positions valid.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainFrm));
            this.gb = new System.Windows.Forms.GroupBox();
            this.lblSUH = new System.Windows.Forms.Label();
            this.lblCUH = new System.Windows.Forms.Label();
            this.lblHem = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblEff = new System.Windows.Forms.Label();
            this.lblAc = new System.Windows.Forms.Label();
            this.lblAs = new System.Windows.Forms.Label();
            this.lblPer = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblOpt = new System.Windows.Forms.Label();
            this.lblAng = new System.Windows.Forms.Label();
            this.lblCSat = new System.Windows.Forms.Label();
            this.lblCCom = new System.Windows.Forms.Label();
            this.lblEM = new System.Windows.Forms.Label();
            this.lblK = new System.Windows.Forms.Label();
            this.lblN = new System.Windows.Forms.Label();
            this.lblE = new System.Windows.Forms.Label();
            this.lblWOpt = new System.Windows.Forms.Label();
            this.lblDry = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnRes = new System.Windows.Forms.Button();
            this.lbl4 = new System.Windows.Forms.Label();
            this.lblCu = new System.Windows.Forms.Label();
            this.lblPi = new System.Windows.Forms.Label();
            this.lblLl = new System.Windows.Forms.Label();
            this.lblCc = new System.Windows.Forms.Label();
            this.lbl200 = new System.Windows.Forms.Label();
            this.txt4 = new System.Windows.Forms.TextBox();
            this.txtPi = new System.Windows.Forms.TextBox();
            this.txtLl = new System.Windows.Forms.TextBox();
            this.txtCc = new System.Windows.Forms.TextBox();
            this.txtCu = new System.Windows.Forms.TextBox();
            this.txt200 = new System.Windows.Forms.TextBox();
            this.lblRes = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clrToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gb.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb
            // 
            this.gb.AutoSize = true;
            this.gb.BackColor = System.Drawing.Color.Silver;
            this.gb.Controls.Add(this.lblSUH);
            this.gb.Controls.Add(this.lblCUH);
            this.gb.Controls.Add(this.lblHem);
            this.gb.Controls.Add(this.label21);
            this.gb.Controls.Add(this.label20);
            this.gb.Controls.Add(this.label19);
            this.gb.Controls.Add(this.label18);
            this.gb.Controls.Add(this.lblEff);
            this.gb.Controls.Add(this.lblAc);
            this.gb.Controls.Add(this.lblAs);
            this.gb.Controls.Add(this.lblPer);
            this.gb.Controls.Add(this.label17);
            this.gb.Controls.Add(this.label16);
            this.gb.Controls.Add(this.label15);
            this.gb.Controls.Add(this.label14);
            this.gb.Controls.Add(this.label12);
            this.gb.Controls.Add(this.label13);
            this.gb.Controls.Add(this.label11);
            this.gb.Controls.Add(this.lblOpt);
            this.gb.Controls.Add(this.lblAng);
            this.gb.Controls.Add(this.lblCSat);
            this.gb.Controls.Add(this.lblCCom);
            this.gb.Controls.Add(this.lblEM);
            this.gb.Controls.Add(this.lblK);
            this.gb.Controls.Add(this.lblN);
            this.gb.Controls.Add(this.lblE);
            this.gb.Controls.Add(this.lblWOpt);
            this.gb.Controls.Add(this.lblDry);
            this.gb.Controls.Add(this.label10);
            this.gb.Controls.Add(this.label9);
            this.gb.Controls.Add(this.label8);
            this.gb.Controls.Add(this.label7);
            this.gb.Controls.Add(this.label6);
            this.gb.Controls.Add(this.label5);
            this.gb.Controls.Add(this.label4);
            this.gb.Controls.Add(this.label3);
            this.gb.Controls.Add(this.label2);
            this.gb.Controls.Add(this.label1);
            this.gb.Controls.Add(this.btnRes);
            this.gb.Controls.Add(this.lbl4);
            this.gb.Controls.Add(this.lblCu);
            this.gb.Controls.Add(this.lblPi);
            this.gb.Controls.Add(this.lblLl);
            this.gb.Controls.Add(this.lblCc);
            this.gb.Controls.Add(this.lbl200);
            this.gb.Controls.Add(this.txt4);
            this.gb.Controls.Add(this.txtPi);
            this.gb.Controls.Add(this.txtLl);
            this.gb.Controls.Add(this.txtCc);
            this.gb.Controls.Add(this.txtCu);
            this.gb.Controls.Add(this.txt200);
            this.gb.Controls.Add(this.lblRes);
            this.gb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb.Location = new System.Drawing.Point(0, 24);
            this.gb.MaximumSize = new System.Drawing.Size(676, 533);
            this.gb.MinimumSize = new System.Drawing.Size(676, 533);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(676, 533);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            // 
            // lblSUH
            // 
            this.lblSUH.AutoSize = true;
            this.lblSUH.Location = new System.Drawing.Point(32, 455);
            this.lblSUH.Name = "lblSUH";
            this.lblSUH.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSUH.Size = new System.Drawing.Size(0, 15);
            this.lblSUH.TabIndex = 32;
            // 
            // lblCUH
            // 
            this.lblCUH.AutoSize = true;
            this.lblCUH.Location = new System.Drawing.Point(32, 429);
            this.lblCUH.Name = "lblCUH";
            this.lblCUH.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblCUH.Size = new System.Drawing.Size(0, 15);
            this.lblCUH.TabIndex = 32;
            // 
            // lblHem
            // 
            this.lblHem.AutoSize = true;
            this.lblHem.Location = new System.Drawing.Point(32, 403);
            this.lblHem.Name = "lblHem";
            this.lblHem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblHem.Size = new System.Drawing.Size(0, 15);
            this.lblHem.TabIndex = 32;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.DarkBlue;
            this.label21.Location = new System.Drawing.Point(20, 497);
            this.label21.Name = "label21";
            this.label21.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label21.Size = new System.Drawing.Size(230, 15);
            this.label21.TabIndex = 31;
            this.label21.Text = "عدد 1 نشان دهنده بهترین و عدد 10 بدترین حالت است .";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(120, 455);
            this.label20.Name = "label20";
            this.label20.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label20.Size = new System.Drawing.Size(133, 15);
            this.label20.TabIndex = 30;
            this.label20.Text = "کارایی در پوسته سد غیرهمگن :";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(120, 429);
            this.label19.Name = "label19";
            this.label19.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label19.Size = new System.Drawing.Size(130, 15);
            this.label19.TabIndex = 30;
            this.label19.Text = "کارایی در هسته سد غیرهمگن :";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(125, 403);
            this.label18.Name = "label18";
            this.label18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label18.Size = new System.Drawing.Size(109, 15);
            this.label18.TabIndex = 30;
            this.label18.Text = "کارایی در بدنه سد همگن :";
            // 
            // lblEff
            // 
            this.lblEff.AutoSize = true;
            this.lblEff.Location = new System.Drawing.Point(341, 403);
            this.lblEff.Name = "lblEff";
            this.lblEff.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblEff.Size = new System.Drawing.Size(0, 15);
            this.lblEff.TabIndex = 29;
            // 
            // lblAc
            // 
            this.lblAc.AutoSize = true;
            this.lblAc.Location = new System.Drawing.Point(480, 497);
            this.lblAc.Name = "lblAc";
            this.lblAc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblAc.Size = new System.Drawing.Size(0, 15);
            this.lblAc.TabIndex = 29;
            // 
            // lblAs
            // 
            this.lblAs.AutoSize = true;
            this.lblAs.Location = new System.Drawing.Point(480, 450);
            this.lblAs.Name = "lblAs";
            this.lblAs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblAs.Size = new System.Drawing.Size(0, 15);
            this.lblAs.TabIndex = 29;
            // 
            // lblPer
            // 
            this.lblPer.AutoSize = true;
            this.lblPer.Location = new System.Drawing.Point(480, 403);
            this.lblPer.Name = "lblPer";
            this.lblPer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblPer.Size = new System.Drawing.Size(0, 15);
            this.lblPer.TabIndex = 29;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(415, 403);
            this.label17.Name = "label17";
            this.label17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label17.Size = new System.Drawing.Size(40, 15);
            this.label17.TabIndex = 28;
            this.label17.Text = "کارایی :";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(554, 497);
            this.label16.Name = "label16";
            this.label16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label16.Size = new System.Drawing.Size(116, 15);
            this.label16.TabIndex = 28;
            this.label16.Text = "تحکیم پذیری پس از اشباع :";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(546, 450);
            this.label15.Name = "label15";
            this.label15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label15.Size = new System.Drawing.Size(124, 15);
            this.label15.TabIndex = 28;
            this.label15.Text = "مقاومت برشی پس از اشباع :";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(617, 403);
            this.label14.Name = "label14";
            this.label14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label14.Size = new System.Drawing.Size(53, 15);
            this.label14.TabIndex = 28;
            this.label14.Text = "نفوذپذیری :";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.DarkBlue;
            this.label12.Location = new System.Drawing.Point(406, 345);
            this.label12.Name = "label12";
            this.label12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label12.Size = new System.Drawing.Size(250, 15);
            this.label12.TabIndex = 27;
            this.label12.Text = "اطلاعات کافی درباره مقادیری که با * نمایش داده شده نیست.";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.DarkBlue;
            this.label13.Location = new System.Drawing.Point(284, 375);
            this.label13.Name = "label13";
            this.label13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label13.Size = new System.Drawing.Size(108, 15);
            this.label13.TabIndex = 26;
            this.label13.Text = "..... کاربرد ..... خاک .....";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.DarkBlue;
            this.label11.Location = new System.Drawing.Point(225, 186);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label11.Size = new System.Drawing.Size(227, 15);
            this.label11.TabIndex = 26;
            this.label11.Text = " ..... پارامترهای ..... پیشنهادی ..... برای ..... خاک .....";
            // 
            // lblOpt
            // 
            this.lblOpt.AutoSize = true;
            this.lblOpt.Location = new System.Drawing.Point(127, 265);
            this.lblOpt.Name = "lblOpt";
            this.lblOpt.Size = new System.Drawing.Size(0, 15);
            this.lblOpt.TabIndex = 25;
            // 
            // lblAng
            // 
            this.lblAng.AutoSize = true;
            this.lblAng.Location = new System.Drawing.Point(592, 295);
            this.lblAng.Name = "lblAng";
            this.lblAng.Size = new System.Drawing.Size(0, 15);
            this.lblAng.TabIndex = 24;
            // 
            // lblCSat
            // 
            this.lblCSat.AutoSize = true;
            this.lblCSat.Location = new System.Drawing.Point(592, 265);
            this.lblCSat.Name = "lblCSat";
            this.lblCSat.Size = new System.Drawing.Size(0, 15);
            this.lblCSat.TabIndex = 24;
            // 
            // lblCCom
            // 
            this.lblCCom.AutoSize = true;
            this.lblCCom.Location = new System.Drawing.Point(592, 232);
            this.lblCCom.Name = "lblCCom";
            this.lblCCom.Size = new System.Drawing.Size(0, 15);
            this.lblCCom.TabIndex = 24;
            // 
            // lblEM
            // 
            this.lblEM.AutoSize = true;
            this.lblEM.Location = new System.Drawing.Point(392, 265);
            this.lblEM.Name = "lblEM";
            this.lblEM.Size = new System.Drawing.Size(0, 15);
            this.lblEM.TabIndex = 24;
            // 
            // lblK
            // 
            this.lblK.AutoSize = true;
            this.lblK.Location = new System.Drawing.Point(392, 232);
            this.lblK.Name = "lblK";
            this.lblK.Size = new System.Drawing.Size(0, 15);
            this.lblK.TabIndex = 24;
            // 
            // lblN
            // 
            this.lblN.AutoSize = true;
            this.lblN.Location = new System.Drawing.Point(254, 265);
            this.lblN.Name = "lblN";
            this.lblN.Size = new System.Drawing.Size(0, 15);
            this.lblN.TabIndex = 24;
            // 
            // lblE
            // 
            this.lblE.AutoSize = true;
            this.lblE.Location = new System.Drawing.Point(254, 232);
            this.lblE.Name = "lblE";
            this.lblE.Size = new System.Drawing.Size(0, 15);
            this.lblE.TabIndex = 24;
            // 
            // lblWOpt
            // 
            this.lblWOpt.AutoSize = true;
            this.lblWOpt.Location = new System.Drawing.Point(127, 295);
            this.lblWOpt.Name = "lblWOpt";
            this.lblWOpt.Size = new System.Drawing.Size(0, 15);
            this.lblWOpt.TabIndex = 24;
            // 
            // lblDry
            // 
            this.lblDry.AutoSize = true;
            this.lblDry.Location = new System.Drawing.Point(127, 232);
            this.lblDry.Name = "lblDry";
            this.lblDry.Size = new System.Drawing.Size(0, 15);
            this.lblDry.TabIndex = 24;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label10.Location = new System.Drawing.Point(506, 289);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 24);
            this.label10.TabIndex = 23;
            this.label10.Text = "ᵩ (ᵒ) :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(477, 265);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(81, 15);
            this.label9.TabIndex = 22;
            this.label9.Text = "C اشباع (KPa) :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(456, 232);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(102, 15);
            this.label8.TabIndex = 21;
            this.label8.Text = "C متراکم شده (KPa) :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(310, 265);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 15);
            this.label7.TabIndex = 20;
            this.label7.Text = "E (MPa) : ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(319, 232);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 15);
            this.label6.TabIndex = 19;
            this.label6.Text = "K (m/s) :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(202, 265);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 15);
            this.label5.TabIndex = 18;
            this.label5.Text = "n:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(202, 232);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 15);
            this.label4.TabIndex = 17;
            this.label4.Text = "e :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(54, 295);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 15);
            this.label3.TabIndex = 16;
            this.label3.Text = "w بهینه (%) :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 265);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 15);
            this.label2.TabIndex = 15;
            this.label2.Text = "ɤ بهینه (gr/cm^3) : ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 232);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 15);
            this.label1.TabIndex = 14;
            this.label1.Text = "ɤ خشک (gr/cm^3) : ";
            // 
            // btnRes
            // 
            this.btnRes.Location = new System.Drawing.Point(94, 110);
            this.btnRes.Name = "btnRes";
            this.btnRes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnRes.Size = new System.Drawing.Size(489, 30);
            this.btnRes.TabIndex = 6;
            this.btnRes.Text = "&Result";
            this.btnRes.UseVisualStyleBackColor = true;
            this.btnRes.Click += new System.EventHandler(this.btnRes_Click);
            // 
            // lbl4
            // 
            this.lbl4.AutoSize = true;
            this.lbl4.Location = new System.Drawing.Point(361, 19);
            this.lbl4.Name = "lbl4";
            this.lbl4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl4.Size = new System.Drawing.Size(128, 15);
            this.lbl4.TabIndex = 8;
            this.lbl4.Text = ": درصد عبوری از الک نمره 4";
            // 
            // lblCu
            // 
            this.lblCu.AutoSize = true;
            this.lblCu.Location = new System.Drawing.Point(415, 77);
            this.lblCu.Name = "lblCu";
            this.lblCu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblCu.Size = new System.Drawing.Size(28, 15);
            this.lblCu.TabIndex = 9;
            this.lblCu.Text = ": Cu";
            // 
            // lblPi
            // 
            this.lblPi.AutoSize = true;
            this.lblPi.Location = new System.Drawing.Point(224, 77);
            this.lblPi.Name = "lblPi";
            this.lblPi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblPi.Size = new System.Drawing.Size(24, 15);
            this.lblPi.TabIndex = 12;
            this.lblPi.Text = ": PI";
            // 
            // lblLl
            // 
            this.lblLl.AutoSize = true;
            this.lblLl.Location = new System.Drawing.Point(134, 77);
            this.lblLl.Name = "lblLl";
            this.lblLl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblLl.Size = new System.Drawing.Size(27, 15);
            this.lblLl.TabIndex = 11;
            this.lblLl.Text = ": LL";
            // 
            // lblCc
            // 
            this.lblCc.AutoSize = true;
            this.lblCc.Location = new System.Drawing.Point(504, 77);
            this.lblCc.Name = "lblCc";
            this.lblCc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblCc.Size = new System.Drawing.Size(27, 15);
            this.lblCc.TabIndex = 10;
            this.lblCc.Text = ": Cc";
            // 
            // lbl200
            // 
            this.lbl200.AutoSize = true;
            this.lbl200.Location = new System.Drawing.Point(85, 19);
            this.lbl200.Name = "lbl200";
            this.lbl200.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl200.Size = new System.Drawing.Size(121, 15);
            this.lbl200.TabIndex = 7;
            this.lbl200.Text = ": درصد عبوری از الک 200";
            // 
            // txt4
            // 
            this.txt4.Location = new System.Drawing.Point(495, 19);
            this.txt4.Name = "txt4";
            this.txt4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt4.Size = new System.Drawing.Size(78, 21);
            this.txt4.TabIndex = 1;
            this.txt4.TextChanged += new System.EventHandler(this.txt4_TextChanged);
            this.txt4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt4_KeyPress);
            // 
            // txtPi
            // 
            this.txtPi.Location = new System.Drawing.Point(254, 71);
            this.txtPi.Name = "txtPi";
            this.txtPi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPi.Size = new System.Drawing.Size(37, 21);
            this.txtPi.TabIndex = 5;
            this.txtPi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPi_KeyPress);
            // 
            // txtLl
            // 
            this.txtLl.Location = new System.Drawing.Point(167, 71);
            this.txtLl.Name = "txtLl";
            this.txtLl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtLl.Size = new System.Drawing.Size(37, 21);
            this.txtLl.TabIndex = 4;
            this.txtLl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLl_KeyPress);
            // 
            // txtCc
            // 
            this.txtCc.Location = new System.Drawing.Point(537, 71);
            this.txtCc.Name = "txtCc";
            this.txtCc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCc.Size = new System.Drawing.Size(37, 21);
            this.txtCc.TabIndex = 3;
            this.txtCc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCc_KeyPress);
            // 
            // txtCu
            // 
            this.txtCu.Location = new System.Drawing.Point(449, 71);
            this.txtCu.Name = "txtCu";
            this.txtCu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCu.Size = new System.Drawing.Size(37, 21);
            this.txtCu.TabIndex = 2;
            this.txtCu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCu_KeyPress);
            // 
            // txt200
            // 
            this.txt200.Location = new System.Drawing.Point(212, 19);
            this.txt200.Name = "txt200";
            this.txt200.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt200.Size = new System.Drawing.Size(78, 21);
            this.txt200.TabIndex = 0;
            this.txt200.TextChanged += new System.EventHandler(this.txt200_TextChanged);
            this.txt200.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt200_KeyPress);
            // 
            // lblRes
            // 
            this.lblRes.AutoSize = true;
            this.lblRes.ForeColor = System.Drawing.Color.Green;
            this.lblRes.Location = new System.Drawing.Point(268, 157);
            this.lblRes.Name = "lblRes";
            this.lblRes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblRes.Size = new System.Drawing.Size(0, 15);
            this.lblRes.TabIndex = 13;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem,
            this.clrToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(682, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.exitToolStripMenuItem.Text = "&Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // clrToolStripMenuItem
            // 
            this.clrToolStripMenuItem.Name = "clrToolStripMenuItem";
            this.clrToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            this.clrToolStripMenuItem.Text = "&Clear All";
            this.clrToolStripMenuItem.Click += new System.EventHandler(this.clrToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // mainFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.ClientSize = new System.Drawing.Size(682, 558);
            this.Controls.Add(this.gb);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(692, 590);
            this.MinimumSize = new System.Drawing.Size(692, 590);
            this.Name = "mainFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Soil Classification Pro";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mainFrm_FormClosing);
            this.Load += new System.EventHandler(this.mainFrm_Load);
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Designer container for non-visual components. Nothing here adds to it, so it remains
        /// null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Creates the controls through InitializeComponent before anything touches them, since
        /// every control field is null until it runs.
        /// </summary>
        public mainFrm()
        {
            InitializeComponent();
            //Mono registers a menu shortcut only when it is set after the layout resumes
            helpToolStripMenuItem.ShortcutKeys = Keys.None;
            // Clearing the shortcut to None first makes this F1 assignment an actual change of the
            // property, not a repeat of the value the designer already set.
            helpToolStripMenuItem.ShortcutKeys = Keys.F1;
        }

        /// <summary>
        /// Runs before the form is first shown. With no sieve values entered yet, it hides the Cu,
        /// Cc, LL and PI boxes until a TextChanged handler finds both sieve boxes numeric.
        /// </summary>
        private void mainFrm_Load(object sender, EventArgs e)
        {
            //Hide Invalid txtboxs
            txtCu.Visible = false;
            txtCc.Visible = false;
            txtLl.Visible = false;
            txtPi.Visible = false;
            // Black marks that no classification has been written yet. btnRes_Click turns it red.
            clrToolStripMenuItem.ForeColor = Color.Black;
        }

        /// <summary>
        /// Validates the six inputs in a fixed order and stops at the first failure, showing a
        /// Persian error box and moving focus to the offending box. The order is: p200 parses, p200
        /// in 0–100, p4 parses, p4 in 0–100, Cu present if p200 &lt; 12, Cc present if p200 &lt;
        /// 12, LL present if p200 &gt; 5, LL in 0–100, PI present if p200 &gt; 5, PI in 0–58.4.
        /// Only when all checks pass does it classify. A failure leaves earlier results on screen.
        /// </summary>
        private void btnRes_Click(object sender, EventArgs e)
        {
            double p200;
            // The invariant culture fixes '.' as the decimal point regardless of the Windows
            // locale, matching the '.' that the KeyPress filters admit. Float also allows
            // surrounding spaces, signs and exponents, though the filters stop signs and letters
            // from being typed.
            bool bln200 = double.TryParse(txt200.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out p200);

            // On failure TryParse leaves p200 at 0, so the method must stop here rather than
            // classify an empty box as 0 percent.
            if (!bln200)
            {
                // The message asks the user to enter the No. 200 passing percentage; the caption
                // is the Persian word for error.
                MessageBox.Show("درصد عبوری از الک نمره 200 تعریف کنید", "خطا", MessageBoxButtons.OK);
                // Focus plus SelectAll puts the cursor in the bad box with its text highlighted,
                // so the next keystroke replaces it.
                txt200.Focus();
                txt200.SelectAll();
            }
            else 
            {
                // Both ends are inclusive: 0 and 100 pass, and 100.5 is refused.
                if (p200 < 0 || p200 > 100)
                {
                    MessageBox.Show("درصد عبوری از الک نمره 200 مقداری بین 0 تا 100 باید باشد", "خطا", MessageBoxButtons.OK);
                    txt200.Focus();
                    txt200.SelectAll();

                }
                else
                {
                    double p4;
                    // Read only after p200 has passed both checks, so the No. 4 error can appear
                    // only once the fines value is valid.
                    bool bln4 = double.TryParse(txt4.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out p4);
                    if (!bln4)
                    {
                        MessageBox.Show("درصد عبوری از الک نمره4 را تعریف کنید", "خطا", MessageBoxButtons.OK);
                        txt4.Focus();
                        txt4.SelectAll();
                    }
                    else
                    {
                        // Uses the same inclusive 0–100 range as p200.
                        if (p4 < 0 || p4 > 100)
                        {
                            MessageBox.Show("درصد عبوری از الک نمره 4 مقداری بین 0 تا 100 باید باشد", "خطا", MessageBoxButtons.OK);
                            txt4.Focus();
                            txt4.SelectAll();

                        }
                        else
                        {
                            double cu;
                            // Parsed even when the box is hidden; a hidden box keeps whatever text
                            // it had.
                            bool blcu = double.TryParse(txtCu.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out cu);
                            // Cu is required only for p200 below 12, where the gradation tests use
                            // it. With p200 of 20, a blank box parses to 0 without complaint, and
                            // for any p200 above 12 the tree never reads cu.
                            if (!blcu && p200 < 12)
                            {
                                MessageBox.Show("ضریب یکنواختی خاک را تعریف کنید", "خطا", MessageBoxButtons.OK);
                                txtCu.Focus();
                                txtCu.SelectAll();
                            }
                            else
                            {
                                double cc;
                                bool blcc = double.TryParse(txtCc.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out cc);
                                // Follows the same rule as Cu: a blank Cc is refused only for p200
                                // below 12. Once either coefficient parses, no range is enforced
                                // on it.
                                if (!blcc && p200 < 12 )
                                {
                                    MessageBox.Show("ضریب دانه بندی خاک را تعریف کنید", "خطا", MessageBoxButtons.OK);
                                    txtCc.Focus();
                                    txtCc.SelectAll();
                                }
                                else
                                {
                                    double ll;
                                    bool blll = double.TryParse(txtLl.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out ll);
                                    // LL is required only for p200 above 5. With p200 of 3, a
                                    // blank box gives ll = 0, which the clean coarse branches
                                    // never read.
                                    if (!blll && p200 > 5)
                                    {
                                        MessageBox.Show("حد روانی خاک را تعریف کنید", "خطا", MessageBoxButtons.OK);
                                        txtLl.Focus();
                                        txtLl.SelectAll();
                                    }
                                    else
                                    {
                                        // Declared outside the LL range check so the nested PI
                                        // checks and the classification below can all read it.
                                        double pi;
                                        // Runs whether or not LL parsed, so an unparsed box holds
                                        // 0 here and passes. The upper bound 100 also caps the
                                        // A-line at 0.73 × 80 = 58.4, the PI limit below.
                                        if (ll < 0 || ll > 100)
                                        {
                                            MessageBox.Show("حدروانی مقداری بین 0 تا 100 باید وارد شود", "خطا", MessageBoxButtons.OK);
                                            txtLl.Focus();
                                            txtLl.SelectAll();
                                        }
                                        else
                                        {
                                            // Follows the same optional rule as LL: PI is required
                                            // only for p200 above 5, and an unparsed box leaves pi
                                            // at 0.
                                            bool blpi = double.TryParse(txtPi.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out pi);
                                            if (!blpi && p200 > 5)
                                            {
                                                MessageBox.Show("نشانه خمیری خاک را تعریف کنید", "خطا", MessageBoxButtons.OK);
                                                txtPi.Focus();
                                                txtPi.SelectAll();
                                            }
                                            else
                                            {
                                                // 58.4 equals 0.73 × (100 − 20), the A-line value at
                                                // the largest accepted LL. PI 58.4 passes and 58.5
                                                // is refused.
                                                if (pi < 0 || pi > 58.4)
                                                {
                                                    MessageBox.Show("نشانه خمیری مقداری بین 0 تا 58/4 باید وارد شود", "خطا", MessageBoxButtons.OK);
                                                    txtPi.Focus();
                                                    txtPi.SelectAll();
                                                }
                                                else
                                                {
                                                    // Set before any branch is chosen, so the item turns
                                                    // red on every click that passes validation.
                                                    clrToolStripMenuItem.ForeColor = Color.Red;
                                                    //*******************************************Call for Soil Classification*************************************
                                                    //SI/Clay
                                                    if (p200 >= 50 && p200 <= 100)
                                                    {
                                                        // Applies to fines of 50% or more. LL up to and
                                                        // including 50 takes the low-plasticity tests, and
                                                        // LL above 50 takes the high-plasticity ones.
                                                        if (ll <= 50)
                                                        {
                                                            // CL needs PI on or above the A-line and above 7.
                                                            // For LL 40 the line is 0.73 × 20 = 14.6, so PI 15
                                                            // gives CL. For LL below 20 the line is negative (LL
                                                            // 15 gives −3.65), so only the PI > 7 part decides.
                                                            if (pi >= (0.73 * (ll - 20)) && pi > 7)
                                                            {
                                                                // String.Format with no arguments returns the format
                                                                // text as is, so each assignment writes a literal. A
                                                                // new value containing { or } would need doubling or
                                                                // would throw.
                                                                lblRes.Text = String.Format(" رس با پلاستیسیته پایین = CL ");
                                                                lblDry.Text = String.Format("*");
                                                                // The ± and ~ marks are part of the displayed text;
                                                                // these values exist only as strings.
                                                                lblOpt.Text = String.Format("1.73±0.015");
                                                                lblWOpt.Text = String.Format("17.3±3");
                                                                lblN.Text = String.Format("0.41");
                                                                lblE.Text = String.Format("0.69");
                                                                // Written as text, so "5e-08" appears exactly like
                                                                // that rather than as a formatted number.
                                                                lblK.Text = String.Format("5e-08");
                                                                lblEM.Text = String.Format("30~70");
                                                                lblCCom.Text = String.Format("89.24±10.79");
                                                                lblCSat.Text = String.Format("13.73±1.96");
                                                                lblAng.Text = String.Format("28±2");
                                                                lblPer.Text = String.Format("نفوذناپذیر");
                                                                lblAs.Text = String.Format("متوسط");
                                                                lblAc.Text = String.Format("متوسط");
                                                                lblEff.Text = String.Format("خوب تا متوسط");
                                                                // Ranks use the 1-to-10 scale captioned by label21,
                                                                // and "*" means no rank is given.
                                                                lblHem.Text = String.Format("5");
                                                                lblCUH.Text = String.Format("3");
                                                                lblSUH.Text = String.Format("*");
                                                            }
                                                            else
                                                            {
                                                                // ML applies when PI is below the A-line or below 4.
                                                                // With LL 40 and PI 10, PI is under 14.6, so the
                                                                // result is ML. With LL 15 and PI 2, CL fails
                                                                // because 2 is not above 7, and the soil lands here
                                                                // because 2 < 4.
                                                                if (pi < (0.73 * (ll - 20)) || pi < 4)
                                                                {
                                                                    lblRes.Text = String.Format(" لای با پلاستیسیته پایین = ML ");
                                                                    lblDry.Text = String.Format("*");
                                                                    lblOpt.Text = String.Format("1.65±0.015");
                                                                    lblWOpt.Text = String.Format("19.2±0.7");
                                                                    lblN.Text = String.Format("0.56");
                                                                    lblE.Text = String.Format("1.28");
                                                                    lblK.Text = String.Format("1e-06");
                                                                    lblEM.Text = String.Format("40~80");
                                                                    lblCCom.Text = String.Format("68.65±9.81");
                                                                    lblCSat.Text = String.Format("8.83±0.17");
                                                                    lblAng.Text = String.Format("32±2");
                                                                    lblPer.Text = String.Format("نیمه نفوذپذیر تا نفوذناپذیر");
                                                                    lblAs.Text = String.Format("متوسط");
                                                                    lblAc.Text = String.Format("متوسط");
                                                                    lblEff.Text = String.Format("متوسط");
                                                                    lblHem.Text = String.Format("6");
                                                                    lblCUH.Text = String.Format("6");
                                                                    lblSUH.Text = String.Format("*");
                                                                }
                                                                else
                                                                {
                                                                    // CL-ML covers PI 4 to 7 that lies strictly above
                                                                    // the A-line. For LL 25 the line is 3.65; PI 5 fails
                                                                    // CL (not above 7), fails ML (above 3.65 and at
                                                                    // least 4), and matches here.
                                                                    if ((pi >= 4 && pi <= 7) && (pi > (0.73 * (ll - 20))))
                                                                    {
                                                                        lblRes.Text = String.Format(" لای-رس با پلاستیسیته پایین = CL-ML ");
                                                                        lblDry.Text = String.Format("*");
                                                                        lblOpt.Text = String.Format("1.75±0.03");
                                                                        lblWOpt.Text = String.Format("16.8±0.7");
                                                                        // Values this class lacks are shown as "*", the
                                                                        // marker that label12 explains.
                                                                        lblN.Text = String.Format("*");
                                                                        lblE.Text = String.Format("*");
                                                                        lblK.Text = String.Format("*");
                                                                        lblEM.Text = String.Format("30~60");
                                                                        lblCCom.Text = String.Format("64.72±17.65");
                                                                        lblCSat.Text = String.Format("22.56±0.5");
                                                                        lblAng.Text = String.Format("32±2");
                                                                        lblPer.Text = String.Format("*");
                                                                        lblAs.Text = String.Format("*");
                                                                        lblAc.Text = String.Format("*");
                                                                        lblEff.Text = String.Format("*");
                                                                        lblHem.Text = String.Format("*");
                                                                        lblCUH.Text = String.Format("*");
                                                                        lblSUH.Text = String.Format("*");
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // For high plasticity, PI on or above the A-line
                                                            // gives CH. For LL 60 the line is 0.73 × 40 = 29.2,
                                                            // so PI 35 gives CH.
                                                            if (pi >= (0.73 * (ll - 20)))
                                                            {

                                                                lblRes.Text = String.Format(" رس با پلاستیسیته بالا = CH ");
                                                                lblDry.Text = String.Format("*");
                                                                lblOpt.Text = String.Format("1.51±0.03");
                                                                lblWOpt.Text = String.Format("25.5±1.2");
                                                                lblN.Text = String.Format("0.59");
                                                                lblE.Text = String.Format("1.45");
                                                                lblK.Text = String.Format("1e-07");
                                                                lblEM.Text = String.Format("20~32");
                                                                lblCCom.Text = String.Format("104.93±34.32");
                                                                lblCSat.Text = String.Format("11.89±5.88");
                                                                lblAng.Text = String.Format("19±5");
                                                                lblPer.Text = String.Format("نفوذناپذیر");
                                                                lblAs.Text = String.Format("ضعیف");
                                                                lblAc.Text = String.Format("زیاد");
                                                                lblEff.Text = String.Format("ضعیف");
                                                                lblHem.Text = String.Format("7");
                                                                lblCUH.Text = String.Format("7");
                                                                lblSUH.Text = String.Format("*");
                                                            }
                                                            else
                                                            {
                                                                // Tests the complement of the CH condition, so every
                                                                // high-plasticity input that is not CH reaches MH.
                                                                // For example, LL 60 with PI 20 is under 29.2.
                                                                if (pi < (0.73 * (ll - 20)))
                                                                {
                                                                    lblRes.Text = String.Format(" لای با پلاستیسیته بالا = MH ");
                                                                    lblDry.Text = String.Format("*");
                                                                    lblOpt.Text = String.Format("1.31±0.06");
                                                                    lblWOpt.Text = String.Format("36.3±3.2");
                                                                    lblN.Text = String.Format("0.68");
                                                                    lblE.Text = String.Format("2.1");
                                                                    lblK.Text = String.Format("5e-08");
                                                                    lblEM.Text = String.Format("*");
                                                                    lblCCom.Text = String.Format("74.53±30.4");
                                                                    lblCSat.Text = String.Format("20.59±8.83");
                                                                    lblAng.Text = String.Format("25±3");
                                                                    lblPer.Text = String.Format("نیمه نفوذپذیر تا نفوذناپذیر");
                                                                    lblAs.Text = String.Format("متوسط تا ضعیف");
                                                                    lblAc.Text = String.Format("زیاد");
                                                                    lblEff.Text = String.Format("ضعیف");
                                                                    lblHem.Text = String.Format("9");
                                                                    lblCUH.Text = String.Format("9");
                                                                    lblSUH.Text = String.Format("*");
                                                                }
                                                            }
                                                        }
                                                    }
                                                    //G/Gravel
                                                    else
                                                    {
                                                        if (p200 < 50)
                                                        {
                                                            // Coarse soils split on the No. 4 value: below 50
                                                            // percent passing is treated as gravel, and 50 or
                                                            // more as sand.
                                                            if (p4 < 50)
                                                            {
                                                                // Clean gravel, under 5 percent fines, is graded by
                                                                // Cu and Cc alone; LL and PI are not consulted.
                                                                if (p200 < 5)
                                                                {
                                                                    // Well graded needs Cu ≥ 4 and 1 < Cc < 3. With p200
                                                                    // 3, p4 30, Cu 5 and Cc 2 the result is GW; Cc of
                                                                    // exactly 1 or 3 fails.
                                                                    if ((cu >= 4 && 1 < cc) && cc < 3)
                                                                    {
                                                                        lblRes.Text = String.Format(" شن خوب دانه بندی شده = GW ");
                                                                        lblDry.Text = String.Format("2.14±0.1");
                                                                        lblOpt.Text = String.Format(">1.9");
                                                                        lblWOpt.Text = String.Format("<13.3");
                                                                        lblN.Text = String.Format("0.32");
                                                                        lblE.Text = String.Format("0.46");
                                                                        lblK.Text = String.Format("5e-02");
                                                                        lblEM.Text = String.Format("160~320");
                                                                        lblCCom.Text = String.Format("*");
                                                                        lblCSat.Text = String.Format("*");
                                                                        lblAng.Text = String.Format(">38");
                                                                        lblPer.Text = String.Format("نفوذپذیر");
                                                                        lblAs.Text = String.Format("عالی");
                                                                        lblAc.Text = String.Format("قابل اغماض");
                                                                        lblEff.Text = String.Format("عالی");
                                                                        lblHem.Text = String.Format("*");
                                                                        lblCUH.Text = String.Format("*");
                                                                        lblSUH.Text = String.Format("1");
                                                                    }
                                                                    else
                                                                    {
                                                                        // Any gradation failing the GW test lands here, for
                                                                        // example Cu 3 with Cc 2, or Cu 6 with Cc 3.
                                                                        lblRes.Text = String.Format(" شن بد دانه بندی شده = GP ");
                                                                        lblDry.Text = String.Format("2.09±0.1");
                                                                        lblOpt.Text = String.Format(">1.76");
                                                                        lblWOpt.Text = String.Format("<12.4");
                                                                        lblN.Text = String.Format("0.32");
                                                                        lblE.Text = String.Format("0.46");
                                                                        lblK.Text = String.Format("5e-02");
                                                                        lblEM.Text = String.Format("*");
                                                                        lblCCom.Text = String.Format("*");
                                                                        lblCSat.Text = String.Format("*");
                                                                        lblAng.Text = String.Format(">37");
                                                                        lblPer.Text = String.Format("خیلی نفوذپذیر");
                                                                        lblAs.Text = String.Format("خوب");
                                                                        lblAc.Text = String.Format("قابل اغماض");
                                                                        lblEff.Text = String.Format("خوب");
                                                                        lblHem.Text = String.Format("*");
                                                                        lblCUH.Text = String.Format("*");
                                                                        lblSUH.Text = String.Format("2");
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // For fines above 12 percent, the plasticity of the
                                                                    // fines decides, and cu and cc are no longer read.
                                                                    if (p200 > 12)
                                                                    {
                                                                        // GC needs PI above 7 and on or above the A-line.
                                                                        // With p200 20, p4 30 and LL 30 the line is 7.3, so
                                                                        // PI 10 gives GC.
                                                                        if (pi > 7 && pi >= (0.73 * (ll - 20)))
                                                                        {
                                                                            lblRes.Text = String.Format(" شن رس دار = GC ");
                                                                            lblDry.Text = String.Format("1.99±0.15");
                                                                            lblOpt.Text = String.Format(">1.84");
                                                                            lblWOpt.Text = String.Format("<14.7");
                                                                            lblN.Text = String.Format("0.27");
                                                                            lblE.Text = String.Format("0.37");
                                                                            lblK.Text = String.Format("5e-06");
                                                                            lblEM.Text = String.Format("*");
                                                                            lblCCom.Text = String.Format("*");
                                                                            lblCSat.Text = String.Format("20");
                                                                            lblAng.Text = String.Format(">31");
                                                                            lblPer.Text = String.Format("نفوذناپذیر");
                                                                            lblAs.Text = String.Format("خوب تا متوسط");
                                                                            lblAc.Text = String.Format("خیلی کم");
                                                                            lblEff.Text = String.Format("خوب");
                                                                            lblHem.Text = String.Format("1");
                                                                            lblCUH.Text = String.Format("1");
                                                                            lblSUH.Text = String.Format("*");
                                                                        }
                                                                        else
                                                                        {
                                                                            // GM applies when PI is under the A-line or under 4,
                                                                            // for example LL 30 with PI 5, which is below 7.3.
                                                                            if ((pi < (0.73 * (ll - 20))) || pi < 4)
                                                                            {
                                                                                lblRes.Text = String.Format(" شن لای دار = GM ");
                                                                                lblDry.Text = String.Format("2.19±0.1");
                                                                                lblOpt.Text = String.Format(">1.83");
                                                                                lblWOpt.Text = String.Format("<14.5");
                                                                                lblN.Text = String.Format("0.22");
                                                                                lblE.Text = String.Format("0.28");
                                                                                lblK.Text = String.Format("5e-06");
                                                                                lblEM.Text = String.Format("20~30");
                                                                                lblCCom.Text = String.Format("*");
                                                                                lblCSat.Text = String.Format("*");
                                                                                lblAng.Text = String.Format(">34");
                                                                                lblPer.Text = String.Format("نیمه نفوذپذیر تا نفوذناپذیر");
                                                                                lblAs.Text = String.Format("خوب");
                                                                                lblAc.Text = String.Format("قابل اغماض");
                                                                                lblEff.Text = String.Format("خوب");
                                                                                lblHem.Text = String.Format("2");
                                                                                lblCUH.Text = String.Format("4");
                                                                                lblSUH.Text = String.Format("*");
                                                                            }
                                                                            else
                                                                            {
                                                                                if ((pi >= 4 && pi <= 7) && (pi > (0.73 * (ll - 20))))
                                                                                {
                                                                                    lblRes.Text = String.Format(" شن لای-رس دار = GC-GM ");
                                                                                    lblDry.Text = String.Format("*");
                                                                                    lblOpt.Text = String.Format("*");
                                                                                    lblWOpt.Text = String.Format("*");
                                                                                    lblN.Text = String.Format("*");
                                                                                    lblE.Text = String.Format("*");
                                                                                    lblK.Text = String.Format("*");
                                                                                    lblEM.Text = String.Format("*");
                                                                                    lblCCom.Text = String.Format("*");
                                                                                    lblCSat.Text = String.Format("*");
                                                                                    lblAng.Text = String.Format(">32");
                                                                                    lblPer.Text = String.Format("*");
                                                                                    lblAs.Text = String.Format("*");
                                                                                    lblAc.Text = String.Format("*");
                                                                                    lblEff.Text = String.Format("*");
                                                                                    lblHem.Text = String.Format("*");
                                                                                    lblCUH.Text = String.Format("*");
                                                                                    lblSUH.Text = String.Format("*");

                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // Fines of 5–12 percent take a dual symbol. The
                                                                        // first half comes from the GW gradation test and
                                                                        // the second from the plasticity of the fines. For
                                                                        // example, p200 8, p4 30, Cu 5 and Cc 2 count as
                                                                        // well graded.
                                                                        if ((cu >= 4 && 1 < cc) && cc < 3)
                                                                        {
                                                                            // The second half is silty when PI is under the
                                                                            // A-line or under 4. With LL 30 and PI 3 the result
                                                                            // is GW-GM.
                                                                            if ((pi < (0.73 * (ll - 20))) || pi < 4)
                                                                            {
                                                                                lblRes.Text = String.Format(" شن خوب دانه بندی شده لای دار = GW-GM ");
                                                                                lblDry.Text = String.Format("*");
                                                                                lblOpt.Text = String.Format("*");
                                                                                lblWOpt.Text = String.Format("*");
                                                                                lblN.Text = String.Format("*");
                                                                                lblE.Text = String.Format("*");
                                                                                lblK.Text = String.Format("*");
                                                                                lblEM.Text = String.Format("*");
                                                                                lblCCom.Text = String.Format("*");
                                                                                lblCSat.Text = String.Format("*");
                                                                                lblAng.Text = String.Format("*");
                                                                                lblPer.Text = String.Format("*");
                                                                                lblAs.Text = String.Format("*");
                                                                                lblAc.Text = String.Format("*");
                                                                                lblEff.Text = String.Format("*");
                                                                                lblHem.Text = String.Format("*");
                                                                                lblCUH.Text = String.Format("*");
                                                                                lblSUH.Text = String.Format("*");
                                                                            }
                                                                            else
                                                                            {
                                                                                // The second half is clayey when PI is at least 4
                                                                                // and on or above the line. With LL 30 and PI 10 the
                                                                                // result is GW-GC.
                                                                                if (pi >= 4 && pi >= (0.73 * (ll - 20)))
                                                                                {
                                                                                    lblRes.Text = String.Format(" شن خوب دانه بندی شده رس دار = GW-GC ");
                                                                                    lblDry.Text = String.Format("*");
                                                                                    lblOpt.Text = String.Format("*");
                                                                                    lblWOpt.Text = String.Format("*");
                                                                                    lblN.Text = String.Format("*");
                                                                                    lblE.Text = String.Format("*");
                                                                                    lblK.Text = String.Format("*");
                                                                                    lblEM.Text = String.Format("*");
                                                                                    lblCCom.Text = String.Format("*");
                                                                                    lblCSat.Text = String.Format("*");
                                                                                    lblAng.Text = String.Format("*");
                                                                                    lblPer.Text = String.Format("*");
                                                                                    lblAs.Text = String.Format("*");
                                                                                    lblAc.Text = String.Format("*");
                                                                                    lblEff.Text = String.Format("*");
                                                                                    lblHem.Text = String.Format("*");
                                                                                    lblCUH.Text = String.Format("*");
                                                                                    lblSUH.Text = String.Format("*");
                                                                                }
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            // Poorly graded gravel with silty fines, for example
                                                                            // Cu 2 with LL 30 and PI 3.
                                                                            if ((pi < (0.73 * (ll - 20))) || pi < 4)
                                                                            {
                                                                                lblRes.Text = String.Format(" شن بد دانه بندی شده لای دار = GP-GM ");
                                                                                lblDry.Text = String.Format("*");
                                                                                lblOpt.Text = String.Format("*");
                                                                                lblWOpt.Text = String.Format("*");
                                                                                lblN.Text = String.Format("*");
                                                                                lblE.Text = String.Format("*");
                                                                                lblK.Text = String.Format("*");
                                                                                lblEM.Text = String.Format("*");
                                                                                lblCCom.Text = String.Format("*");
                                                                                lblCSat.Text = String.Format("*");
                                                                                lblAng.Text = String.Format("*");
                                                                                lblPer.Text = String.Format("*");
                                                                                lblAs.Text = String.Format("*");
                                                                                lblAc.Text = String.Format("*");
                                                                                lblEff.Text = String.Format("*");
                                                                                lblHem.Text = String.Format("*");
                                                                                lblCUH.Text = String.Format("*");
                                                                                lblSUH.Text = String.Format("*");
                                                                            }
                                                                            else
                                                                            {
                                                                                // Poorly graded gravel with clayey fines, for
                                                                                // example Cu 2 with LL 30 and PI 10.
                                                                                if (pi >= 4 && pi >= (0.73 * (ll - 20)))
                                                                                {
                                                                                    lblRes.Text = String.Format(" شن بد دانه بندی شده رس دار = GP-GC ");
                                                                                    lblDry.Text = String.Format("*");
                                                                                    lblOpt.Text = String.Format("*");
                                                                                    lblWOpt.Text = String.Format("*");
                                                                                    lblN.Text = String.Format("*");
                                                                                    lblE.Text = String.Format("*");
                                                                                    lblK.Text = String.Format("*");
                                                                                    lblEM.Text = String.Format("*");
                                                                                    lblCCom.Text = String.Format("*");
                                                                                    lblCSat.Text = String.Format("*");
                                                                                    lblAng.Text = String.Format("*");
                                                                                    lblPer.Text = String.Format("*");
                                                                                    lblAs.Text = String.Format("*");
                                                                                    lblAc.Text = String.Format("*");
                                                                                    lblEff.Text = String.Format("*");
                                                                                    lblHem.Text = String.Format("*");
                                                                                    lblCUH.Text = String.Format("*");
                                                                                    lblSUH.Text = String.Format("*");
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            //S/Sand
                                                            else
                                                            {
                                                                // The sand branch, for p4 of 50 or more, mirrors the
                                                                // gravel tree with the same fines cut-offs of 5 and
                                                                // 12.
                                                                if (p200 < 5)
                                                                {
                                                                    // Sand needs Cu ≥ 6 rather than 4. With p200 3, p4
                                                                    // 70, Cu 7 and Cc 1.5 the result is SW, while Cu 5
                                                                    // with the same Cc falls to SP.
                                                                    if ((cu >= 6 && 1 < cc) && cc < 3)
                                                                    {
                                                                        lblRes.Text = String.Format(" ماسه خوب دانه بندی شده = SW ");
                                                                        lblDry.Text = String.Format("2.09±0.2");
                                                                        lblOpt.Text = String.Format("1.9±0.08");
                                                                        lblWOpt.Text = String.Format("13.3±2.5");
                                                                        lblN.Text = String.Format("0.42");
                                                                        lblE.Text = String.Format("0.74");
                                                                        lblK.Text = String.Format("1e-06");
                                                                        lblEM.Text = String.Format("160~320");
                                                                        lblCCom.Text = String.Format("40.21±3.92");
                                                                        lblCSat.Text = String.Format("*");
                                                                        lblAng.Text = String.Format("38±1");
                                                                        lblPer.Text = String.Format("نفوذپذیر");
                                                                        lblAs.Text = String.Format("عالی");
                                                                        lblAc.Text = String.Format("قابل اغماض");
                                                                        lblEff.Text = String.Format("عالی");
                                                                        lblHem.Text = String.Format("*");
                                                                        lblCUH.Text = String.Format("*");
                                                                        // This shell entry is a Persian note beginning with
                                                                        // 3, not a bare number like the other ranks.
                                                                        lblSUH.Text = String.Format("3 اگر با شن باشد");
                                                                    }
                                                                    else
                                                                    {
                                                                        // Any sand gradation failing the SW test lands here,
                                                                        // including Cu between 4 and 6 that would pass for
                                                                        // gravel.
                                                                        lblRes.Text = String.Format(" ماسه بد دانه بندی شده = SP ");
                                                                        lblDry.Text = String.Format("1.99±0.2");
                                                                        lblOpt.Text = String.Format("1.76±0.03");
                                                                        lblWOpt.Text = String.Format("12.4±1");
                                                                        lblN.Text = String.Format("0.43");
                                                                        lblE.Text = String.Format("0.75");
                                                                        lblK.Text = String.Format("5.35e-04");
                                                                        lblEM.Text = String.Format("50~80");
                                                                        lblCCom.Text = String.Format("23.54±5.88");
                                                                        lblCSat.Text = String.Format("*");
                                                                        lblAng.Text = String.Format("37±1");
                                                                        lblPer.Text = String.Format("نفوذپذیر");
                                                                        lblAs.Text = String.Format("خوب");
                                                                        lblAc.Text = String.Format("خیلی کم");
                                                                        lblEff.Text = String.Format("متوسط");
                                                                        lblHem.Text = String.Format("*");
                                                                        lblCUH.Text = String.Format("*");
                                                                        lblSUH.Text = String.Format("3 اگر با شن باشد");
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // For fines above 12, the sand class is chosen by
                                                                    // plasticity alone, with the same three tests as GC,
                                                                    // GM and GC-GM.
                                                                    if (p200 > 12)
                                                                    {
                                                                        // With p200 30, p4 80 and LL 35 the line is 10.95,
                                                                        // so PI 15 gives SC.
                                                                        if (pi > 7 && pi >= (0.73 * (ll - 20)))
                                                                        {
                                                                            lblRes.Text = String.Format(" ماسه رس دار = SC ");
                                                                            lblDry.Text = String.Format("1.89±.15");
                                                                            lblOpt.Text = String.Format("1.84±0.015");
                                                                            lblWOpt.Text = String.Format("14.7±0.4");
                                                                            lblN.Text = String.Format("0.37");
                                                                            lblE.Text = String.Format("0.59");
                                                                            lblK.Text = String.Format("5.5e-06");
                                                                            lblEM.Text = String.Format("*");
                                                                            lblCCom.Text = String.Format("76.49±15.69");
                                                                            lblCSat.Text = String.Format("11.77±5.88");
                                                                            lblAng.Text = String.Format("31±3");
                                                                            lblPer.Text = String.Format("نفوذناپذیر");
                                                                            lblAs.Text = String.Format("خوب تا متوسط");
                                                                            lblAc.Text = String.Format("کم");
                                                                            lblEff.Text = String.Format("خوب");
                                                                            lblHem.Text = String.Format("3");
                                                                            lblCUH.Text = String.Format("2");
                                                                            lblSUH.Text = String.Format("*");
                                                                        }
                                                                        else
                                                                        {
                                                                            // With LL 40 the line is 14.6, so PI 8 gives SM.
                                                                            if ((pi < (0.73 * (ll - 20))) || pi < 4)
                                                                            {
                                                                                lblRes.Text = String.Format(" ماسه لای دار = SM ");
                                                                                lblDry.Text = String.Format("2.09±0.25");
                                                                                lblOpt.Text = String.Format("1.83±0.015");
                                                                                lblWOpt.Text = String.Format("14.5±0.4");
                                                                                lblN.Text = String.Format("0.49");
                                                                                lblE.Text = String.Format("0.98");
                                                                                lblK.Text = String.Format("5e-06");
                                                                                lblEM.Text = String.Format("20~30");
                                                                                lblCCom.Text = String.Format("51.98±5.88");
                                                                                lblCSat.Text = String.Format("20.59±6.86");
                                                                                lblAng.Text = String.Format("34±1");
                                                                                lblPer.Text = String.Format("نیمه نفوذپذیر تا نفوذناپذیر");
                                                                                lblAs.Text = String.Format("خوب");
                                                                                lblAc.Text = String.Format("کم");
                                                                                lblEff.Text = String.Format("متوسط");
                                                                                lblHem.Text = String.Format("4");
                                                                                lblCUH.Text = String.Format("5");
                                                                                lblSUH.Text = String.Format("*");
                                                                            }

                                                                            else
                                                                            {
                                                                                // With LL 22 the line is 1.46. PI 5 fails SC (not
                                                                                // above 7), fails SM (neither under 1.46 nor under
                                                                                // 4), and matches here.
                                                                                if ((pi >= 4 && pi <= 7) && (pi > (0.73 * (ll - 20))))
                                                                                {
                                                                                    lblRes.Text = String.Format(" ماسه لای-رس دار = SC-SM ");
                                                                                    lblDry.Text = String.Format("*");
                                                                                    lblOpt.Text = String.Format("1.9±0.015");
                                                                                    lblWOpt.Text = String.Format("12.8±0.5");
                                                                                    lblN.Text = String.Format("*");
                                                                                    lblE.Text = String.Format("*");
                                                                                    lblK.Text = String.Format("*");
                                                                                    lblEM.Text = String.Format("*");
                                                                                    lblCCom.Text = String.Format("20.59±6.86");
                                                                                    lblCSat.Text = String.Format("14.71±5.88");
                                                                                    lblAng.Text = String.Format("33±3");
                                                                                    lblPer.Text = String.Format("*");
                                                                                    lblAs.Text = String.Format("*");
                                                                                    lblAc.Text = String.Format("*");
                                                                                    lblEff.Text = String.Format("*");
                                                                                    lblHem.Text = String.Format("*");
                                                                                    lblCUH.Text = String.Format("*");
                                                                                    lblSUH.Text = String.Format("*");

                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // For fines of 5–12 in sand, the Cu ≥ 6 gradation
                                                                        // test runs before the plasticity test.
                                                                        if ((cu >= 6 && 1 < cc) && cc < 3)
                                                                        {
                                                                            // For example, p4 70, p200 8, Cu 7, Cc 2, LL 30 and
                                                                            // PI 3 give SW-SM.
                                                                            if ((pi < (0.73 * (ll - 20))) || pi < 4)
                                                                            {
                                                                                lblRes.Text = String.Format(" ماسه خوب دانه بندی شده لای دار = SW-SM ");
                                                                                lblDry.Text = String.Format("*");
                                                                                lblOpt.Text = String.Format("*");
                                                                                lblWOpt.Text = String.Format("*");
                                                                                lblN.Text = String.Format("*");
                                                                                lblE.Text = String.Format("*");
                                                                                lblK.Text = String.Format("*");
                                                                                lblEM.Text = String.Format("*");
                                                                                lblCCom.Text = String.Format("*");
                                                                                lblCSat.Text = String.Format("*");
                                                                                lblAng.Text = String.Format("*");
                                                                                lblPer.Text = String.Format("*");
                                                                                lblAs.Text = String.Format("*");
                                                                                lblAc.Text = String.Format("*");
                                                                                lblEff.Text = String.Format("*");
                                                                                lblHem.Text = String.Format("*");
                                                                                lblCUH.Text = String.Format("*");
                                                                                lblSUH.Text = String.Format("*");
                                                                            }
                                                                            else
                                                                            {
                                                                                // The same well-graded sand with LL 30 and PI 10
                                                                                // gives SW-SC.
                                                                                if (pi >= 4 && pi >= (0.73 * (ll - 20)))
                                                                                {
                                                                                    lblRes.Text = String.Format(" ماسه خوب دانه بندی شده رس دار = SW-SC ");
                                                                                    lblDry.Text = String.Format("*");
                                                                                    lblOpt.Text = String.Format("*");
                                                                                    lblWOpt.Text = String.Format("*");
                                                                                    lblN.Text = String.Format("*");
                                                                                    lblE.Text = String.Format("*");
                                                                                    lblK.Text = String.Format("*");
                                                                                    lblEM.Text = String.Format("*");
                                                                                    lblCCom.Text = String.Format("*");
                                                                                    lblCSat.Text = String.Format("*");
                                                                                    lblAng.Text = String.Format("*");
                                                                                    lblPer.Text = String.Format("*");
                                                                                    lblAs.Text = String.Format("*");
                                                                                    lblAc.Text = String.Format("*");
                                                                                    lblEff.Text = String.Format("*");
                                                                                    lblHem.Text = String.Format("*");
                                                                                    lblCUH.Text = String.Format("*");
                                                                                    lblSUH.Text = String.Format("*");
                                                                                }
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            // A poor sand gradation, such as Cu 4 or Cc 3, with
                                                                            // silty fines gives SP-SM.
                                                                            if ((pi < (0.73 * (ll - 20))) || pi < 4)
                                                                            {
                                                                                lblRes.Text = String.Format(" ماسه بد دانه بندی شده لای دار = SP-SM ");
                                                                                lblDry.Text = String.Format("*");
                                                                                lblOpt.Text = String.Format("*");
                                                                                lblWOpt.Text = String.Format("*");
                                                                                lblN.Text = String.Format("*");
                                                                                lblE.Text = String.Format("*");
                                                                                lblK.Text = String.Format("*");
                                                                                lblEM.Text = String.Format("*");
                                                                                lblCCom.Text = String.Format("*");
                                                                                lblCSat.Text = String.Format("*");
                                                                                lblAng.Text = String.Format("*");
                                                                                lblPer.Text = String.Format("*");
                                                                                lblAs.Text = String.Format("*");
                                                                                lblAc.Text = String.Format("*");
                                                                                lblEff.Text = String.Format("*");
                                                                                lblHem.Text = String.Format("*");
                                                                                lblCUH.Text = String.Format("*");
                                                                                lblSUH.Text = String.Format("*");
                                                                            }
                                                                            else
                                                                            {
                                                                                // A poor sand gradation with PI at least 4 and on or
                                                                                // above the A-line gives SP-SC.
                                                                                if (pi >= 4 && pi >= (0.73 * (ll - 20)))
                                                                                {
                                                                                    lblRes.Text = String.Format(" ماسه بد دانه بندی شده رس دار = SP-SC ");
                                                                                    lblDry.Text = String.Format("*");
                                                                                    lblOpt.Text = String.Format("*");
                                                                                    lblWOpt.Text = String.Format("*");
                                                                                    lblN.Text = String.Format("*");
                                                                                    lblE.Text = String.Format("*");
                                                                                    lblK.Text = String.Format("*");
                                                                                    lblEM.Text = String.Format("*");
                                                                                    lblCCom.Text = String.Format("*");
                                                                                    lblCSat.Text = String.Format("*");
                                                                                    lblAng.Text = String.Format("*");
                                                                                    lblPer.Text = String.Format("*");
                                                                                    lblAs.Text = String.Format("*");
                                                                                    lblAc.Text = String.Format("*");
                                                                                    lblEff.Text = String.Format("*");
                                                                                    lblHem.Text = String.Format("*");
                                                                                    lblCUH.Text = String.Format("*");
                                                                                    lblSUH.Text = String.Format("*");
                                                                                }
                                                                            }
                                                                        }

                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    //*******************************************Call for Soil Classification*************************************
                                                }

                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Re-decides which optional boxes apply each time the No. 200 text changes.
        /// txt4_TextChanged repeats the same logic, so the layout follows whichever sieve box
        /// changes last, once both are numeric.
        /// </summary>
        private void txt200_TextChanged(object sender, EventArgs e)
        {
            double p200;
            // Both sieve values are parsed because visibility changes only when both parse,
            // although only p200 decides which boxes hide.
            bool bln200 = double.TryParse(txt200.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out p200);
            double p4;
            bool bln4 = double.TryParse(txt4.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out p4);

            // If either box is blank or partial, such as "." alone, visibility keeps its previous
            // state.
            if (bln200 && bln4)
            {
                // All four boxes are shown first, so moving p200 from one range to another
                // restores boxes hidden by an earlier value.
                txtLl.Visible = true;
                txtPi.Visible = true;
                txtCc.Visible = true;
                txtCu.Visible = true;
                // Below 5 percent fines only the gradation boxes remain; p200 3 hides LL and PI.
                if (p200 < 5)
                {
                    // Hiding does not clear the text, and btnRes_Click still parses hidden boxes.
                    // The clean coarse branches for this range do not read ll or pi.
                    txtLl.Visible = false;
                    txtPi.Visible = false;
                }
                else
                {
                    // Above 12 percent only LL and PI remain. From 5 to 12 inclusive all four stay
                    // visible, and the dual-symbol branches read all four.
                    if (p200 > 12)
                    {
                        txtCc.Visible = false;
                        txtCu.Visible = false;
                    }
                }
                
            }
        }
        /// <summary>
        /// Repeats txt200_TextChanged line for line. The two must be kept in step when a threshold
        /// changes, or the shown boxes will depend on which sieve box was edited last.
        /// </summary>
        private void txt4_TextChanged(object sender, EventArgs e)
        {
            double p200;
            bool bln200 = double.TryParse(txt200.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out p200);
            double p4;
            bool bln4 = double.TryParse(txt4.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out p4);

            // Follows the same rule: nothing moves until both sieve texts parse.
            if (bln200 && bln4)
            {
                txtLl.Visible = true;
                txtPi.Visible = true;
                txtCc.Visible = true;
                txtCu.Visible = true;
                // Uses the same cut-offs of 5 and 12 as the handler for txt200.
                if (p200 < 5)
                {
                    txtLl.Visible = false;
                    txtPi.Visible = false;
                }
                else
                {
                    if (p200 > 12)
                    {
                        txtCc.Visible = false;
                        txtCu.Visible = false;
                    }
                }
                
            }
        }

        /// <summary>
        /// Asks for confirmation on every close request that reaches the form, including the Exit
        /// item and Alt+F4. Button2, No, is the default, so pressing Enter keeps the window open;
        /// RightAlign suits the Persian text.
        /// </summary>
        private void mainFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult result = MessageBox.Show("آیا قصد خروج از برنامه دارید ؟", "خروج از برنامه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
            // Setting Cancel aborts the close, and any other answer lets it proceed.
            if (result == DialogResult.No)
                e.Cancel = true;
        }
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the confirmation prompt still runs.
            this.Close();
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks input to this form until the help window is closed.
            helpFrm hf = new helpFrm();
            hf.ShowDialog();
        }

        private void clrToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Resets only TextBox children of gb, leaving the result labels, the red menu colour
            // and box visibility as they were. ResetText empties the sieve boxes and raises
            // TextChanged, but blank text does not parse, so visibility does not change.
            foreach (Control control in gb.Controls)
                if (control is TextBox)
                    (control as TextBox).ResetText();
            // Returns focus to the first box in tab order.
            txt200.Focus();

        }

        /// <summary>
        /// Admits at most one '.' and blocks letters, symbols and punctuation, while digits,
        /// Backspace and other control characters pass. '-', '+' and ',' are blocked, so negatives,
        /// exponents and thousands separators cannot be typed even though the parse style accepts
        /// them. Only typed keys are filtered; pasted text is not.
        /// </summary>
        private void txt200_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '.' is tested first because it also counts as punctuation, and the later test would
            // otherwise reject every decimal point.
            if (e.KeyChar == '.')
            {
                // Checks the whole current text, so a second '.' is refused even when the first
                // lies inside a selection that would be replaced.
                if(txt200.Text.Contains('.'))
                    e.Handled=true;
            }
            else if(char.IsLetter(e.KeyChar) || char.IsSymbol(e.KeyChar) || char.IsPunctuation(e.KeyChar))
                e.Handled=true;
        }

        /// <summary>
        /// Applies the same filter as txt200_KeyPress to txt4.
        /// </summary>
        private void txt4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                if(txt4.Text.Contains('.'))
                    e.Handled =true;
            }
            else if(char.IsLetter(e.KeyChar) || char.IsSymbol(e.KeyChar) || char.IsPunctuation(e.KeyChar))
                e.Handled =true ;
        }

        /// <summary>
        /// Applies the same filter to txtLl.
        /// </summary>
        private void txtLl_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                if (txtLl.Text.Contains('.'))
                    e.Handled = true;
            }
            else if (char.IsLetter(e.KeyChar) || char.IsSymbol(e.KeyChar) || char.IsPunctuation(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// Applies the same filter to txtPi.
        /// </summary>
        private void txtPi_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                if (txtPi.Text.Contains('.'))
                    e.Handled = true;
            }
            else if (char.IsLetter(e.KeyChar) || char.IsSymbol(e.KeyChar) || char.IsPunctuation(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// Applies the same filter to txtCu.
        /// </summary>
        private void txtCu_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                if (txtCu.Text.Contains('.'))
                    e.Handled = true;
            }
            else if (char.IsLetter(e.KeyChar) || char.IsSymbol(e.KeyChar) || char.IsPunctuation(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// Applies the same filter to txtCc. Any change to the rule must be copied into all six
        /// handlers.
        /// </summary>
        private void txtCc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                if (txtCc.Text.Contains('.'))
                    e.Handled = true;
            }
            else if (char.IsLetter(e.KeyChar) || char.IsSymbol(e.KeyChar) || char.IsPunctuation(e.KeyChar))
                e.Handled = true;
        }
    }  
}
