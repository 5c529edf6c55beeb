/*
 * Resets the selection to none on every change before raising the event, so no item stays
 * selected.
 */
using System;

namespace EcoStreet
{
    public class CheckBoxComboBoxCustom : PresentationControls.CheckBoxComboBox
    {
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            this.SelectedIndex = -1;

            base.OnSelectedIndexChanged(e);
        }
    }
}
