// Stand-in for the outside energy-saving calculator library. It shows the schedule it was given
// and computes its saving: the time-weighted power over the night against full power, and with a
// lamp power in watts (the measured consumption when one is passed, else one the user types) the
// energy per night and per year. Yes hands the schedule back with the chosen country (the caller
// reads it only then); No and closing leave the caller's schedule alone.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EnergySavingCalculator
{
    public enum SideOfInterval { Left, Right, None }

    public class Line
    {
        public Line(Point startPointOfLine, Point endPointOfLine)
        {
            StartPointOfLine = startPointOfLine;
            EndPointOfLine = endPointOfLine;
        }

        public Point StartPointOfLine { get; private set; }
        public Point EndPointOfLine { get; private set; }
    }

    public class IntervalLine : Line
    {
        public IntervalLine(Point startPointOfLine, Point endPointOfLine, int heightOfReducedIntenzity, SideOfInterval sideOfInterval)
            : base(startPointOfLine, endPointOfLine)
        {
            HeightOfReducedIntenzity = heightOfReducedIntenzity;
            SideOfInterval = sideOfInterval;
        }

        /// <summary>Reduction from full power, 3 per %: 0 is full power, 300 off.</summary>
        public int HeightOfReducedIntenzity { get; set; }
        public SideOfInterval SideOfInterval { get; private set; }
    }

    public class Schedule
    {
        public Schedule(List<Line> sepratationLines, List<IntervalLine> intervalLines, string language, bool fixedControlModeActive,
            bool forcedMidnightModeActive, int indexOfSelectedTypeLamp, string startHour, int countryTimeOffset,
            int adaptivityBeforeMidnight, int adaptivityAfterMidnight)
        {
            SepratationLines = sepratationLines;
            IntervalLines = intervalLines;
            Language = language;
            IndexOfSelectedTypeLamp = indexOfSelectedTypeLamp;
            StartHour = startHour;
            AdaptivityBeforeMidnight = adaptivityBeforeMidnight;
            AdaptivityAfterMidnight = adaptivityAfterMidnight;
            CountryIndex = -1;
            FileName = "";
        }

        public string FileName { get; set; }
        public string StartHour { get; set; }
        public string Language { get; private set; }
        public List<Line> SepratationLines { get; private set; }
        public List<IntervalLine> IntervalLines { get; private set; }
        public int IndexOfSelectedTypeLamp { get; private set; }
        public int AdaptivityBeforeMidnight { get; private set; }
        public int AdaptivityAfterMidnight { get; private set; }
        /// <summary>Position of the chosen country in the country combo box, -1 for none.</summary>
        public int CountryIndex { get; set; }

        /// <summary>Night length in minutes: from the first separation line to the last.</summary>
        public int NightMinutes
        {
            get { return SepratationLines.Count < 2 ? 0 : SepratationLines[SepratationLines.Count - 1].StartPointOfLine.X - SepratationLines[0].StartPointOfLine.X; }
        }

        /// <summary>Power over the night weighted by each interval's length, in % of full power.</summary>
        public double AveragePowerPercent
        {
            get
            {
                double weighted = 0;
                for (int i = 0; i < IntervalLines.Count && i + 1 < SepratationLines.Count; i++)
                    weighted += (SepratationLines[i + 1].StartPointOfLine.X - SepratationLines[i].StartPointOfLine.X) * (100 - IntervalLines[i].HeightOfReducedIntenzity / 3.0);
                return NightMinutes == 0 ? 100 : weighted / NightMinutes;
            }
        }
    }

    public class MainForm : Form
    {
        private readonly Schedule schedule;
        private readonly NumericUpDown lampPower = new NumericUpDown { Minimum = 1, Maximum = 100000, Width = 80 };
        private readonly ComboBox countries = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 220 };
        private readonly Label result = new Label { AutoSize = true };

        public MainForm(Schedule schedule, bool isBriletorVersionOfApplication, bool isForPrivivik, bool isForZentevik, bool isForCalnorex,
            bool isForWeltavia, bool isForSiemens, bool isForBelvotra, bool isForOblaza, bool isForVelveza, bool isForVW, bool isForBriletorRUS,
            bool isForZenriVan, bool isForSyrovio, List<GPSCoordinates> coordinates, List<int> countryIds, ComboBox countryComboBox,
            int countryId, List<Image> flags, List<int> offsets, int powerConsumption)
        {
            this.schedule = schedule;
            Language = schedule.Language;
            Text = "Energy saving calculator - " + schedule.FileName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(420, 200);
            Font = new Font("Tahoma", 9F);
            foreach (object item in countryComboBox.Items)
                countries.Items.Add(item);
            countries.SelectedIndex = countryIds.IndexOf(countryId);
            lampPower.Value = powerConsumption > 0 ? Math.Min(powerConsumption, 100000) : 100;
            lampPower.ValueChanged += (s, e) => showSaving();
            Button yes = new Button { Text = "Yes", DialogResult = DialogResult.Yes, Location = new Point(250, 160) };
            Button no = new Button { Text = "No", DialogResult = DialogResult.No, Location = new Point(335, 160) };
            Controls.AddRange(new Control[] {
                new Label { Text = "Lamp power [W]:", Location = new Point(12, 15), AutoSize = true }, lampPower,
                new Label { Text = "Country:", Location = new Point(12, 47), AutoSize = true }, countries, result, yes, no });
            lampPower.Location = new Point(130, 12);
            countries.Location = new Point(130, 44);
            result.Location = new Point(12, 80);
            AcceptButton = yes;
            CancelButton = no;
            countries.SelectedIndexChanged += (s, e) => schedule.CountryIndex = countries.SelectedIndex;
            schedule.CountryIndex = countries.SelectedIndex;
            showSaving();
        }

        public Schedule Schedule { get { return schedule; } }
        public string Language { get; private set; }

        /// <summary>Saving against full power, in %.</summary>
        public double SavingPercent { get { return 100 - schedule.AveragePowerPercent; } }

        /// <summary>Energy the lamp uses in one night with this schedule, in kWh.</summary>
        public double EnergyPerNight { get { return (double)lampPower.Value * schedule.NightMinutes / 60 * schedule.AveragePowerPercent / 100 / 1000; } }

        private void showSaving()
        {
            result.Text = string.Format("Average power: {0:0.0} %\nSaving: {1:0.0} %\nEnergy per night: {2:0.000} kWh\nEnergy per year: {3:0.0} kWh",
                schedule.AveragePowerPercent, SavingPercent, EnergyPerNight, EnergyPerNight * 365);
        }
    }
}
