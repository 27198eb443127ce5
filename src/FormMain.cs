/*
 * Prints a run of consecutive numbers, one per page, onto letter or legal paper, at a chosen
 * height and at the left or right edge, chosen separately for odd and even pages. The paper-size
 * radio button and the font dialog both work out the largest allowed distance from the top, and
 * that value fills the inches text box. ButtonPrint_Click picks one of two PrintDocuments, sets
 * its paper size, resets PagesPrinted and starts printing. Each PrintPage event then passes a
 * number format to PrintNumber. PrintNumber uses the shared PagesPrinted counter to pick the
 * number and the edge, and to decide whether another page follows.
 */
namespace ezBates_SE_3._5_Demo
{
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Resources;
    using System.Windows.Forms;
    
    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Paper length in hundredths of an inch, as used to work out the largest distance from the
        /// top; set to 1399 when RadioButtonPaperSize2 is checked and to 1099 otherwise.
        /// </summary>
        private float PaperLength;
        /// <summary>
        /// Largest distance from the top, in inches, that still leaves room for one line in the
        /// current font; it is written into MaskedTextBoxInchesFromTop and LabelInchesFromTop.
        /// </summary>
        private float TempNumber;
        /// <summary>
        /// Font used for measuring and drawing the numbers; it is replaced only when the font
        /// dialog returns OK.
        /// </summary>
        internal System.Drawing.Font Drawfont;
        // The number of pages of the current run already printed.
        private int PagesPrinted;
        
        /// <summary>
        /// Drawfont starts as the dialog's initial font. The handler is then called directly, so
        /// PaperLength, TempNumber and the inches text and label are filled in before the user
        /// changes anything.
        /// </summary>
        public FormMain()
        {
            this.InitializeComponent();
            this.Drawfont = this.FontDialog1.Font;
            this.RadioButtonPaperSize2_CheckedChanged(this, System.EventArgs.Empty);
        }
        
        /// <summary>
        /// This property and the ones that follow it simply pass through to their backing fields.
        /// Only RadioButtonLeadingZeros and the two PrintDocument properties also move event
        /// handlers when they are assigned.
        /// </summary>
        internal virtual System.Windows.Forms.RadioButton RadioButtonLeftEdgeOdd {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._RadioButtonLeftEdgeOdd;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._RadioButtonLeftEdgeOdd = value;
            }
        }
        
        internal virtual System.Windows.Forms.RadioButton RadioButtonRightEdgeEven {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._RadioButtonRightEdgeEven;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._RadioButtonRightEdgeEven = value;
            }
        }
        
        internal virtual System.Windows.Forms.RadioButton RadioButtonLeftEdgeEven {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._RadioButtonLeftEdgeEven;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._RadioButtonLeftEdgeEven = value;
            }
        }
        
        internal virtual System.Windows.Forms.ComboBox ComboBoxNumberFieldDigits {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._ComboBoxNumberFieldDigits;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._ComboBoxNumberFieldDigits = value;
            }
        }
        
        internal virtual System.Windows.Forms.Label LabelDigitNumberField {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._LabelDigitNumberField;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._LabelDigitNumberField = value;
            }
        }
        
        internal virtual System.Windows.Forms.Panel Panel1 {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._Panel1;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._Panel1 = value;
            }
        }
        
        internal virtual System.Windows.Forms.RadioButton RadioButtonNoLeadingZeros {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._RadioButtonNoLeadingZeros;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._RadioButtonNoLeadingZeros = value;
            }
        }
        
        internal virtual System.Windows.Forms.RadioButton RadioButtonLeadingZeros {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._RadioButtonLeadingZeros;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                // The old button's CheckedChanged handler is removed before the new button gets
                // one, so replacing the control never leaves two subscriptions.
                if ((this._RadioButtonLeadingZeros != null))
                {
                    this._RadioButtonLeadingZeros.CheckedChanged -= new System.EventHandler(this.RadioButtonLeadingZeros_CheckedChanged);
                }
                this._RadioButtonLeadingZeros = value;
                if ((this._RadioButtonLeadingZeros != null))
                {
                    this._RadioButtonLeadingZeros.CheckedChanged += new System.EventHandler(this.RadioButtonLeadingZeros_CheckedChanged);
                }
            }
        }
        
        internal virtual System.Drawing.Printing.PrintDocument PrintDocumentLeadingZeros {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._PrintDocumentLeadingZeros;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                // The PrintPage handler moves with the document: it is detached from the old
                // instance and attached to the new one. Assigning null leaves no document wired to
                // PrintDocumentLeadingZeros_PrintPage.
                if ((this._PrintDocumentLeadingZeros != null))
                {
                    this._PrintDocumentLeadingZeros.PrintPage -= new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocumentLeadingZeros_PrintPage);
                }
                this._PrintDocumentLeadingZeros = value;
                if ((this._PrintDocumentLeadingZeros != null))
                {
                    this._PrintDocumentLeadingZeros.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocumentLeadingZeros_PrintPage);
                }
            }
        }
        
        internal virtual System.Drawing.Printing.PrintDocument PrintDocumentNoLeadingZeros {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._PrintDocumentNoLeadingZeros;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                // This follows the same detach-then-attach order as PrintDocumentLeadingZeros, so each
                // assignment keeps exactly one PrintPage subscription.
                if ((this._PrintDocumentNoLeadingZeros != null))
                {
                    this._PrintDocumentNoLeadingZeros.PrintPage -= new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocumentNoLeadingZeros_PrintPage);
                }
                this._PrintDocumentNoLeadingZeros = value;
                if ((this._PrintDocumentNoLeadingZeros != null))
                {
                    this._PrintDocumentNoLeadingZeros.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocumentNoLeadingZeros_PrintPage);
                }
            }
        }
        
        /// <summary>
        /// Runs on every activation, so these texts are set again each time the form regains focus.
        /// Each group box title gets a carriage return between its two parts.
        /// </summary>
        private void FormMain_Activated(object sender, System.EventArgs e)
        {
            this.LabelCopyright.Text = "Copyright " + global::Microsoft.VisualBasic.Strings.Chr(169) + " 2007 Jane Q. Sample ";
            this.GroupBoxHPOdd.Text = "Horizontal Position On\r" + "Odd-Numbered Pages";
            this.GroupBoxHPEven.Text = "Horizontal Position On\r" + "Even-Numbered Pages";
        }
        
        /// <summary>
        /// The menu item and ButtonExit_Click both end the application through Application.Exit.
        /// </summary>
        private void ExitToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }
        
        private void ButtonExit_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }
        
        /// <summary>
        /// Cancelling the dialog changes nothing. On OK, this repeats the calculation in
        /// RadioButtonPaperSize2_CheckedChanged with the new font, so the two methods must stay in
        /// step.
        /// </summary>
        private void ButtonSelectFont_Click(object sender, System.EventArgs e)
        {
            if ((this.FontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK))
            {
                if (this.RadioButtonPaperSize2.Checked)
                {
                    this.PaperLength = 1399F;
                }
                else
                {
                    this.PaperLength = 1099F;
                }
                this.Drawfont = this.FontDialog1.Font;
                // For example, with PaperLength 1099 and a GetHeight() of 18, this gives (1099 -
                // 20 - 18) / 100 = 10.61 inches.
                this.TempNumber = ((float)(((this.PaperLength - 20d) 
                            - this.FontDialog1.Font.GetHeight()) / 100d));
                // Str puts a leading space before a positive number, and Trim removes it before
                // the text goes into the box and the label.
                this.MaskedTextBoxInchesFromTop.Text = global::Microsoft.VisualBasic.Strings.Trim(global::Microsoft.VisualBasic.Conversion.Str(this.TempNumber));
                this.LabelInchesFromTop.Text = "Inches From Top (Min=0.2 Max=" + this.MaskedTextBoxInchesFromTop.Text + ")";
            }
        }
        
        /// <summary>
        /// Also called from the constructor. The maximum depends on both the paper length and the
        /// current font height, and it overwrites any distance the user typed earlier.
        /// </summary>
        private void RadioButtonPaperSize2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.RadioButtonPaperSize2.Checked)
            {
                this.PaperLength = 1399F;
            }
            else
            {
                this.PaperLength = 1099F;
            }
            // For example, with PaperLength 1399 and a GetHeight() of 20, this gives (1399 - 20 -
            // 20) / 100 = 13.59 inches.
            this.TempNumber = ((float)(((this.PaperLength - 20d) 
                        - this.FontDialog1.Font.GetHeight()) / 100d));
            this.MaskedTextBoxInchesFromTop.Text = global::Microsoft.VisualBasic.Strings.Trim(global::Microsoft.VisualBasic.Conversion.Str(this.TempNumber));
            this.LabelInchesFromTop.Text = "Inches From Top (Min=0.2 Max=" + this.MaskedTextBoxInchesFromTop.Text + ")";
        }
        
        /// <summary>
        /// The digit count is only used by the leading-zero format, so its label and list are
        /// enabled only while that option is checked.
        /// </summary>
        private void RadioButtonLeadingZeros_CheckedChanged(object sender, System.EventArgs e)
        {
            this.LabelDigitNumberField.Enabled = this.RadioButtonLeadingZeros.Checked;
            this.ComboBoxNumberFieldDigits.Enabled = this.RadioButtonLeadingZeros.Checked;
        }
        
        private void ButtonPrint_Click(object sender, System.EventArgs e)
        {
            // The document chosen here decides which PrintPage handler runs, and so which number
            // format is used.
            System.Drawing.Printing.PrintDocument document = this.RadioButtonLeadingZeros.Checked ? this.PrintDocumentLeadingZeros : this.PrintDocumentNoLeadingZeros;
            if (this.RadioButtonPaperSize2.Checked)
            {
                // PaperSize dimensions are in hundredths of an inch: 850 by 1400 is 8.5 by 14
                // inches.
                document.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize("Legal", 850, 1400);
            }
            else
            {
                document.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize("Letter", 850, 1100);
            }
            // PagesPrinted must be reset before Print. Otherwise a second run would continue
            // counting from where the last run stopped, both in the printed numbers and in the
            // odd/even edge choice.
            this.PagesPrinted = 0;
            document.Print();
        }
        
        private void PrintDocumentLeadingZeros_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Leading zeros pad the number to the digits chosen in the list: 41 in 6 digits is 000041.
            int digits = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(this.ComboBoxNumberFieldDigits.Text);
            // ToInteger raises an exception if the list text is not a number. A count of 0 gives
            // an empty format string.
            this.PrintNumber(e, global::Microsoft.VisualBasic.Strings.StrDup(digits, '0'));
        }
        
        /// <summary>
        /// The format "0" prints the number with no padding, so 41 prints as 41.
        /// </summary>
        private void PrintDocumentNoLeadingZeros_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            this.PrintNumber(e, "0");
        }
        
        /// <summary>
        /// Draws the number of the run's next page in the given format, at the chosen distance
        /// from the top (in hundredths of an inch) and at the edge chosen for odd or even pages.
        /// </summary>
        private void PrintNumber(System.Drawing.Printing.PrintPageEventArgs e, string format)
        {
            // For example, with a first number of 41, the third page (PagesPrinted 2) prints 43.
            int number = System.Decimal.ToInt32(this.NumericUpDownFirstNumber.Value) + this.PagesPrinted;
            string text = global::Microsoft.VisualBasic.Strings.Format(number, format);
            // An even count means an odd-numbered page of the run, because the first page has a
            // count of 0. Such pages follow the odd-page left-edge button, and the rest follow the
            // even-page one.
            bool leftEdge = ((this.PagesPrinted % 2) == 0) ? this.RadioButtonLeftEdgeOdd.Checked : this.RadioButtonLeftEdgeEven.Checked;
            float x = e.MarginBounds.Left;
            if (!leftEdge)
            {
                // For the right edge, the measured text width is subtracted, so the end of the
                // number lines up with the right margin.
                x = e.MarginBounds.Right - e.Graphics.MeasureString(text, this.Drawfont).Width;
            }
            // Val reads the leading number from the box text, and multiplying by 100 gives
            // hundredths of an inch; for example, 0.5 becomes 50. The margin is not added, so y is
            // not measured from the top margin.
            float y = (float)(global::Microsoft.VisualBasic.Conversion.Val(this.MaskedTextBoxInchesFromTop.Text) * 100d);
            e.Graphics.DrawString(text, this.Drawfont, System.Drawing.Brushes.Black, x, y);
            // The counter advances only after drawing. This way the number and the edge on this
            // page use the count from before this page.
            this.PagesPrinted = this.PagesPrinted + 1;
            // With 3 pages requested, the counter reaches 3 after the third page, so printing
            // stops there.
            e.HasMorePages = (this.PagesPrinted < this.NumericUpDownPages.Value);
        }
    }
}
