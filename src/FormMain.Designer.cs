namespace ezBates_SE_3._5_Demo
{
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    public partial class FormMain
    {
        private RadioButton _RadioButtonLeftEdgeOdd;
        private RadioButton _RadioButtonRightEdgeEven;
        private RadioButton _RadioButtonLeftEdgeEven;
        private ComboBox _ComboBoxNumberFieldDigits;
        private Label _LabelDigitNumberField;
        private Panel _Panel1;
        private RadioButton _RadioButtonLabels3;
        private RadioButton _RadioButtonLabels1;
        private PrintDocument _PrintDocument10;
        private PrintDocument _PrintDocument11;
        internal MenuStrip MenuStrip1;
        internal ToolStripMenuItem FileToolStripMenuItem;
        internal ToolStripMenuItem ExitToolStripMenuItem;
        internal GroupBox GroupBoxHPOdd;
        internal RadioButton RadioButtonRightEdgeOdd;
        internal GroupBox GroupBoxHPEven;
        internal RadioButton RadioButtonPaperSize1;
        internal RadioButton RadioButtonPaperSize2;
        internal Label LabelInchesFromTop;
        internal MaskedTextBox MaskedTextBoxInchesFromTop;
        internal Button ButtonSelectFont;
        internal Button ButtonExit;
        internal Label LabelCopyright;
        internal FontDialog FontDialog1;

        private void InitializeComponent()
        {
            this.MenuStrip1 = new MenuStrip();
            this.FileToolStripMenuItem = new ToolStripMenuItem();
            this.ExitToolStripMenuItem = new ToolStripMenuItem();
            this.GroupBoxHPOdd = new GroupBox();
            this.RadioButtonLeftEdgeOdd = new RadioButton();
            this.RadioButtonRightEdgeOdd = new RadioButton();
            this.GroupBoxHPEven = new GroupBox();
            this.RadioButtonLeftEdgeEven = new RadioButton();
            this.RadioButtonRightEdgeEven = new RadioButton();
            this.RadioButtonPaperSize1 = new RadioButton();
            this.RadioButtonPaperSize2 = new RadioButton();
            this.LabelDigitNumberField = new Label();
            this.ComboBoxNumberFieldDigits = new ComboBox();
            this.Panel1 = new Panel();
            this.RadioButtonLabels1 = new RadioButton();
            this.RadioButtonLabels3 = new RadioButton();
            this.LabelInchesFromTop = new Label();
            this.MaskedTextBoxInchesFromTop = new MaskedTextBox();
            this.ButtonSelectFont = new Button();
            this.ButtonExit = new Button();
            this.LabelCopyright = new Label();
            this.FontDialog1 = new FontDialog();
            this.PrintDocument10 = new PrintDocument();
            this.PrintDocument11 = new PrintDocument();
            this.FileToolStripMenuItem.Text = "File";
            this.FileToolStripMenuItem.DropDownItems.Add(this.ExitToolStripMenuItem);
            this.ExitToolStripMenuItem.Text = "Exit";
            this.ExitToolStripMenuItem.Click += new EventHandler(this.ExitToolStripMenuItem_Click);
            this.MenuStrip1.Items.Add(this.FileToolStripMenuItem);
            this.GroupBoxHPOdd.SetBounds(12, 92, 210, 96);
            this.GroupBoxHPOdd.Controls.Add(this.RadioButtonLeftEdgeOdd);
            this.GroupBoxHPOdd.Controls.Add(this.RadioButtonRightEdgeOdd);
            this.RadioButtonLeftEdgeOdd.SetBounds(12, 44, 180, 22);
            this.RadioButtonLeftEdgeOdd.Text = "Left Edge";
            this.RadioButtonRightEdgeOdd.SetBounds(12, 68, 180, 22);
            this.RadioButtonRightEdgeOdd.Text = "Right Edge";
            this.RadioButtonRightEdgeOdd.Checked = true;
            this.GroupBoxHPEven.SetBounds(232, 92, 210, 96);
            this.GroupBoxHPEven.Controls.Add(this.RadioButtonLeftEdgeEven);
            this.GroupBoxHPEven.Controls.Add(this.RadioButtonRightEdgeEven);
            this.RadioButtonLeftEdgeEven.SetBounds(12, 44, 180, 22);
            this.RadioButtonLeftEdgeEven.Text = "Left Edge";
            this.RadioButtonLeftEdgeEven.Checked = true;
            this.RadioButtonRightEdgeEven.SetBounds(12, 68, 180, 22);
            this.RadioButtonRightEdgeEven.Text = "Right Edge";
            this.RadioButtonPaperSize1.SetBounds(12, 196, 210, 22);
            this.RadioButtonPaperSize1.Text = "Letter (8.5 x 11)";
            this.RadioButtonPaperSize1.Checked = true;
            this.RadioButtonPaperSize2.SetBounds(232, 196, 210, 22);
            this.RadioButtonPaperSize2.Text = "Legal (8.5 x 14)";
            this.RadioButtonPaperSize2.CheckedChanged += new EventHandler(this.RadioButtonPaperSize2_CheckedChanged);
            this.LabelDigitNumberField.SetBounds(12, 228, 150, 20);
            this.LabelDigitNumberField.Text = "Digits In Number Field";
            this.ComboBoxNumberFieldDigits.SetBounds(170, 225, 60, 21);
            this.ComboBoxNumberFieldDigits.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBoxNumberFieldDigits.Items.AddRange(new object[] { "4", "5", "6", "7", "8" });
            this.ComboBoxNumberFieldDigits.SelectedIndex = 2;
            this.Panel1.SetBounds(12, 254, 430, 26);
            this.Panel1.Controls.Add(this.RadioButtonLabels1);
            this.Panel1.Controls.Add(this.RadioButtonLabels3);
            this.RadioButtonLabels1.SetBounds(0, 2, 200, 22);
            this.RadioButtonLabels1.Text = "Leading Zeros";
            this.RadioButtonLabels1.Checked = true;
            this.RadioButtonLabels3.SetBounds(220, 2, 200, 22);
            this.RadioButtonLabels3.Text = "No Leading Zeros";
            this.LabelInchesFromTop.SetBounds(12, 290, 300, 20);
            this.MaskedTextBoxInchesFromTop.SetBounds(320, 287, 80, 20);
            this.ButtonSelectFont.SetBounds(12, 320, 100, 28);
            this.ButtonSelectFont.Text = "Select Font";
            this.ButtonSelectFont.Click += new EventHandler(this.ButtonSelectFont_Click);
            this.ButtonExit.SetBounds(232, 320, 100, 28);
            this.ButtonExit.Text = "Exit";
            this.ButtonExit.Click += new EventHandler(this.ButtonExit_Click);
            this.LabelCopyright.SetBounds(12, 360, 430, 20);
            this.ClientSize = new Size(454, 390);
            this.Controls.AddRange(new Control[] { this.MenuStrip1, this.GroupBoxHPOdd, this.GroupBoxHPEven, this.RadioButtonPaperSize1, this.RadioButtonPaperSize2, this.LabelDigitNumberField, this.ComboBoxNumberFieldDigits, this.Panel1, this.LabelInchesFromTop, this.MaskedTextBoxInchesFromTop, this.ButtonSelectFont, this.ButtonExit, this.LabelCopyright });
            this.MainMenuStrip = this.MenuStrip1;
            this.Text = "Page Numbers";
            this.Activated += new EventHandler(this.FormMain_Activated);
        }
    }
}
