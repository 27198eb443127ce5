/*
 * Drives FormMain through its controls in xUnit tests, each inside a real message loop started by
 * Run, which fires the test's action from a timer and expects the action to end the loop.
 * ClickOnDialog answers modal dialogs and PrintPreview measures where printed ink lands. Parallel
 * runs are off because Application.Exit ends the message loops of every thread, so concurrent
 * tests would stop each other.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ezBates_SE_3._5_Demo
{
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Linq;
    using System.Windows.Forms;
    using Microsoft.VisualBasic;
    using Xunit;

    public class FormMainTests
    {
        /// <summary>
        /// Runs the form as Program.Main does and calls the action once the message loop runs.
        /// The action ends the loop; if nothing ends it within ten seconds, the test fails.
        /// </summary>
        private static void Run(Action<FormMain> action)
        {
            FormMain form = new FormMain();
            Exception error = null;
            bool timedOut = false;
            // Windows Forms timers tick on the UI thread, so the action runs half a second after
            // the loop has started and the form has shown.
            Timer start = new Timer { Interval = 500 };
            Timer watchdog = new Timer { Interval = 10000 };
            start.Tick += (s, e) =>
            {
                // Stopped first so the action runs only once, even while a modal dialog's nested
                // loop keeps dispatching ticks.
                start.Stop();
                try
                {
                    action(form);
                }
                catch (Exception ex)
                {
                    // An exception thrown in a tick handler would not reach the test, so it is
                    // kept here and rethrown after the loop ends.
                    error = ex;
                    Application.Exit();
                }
            };
            watchdog.Tick += (s, e) =>
            {
                // The watchdog keeps ticking during the action and flags the run as hung after ten
                // seconds.
                timedOut = true;
                Application.Exit();
            };
            start.Start();
            watchdog.Start();
            Application.Run(form);
            start.Dispose();
            watchdog.Dispose();
            if (error != null)
            {
                throw new Exception("The action failed", error);
            }
            Assert.False(timedOut, "Application.Run did not end");
        }

        /// <summary>Clicks a button of the dialog that is about to open, once it is the active form.</summary>
        private static void ClickOnDialog(string buttonText)
        {
            // ShowDialog blocks, so this must be armed before the click that opens the dialog; the
            // timer keeps polling inside the dialog's loop until the active form has the button.
            Timer timer = new Timer { Interval = 500 };
            timer.Tick += (s, e) =>
            {
                Button button = Form.ActiveForm.Controls.OfType<Button>().FirstOrDefault(b => b.Text == buttonText);
                if (button != null)
                {
                    // Disposed before the click so it never fires again on a later form.
                    timer.Dispose();
                    button.PerformClick();
                }
            };
            timer.Start();
        }

        private static double Maximum(FormMain form)
        {
            Assert.EndsWith("Max=" + form.MaskedTextBoxInchesFromTop.Text + ")", form.LabelInchesFromTop.Text);
            // Conversion.Val reads the leading number of the text and yields 0 when there is none.
            return Conversion.Val(form.MaskedTextBoxInchesFromTop.Text);
        }

        /// <summary>Prints a run on the preview controller and returns each page's ink bounds.</summary>
        private static Rectangle[] PrintPreview(FormMain form, PrintDocument document)
        {
            // Pages are kept as images instead of being printed; the controller must sit on the
            // document the print button uses, or nothing is captured.
            PreviewPrintController controller = new PreviewPrintController();
            document.PrintController = controller;
            form.ButtonPrint.PerformClick();
            return controller.GetPreviewPageInfo().Select(page =>
            {
                Bitmap image = new Bitmap(page.Image);
                // Pixels darker than half brightness count as ink; a blank page leaves the array
                // empty and Min throws.
                Point[] ink = (from y in Enumerable.Range(0, image.Height)
                               from x in Enumerable.Range(0, image.Width)
                               where image.GetPixel(x, y).GetBrightness() < 0.5f
                               select new Point(x, y)).ToArray();
                // FromLTRB takes right and bottom as exclusive, so a single ink pixel at (5,7)
                // gives a 1 by 1 rectangle.
                return Rectangle.FromLTRB(ink.Min(p => p.X), ink.Min(p => p.Y), ink.Max(p => p.X) + 1, ink.Max(p => p.Y) + 1);
            }).ToArray();
        }

        [Fact]
        public void WindowShowsWithActivatedCaptions()
        {
            Run(form =>
            {
                Assert.True(form.Visible);
                Assert.Equal("Page Numbers", form.Text);
                Assert.Contains("\u00a9 2007", form.LabelCopyright.Text);
                Assert.Equal(new[] { "Horizontal Position On", "Odd-Numbered Pages" }, form.GroupBoxHPOdd.Text.Split('\r'));
                Assert.Equal(new[] { "Horizontal Position On", "Even-Numbered Pages" }, form.GroupBoxHPEven.Text.Split('\r'));
                Application.Exit();
            });
        }

        [Fact]
        public void SelectFontOkTakesTheLargerFontAndLowersTheMaximumCancelKeepsBoth()
        {
            Run(form =>
            {
                double before = Maximum(form);
                // On OK the dialog returns its current font, here the 24 point one set just
                // before.
                form.FontDialog1.Font = new Font(form.FontDialog1.Font.FontFamily, 24f);
                ClickOnDialog("OK");
                form.ButtonSelectFont.PerformClick();
                Font chosen = form.Drawfont;
                double after = Maximum(form);
                Assert.Equal(24f, chosen.Size);
                Assert.True(after < before - 0.2, before + " -> " + after);

                form.FontDialog1.Font = new Font(form.FontDialog1.Font.FontFamily, 8f);
                ClickOnDialog("Cancel");
                form.ButtonSelectFont.PerformClick();
                // Cancel must keep the very same font object and leave the maximum unchanged.
                Assert.Same(chosen, form.Drawfont);
                Assert.Equal(after, Maximum(form));
                Application.Exit();
            });
        }

        [Fact]
        public void LegalRaisesTheMaximumByThreeInchesAndLetterBringsItBack()
        {
            Run(form =>
            {
                double letter = Maximum(form);
                form.RadioButtonPaperSize2.PerformClick();
                // Legal is compared to four decimal places; returning to letter must match
                // exactly.
                Assert.Equal(letter + 3, Maximum(form), 4);
                form.RadioButtonPaperSize1.PerformClick();
                Assert.Equal(letter, Maximum(form));
                Application.Exit();
            });
        }

        [Fact]
        public void ExitButtonEndsTheProgram()
        {
            // No Application.Exit here: the run passes only if the button itself ends the loop
            // before the watchdog fires.
            Run(form => form.ButtonExit.PerformClick());
        }

        [Fact]
        public void FileExitEndsTheProgram()
        {
            Run(form => form.ExitToolStripMenuItem.PerformClick());
        }

        [Fact]
        public void NoLeadingZerosDisablesTheDigitsLabelAndList()
        {
            Run(form =>
            {
                form.RadioButtonNoLeadingZeros.PerformClick();
                Assert.False(form.LabelDigitNumberField.Enabled);
                Assert.False(form.ComboBoxNumberFieldDigits.Enabled);
                form.RadioButtonLeadingZeros.PerformClick();
                Assert.True(form.LabelDigitNumberField.Enabled);
                Assert.True(form.ComboBoxNumberFieldDigits.Enabled);
                Application.Exit();
            });
        }

        [Fact]
        public void PrintMakesOnePagePerNumberAtTheChosenOffsetAndEdges()
        {
            Run(form =>
            {
                form.NumericUpDownPages.Value = 3;
                form.MaskedTextBoxInchesFromTop.Text = "2";
                Rectangle[] pages = PrintPreview(form, form.PrintDocumentLeadingZeros);
                Assert.Equal(3, pages.Length);
                // Preview pixels are taken as hundredths of an inch: ink must start between 200
                // (two inches) and 200 plus one font height, points times 100/72, e.g. about 233
                // for a 24 point font.
                Assert.All(pages, ink => Assert.InRange(ink.Top, 200, 200 + form.Drawfont.SizeInPoints * 100 / 72));
                // With the default settings odd pages (first and third) end near the right edge
                // and the even page starts near the left.
                Assert.InRange(pages[0].Right, 720, 750);
                Assert.InRange(pages[1].Left, 100, 110);
                Assert.InRange(pages[2].Right, 720, 750);

                form.RadioButtonLeftEdgeOdd.Checked = true;
                form.RadioButtonRightEdgeEven.Checked = true;
                form.NumericUpDownPages.Value = 2;
                pages = PrintPreview(form, form.PrintDocumentLeadingZeros);
                Assert.InRange(pages[0].Left, 100, 110);
                Assert.InRange(pages[1].Right, 720, 750);
                Application.Exit();
            });
        }

        [Fact]
        public void NoLeadingZerosPrintsANarrowerNumber()
        {
            Run(form =>
            {
                form.NumericUpDownFirstNumber.Value = 41;
                int padded = PrintPreview(form, form.PrintDocumentLeadingZeros)[0].Width;
                form.RadioButtonNoLeadingZeros.PerformClick();
                // Once switched, the print button uses the no-leading-zeros document, so the
                // controller goes on that one.
                int plain = PrintPreview(form, form.PrintDocumentNoLeadingZeros)[0].Width;
                // Plain digits must take under half the padded width, e.g. 140 against 300 passes
                // but 150 fails.
                Assert.True(plain < padded / 2, plain + " vs " + padded);
                Application.Exit();
            });
        }
    }
}
