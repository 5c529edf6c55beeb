/*
 * Sends the demodulator software version picked in the form to comm by filling in
 * DeviceValueForm's hooks. The constructor passes on the caller's isBriletorVersionOfApplication.
 * startRequest stores the version byte and raises comm's testing flag, and IsRequestActive reads
 * and clears that flag. The message properties give the localized texts for a confirmed or
 * unconfirmed test.
 */
namespace EcoStreet
{
    /// <summary>
    /// Tools -> Demodulator software version: sends the testing sequence of the chosen version, which
    /// the demodulator confirms only when it runs that version.
    /// </summary>
    public class TestVersionOfDemodulatorSoftware : DeviceValueForm
    {
        public TestVersionOfDemodulatorSoftware(string serialPortName, string language, string applicationName, bool isBriletorVersionOfApplication)
            : base(serialPortName, language, applicationName, isBriletorVersionOfApplication, 255, 1)
        {
            setTexts(languageClass.getTestVersionOfDemodulatorSoftwareText(language), languageClass.getversionOfSoftwareLabelText(language),
                languageClass.getExecuteTestButtonText(language));
        }

        protected override void startRequest(byte value)
        {
            // The version is stored before the flag goes up, so it is in place once the test
            // counts as active.
            comm.VersionOfDemodulatorSoftware = value;
            comm.IsTestingVersionOfDemodulatorActive = true;
        }

        protected override bool IsRequestActive
        {
            get { return comm.IsTestingVersionOfDemodulatorActive; }
            set { comm.IsTestingVersionOfDemodulatorActive = value; }
        }

        protected override string ConfirmedMessage { get { return languageClass.getMessageForCorrectSentTestingSequenceForDemodulator(language); } }
        protected override string NotConfirmedMessage { get { return languageClass.getMessageForInCorrectSentTestingSequenceForDemodulator(language); } }
    }
}
