/*
 * Fits images into a box and runs printing through a print dialog followed by a preview window,
 * reopening the dialogs when the preview is cancelled before printing has ended. The event
 * handlers pass menu and spin-box changes on to the communication object and the graph panel. Each
 * device-setting menu item hides the power consumption panel, then shows its own modal form with
 * the serial port name, language and application name.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;


namespace EcoStreet
{
    public partial class EcoStreetForm : Form
    {
        #region Methods
        /// <summary>
        /// Scales the image by one factor so it fits inside newWidth by newHeight without changing
        /// its aspect ratio; for example 800x600 into 400x400 gives ratios 0.5 and about 0.667, so
        /// 0.5 is used and the result is 400x300. The caller owns the returned Bitmap.
        /// </summary>
        private Image resizeImage(Image imgToResize, float newWidth, float newHeight)
        {
            int srcWidth = imgToResize.Width;
            int srcHeight = imgToResize.Height;

            float newPercentWidth = newWidth / srcWidth;
            float newPercentHeight = newHeight / srcHeight;

            // Taking the smaller ratio keeps both sides within the box.
            float percent = newPercentWidth;
            if (newPercentWidth > newPercentHeight)
                percent = newPercentHeight;

            // The cast truncates, so a side can come out one pixel short of the box.
            int destWidth = (int)(srcWidth * percent);
            int destHeight = (int)(srcHeight * percent);
            Bitmap b = new Bitmap(destWidth, destHeight);
            Graphics g = Graphics.FromImage(b);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.DrawImage(imgToResize, 0, 0, destWidth, destHeight);
            // The Graphics is disposed here, while the caller keeps the bitmap it drew on.
            g.Dispose();

            return b;
        }

        private void printPage()
        {
            // Both flags are reset before every attempt, so a later cancel is not mistaken for a
            // finished print.
            isEndedPrinting = false;
            isShowedPreview = false;

            PrintDialog printDialog = new PrintDialog();
            // Landscape is set before the dialog opens, so the dialog starts with that
            // orientation.
            printDocument.DefaultPageSettings.Landscape = true;
            printDialog.Document = printDocument;

            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();

                printPreviewDialog.StartPosition = FormStartPosition.CenterScreen;
                printPreviewDialog.Icon = Properties.Resources.EcoStreet_ico1_on1;

                printPreviewDialog.Document = printDocument;

                DialogResult result = printPreviewDialog.ShowDialog(this);

                // A cancelled preview while printing has not ended starts the whole printer
                // selection again through recursion.
                if (result == DialogResult.Cancel && isEndedPrinting == false)
                {
                    printPage();
                }
                printPreviewDialog.Dispose();
                printDocument.Dispose();
            }
            printDialog.Dispose();
        }
        #endregion

        #region Event handlers
        //dali
        private void useDaliToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // One check state switches the communication format, the graph panel mode and the
            // visibility of the table label together, so they stay in step.
            comm.IsUsingDaliCodes = useDaliToolStripMenuItem.Checked;    //kateri komunikacijski format uporabimo
            graphPanel.IsUsingDali = useDaliToolStripMenuItem.Checked;
            usedDaliTableLabel.Visible = useDaliToolStripMenuItem.Checked;
        }

        //change adaptivity before midnight
        private void adaptivityBeforeMidnightNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            graphPanel.adaptivityBeforeMidnightChanged((int)adaptivityBeforeMidnightNumericUpDown.Value);
        }

        //change adaptivity after midnight
        private void adaptivityAfterMidnightNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            graphPanel.adaptivityAfterMidnightChanged((int)adaptivityAfterMidnightNumericUpDown.Value);
        }
        
        //CLO
        private void constantLightOutputToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The power consumption panel is hidden through its button's click handler before the
            // modal form opens.
            hidePowerConsumptionPanelButton.PerformClick();
            using (CLOForm cloForm = new CLOForm(serialPortName,language,applicationName))
                cloForm.ShowDialog();
        }

        //limit max power input
        private void limitOfMaxPowerInputToolStripMenuItem_Click(object sender, EventArgs e)
        {
            hidePowerConsumptionPanelButton.PerformClick();
            using (LimitForPowerInputForm limitForm = new LimitForPowerInputForm(serialPortName,language,applicationName))
                limitForm.ShowDialog();
        }

        private void assigningOrChangingIdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            hidePowerConsumptionPanelButton.PerformClick();
            using (ChangeIdForm changeIdForm = new ChangeIdForm(serialPortName, language, applicationName))
                changeIdForm.ShowDialog();
        }
        #endregion

        #region Disposal
        /// <summary>
        /// Releases the designer components, then lets the base form dispose its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }  
}
