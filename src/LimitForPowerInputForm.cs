/*
 * Sends a power-input limit from the form to comm, using the serial port the caller names, by
 * filling in DeviceValueForm's hooks. The constructor sets the localized texts. startRequest
 * stores the byte and raises comm's sending flag, and IsRequestActive reads and clears that flag.
 */
namespace EcoStreet
{
    /// <summary>
    /// Tools -> Limit of max power input: sends the limit in % to the lamps on the line.
    /// </summary>
    public class LimitForPowerInputForm : DeviceValueForm
    {
        /// <summary>
        /// Passes a fixed true where the demodulator form passes on its caller's
        /// isBriletorVersionOfApplication.
        /// </summary>
        public LimitForPowerInputForm(string serialPortName, string language, string applicationName)
            : base(serialPortName, language, applicationName, true, 100, 100)
        {
            setTexts(languageClass.getLimitOfMaxPowerInputText(language), languageClass.getLimitOfMaxPowerInputForSetLabelText(language),
                languageClass.getSetCLOText(language));
        }

        protected override void startRequest(byte value)
        {
            // The limit is stored before the flag is raised, so it is already in place once the
            // request counts as active.
            comm.LimitOfMaxPowerInput = value;
            comm.IsSendingLimitOfMaxPowerInputActive = true;
        }

        protected override bool IsRequestActive
        {
            get { return comm.IsSendingLimitOfMaxPowerInputActive; }
            set { comm.IsSendingLimitOfMaxPowerInputActive = value; }
        }

        protected override string ConfirmedMessage { get { return languageClass.getMessageForCorrectSentLimitOfMaxPowIn(language); } }
        protected override string NotConfirmedMessage { get { return languageClass.getMessageForInCorrectSentLimitOfMaxPowIn(language); } }
    }
}
