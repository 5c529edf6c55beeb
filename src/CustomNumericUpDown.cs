using System;
using System.Windows.Forms;

namespace EcoStreet
{
    /// <summary>
    /// This class serves for adding new feature to NumericUpDown control for input of street classs - on leaving control, check state of what user has entered into control.
    /// </summary>
    public class CustomNumericUpDown: NumericUpDown
    {
        //Validating.
        protected override void OnLeave(System.EventArgs e)
        {
            base.OnLeave(e);
            // An emptied field shows no number. Value and Text are both reset so that the display
            // and Value agree on Minimum.
            if(this.Text == "")
            {
                this.Value = this.Minimum;
                this.Text = this.Minimum.ToString();
            }
        }
    }
}
