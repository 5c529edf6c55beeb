/*
 * Builds the About dialog by filling the version, about and button texts, which the designer
 * leaves empty, from a Languages lookup in the given language; the close button is the form's
 * cancel button, so Escape also closes it.
 */
using System.Windows.Forms;

namespace EcoStreet
{
    /// <summary>
    /// Help -> About: the application's name and version and who makes it.
    /// </summary>
    public partial class AboutApplication : Form
    {
        public AboutApplication(bool isBriletorVersionOfApplication, string language)
        {
            InitializeComponent();
            // The constructor flag goes unchanged into Languages, which supplies every text set
            // below.
            Languages languageClass = new Languages(isBriletorVersionOfApplication);
            this.Text = languageClass.getOAplikaciiToolStripMenuItemText(language);
            versionLabel.Text = languageClass.getVersionFirtsHighLabel(language);
            aboutLabel.Text = languageClass.getAboutBRILETORLabelText(language) + " http://www.lighting-vendor.example";
            closeButton.Text = languageClass.getCloseButtonText(language);
        }
    }
}
