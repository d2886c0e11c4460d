/*
 * Holds one editable toolbox entry as a set of text fields and checks them for problems. The
 * constructor fills in defaults for a new entry, ClearData blanks every field, and Validate
 * normalizes some fields and rebuilds a readable list of problems in Errors_Warnings. Validate
 * depends on the owning MainForm to turn time strings into minute counts, so an item must be built
 * with a form before it is validated.
 */
namespace ToolboxEditorForBB
{
    public class ToolboxItem
    {
        /// <summary>
        /// Used only by Validate, which calls its HrMinToMin to convert each time field.
        /// </summary>
        private MainForm _mainForm;
        private string _threeChar;
        private string _twoChar;
        private string _description;
        private string _pilotCabin;
        private string _on;
        private string _off;
        private string _credit;
        private string _hard;
        private string _isDuty;
        private string _isCarsDuty;
        private string _insideWindow;
        private string _showInToolbox;
        /// <summary>
        /// Filled only by Validate, as a run of short messages that each end in ". ", and empty
        /// when no check fails.
        /// </summary>
        private string _errorsWarnings;

        public string ThreeChar
        {
            get => _threeChar;
            set => _threeChar = value;
        }

        public string PilotCabin
        {
            get => _pilotCabin;
            set => _pilotCabin = value;
        }

        public string TwoChar
        {
            get => _twoChar;
            set => _twoChar = value;
        }

        public string Description
        {
            get => _description;
            set => _description = value;
        }

        public string On
        {
            get => _on;
            set => _on = value;
        }

        public string Off
        {
            get => _off;
            set => _off = value;
        }

        public string Credit
        {
            get => _credit;
            set => _credit = value;
        }

        public string Hard
        {
            get => _hard;
            set => _hard = value;
        }

        public string IsDuty
        {
            get => _isDuty;
            set => _isDuty = value;
        }

        public string IsCarsDuty
        {
            get => _isCarsDuty;
            set => _isCarsDuty = value;
        }

        public string InsideWindow
        {
            get => _insideWindow;
            set => _insideWindow = value;
        }

        public string ShowInToolbox
        {
            get => _showInToolbox;
            set => _showInToolbox = value;
        }
        public string Errors_Warnings
        {
            get => _errorsWarnings;
            set => _errorsWarnings = value;
        }

        /// <summary>
        /// Every field starts non-null, so Validate can call ToUpper right away; the codes "NEW"
        /// and "NE" already meet the minimum lengths.
        /// </summary>
        public ToolboxItem(MainForm form)
        {
            _mainForm = form;

            PilotCabin = "Pilot";
            IsDuty = "N";
            IsCarsDuty = "N";
            InsideWindow = "Y";
            ShowInToolbox = "Y";

            ThreeChar = "NEW";
            TwoChar = "NE";
            Description = "";
            _errorsWarnings = "";
            _off = "00:00";
            _on = "00:00";
            _credit = "00:00";
            _hard = "00:00";
        }

        /// <summary>
        /// Sets all fields to empty strings rather than null. A Validate after this still runs, but
        /// it reports every length and flag check as failing.
        /// </summary>
        public void ClearData()
        {
            PilotCabin = "";
            IsDuty = "";
            IsCarsDuty = "";
            InsideWindow = "";
            ShowInToolbox = "";

            ThreeChar = "";
            TwoChar = "";
            Description = "";
            _errorsWarnings = "";
            _off = "";
            _on = "";
            _credit = "";
            _hard = "";
        }

        /// <summary>
        /// Each check appends its message on its own instead of stopping at the first failure, so
        /// one call reports every problem at once.
        /// </summary>
        public void Validate()
        {
            int temp;

            // Reset first so repeated calls do not pile up messages from earlier runs.
            _errorsWarnings = "";
            ThreeChar = ThreeChar.ToUpper();
            TwoChar = TwoChar.ToUpper();
            Description = Description.ToUpper();

            if (ThreeChar.Length < 3)
            {
                _errorsWarnings = _errorsWarnings + "3 Char Code too short. ";
            }
            if (ThreeChar.Contains("?"))
            {
                _errorsWarnings = _errorsWarnings + "3 Char Code contains ?. ";
            }
            // The test is exact and case-sensitive: only "Pilot" or "Cabin" passes, so "pilot" is
            // flagged.
            if ((PilotCabin != "Pilot") & (PilotCabin != "Cabin"))
            {
                _errorsWarnings = _errorsWarnings + "Pilot Cabin flag. ";
            }

            if (TwoChar.Length < 2)
            {
                _errorsWarnings = _errorsWarnings + "2 Char Code too short. ";
            }
            if (TwoChar.Contains("?"))
            {
                _errorsWarnings = _errorsWarnings + "2 Char Code contains ?. ";
            }

            // A result of 0 rewrites the field to the canonical "00:00"; any other valid value
            // keeps the user's text as typed.
            temp = _mainForm.HrMinToMin(On, true);
            if (temp == 0) { On = "00:00"; };
            // Times of day run from 0 to 1439 minutes, that is 00:00 to 23:59; for example 1440 is
            // flagged.
            if (temp > 1439 | temp < 0)
            {
                _errorsWarnings = _errorsWarnings + "On Time. ";
            }

            temp = _mainForm.HrMinToMin(Off, true);
            if (temp == 0) { Off = "00:00"; };
            if (temp > 1439 | temp < 0)
            {
                _errorsWarnings = _errorsWarnings + "Off Time. ";
            }

            temp = _mainForm.HrMinToMin(Credit, false);
            if (temp == 0) { Credit = "00:00"; };
            // Durations may go up to 5999 minutes, which is 99 × 60 + 59, or 99:59.
            if (temp > 5999 | temp < 0)
            {
                _errorsWarnings = _errorsWarnings + "Credit Time. ";
            }

            temp = _mainForm.HrMinToMin(Hard, false);
            if (temp == 0) { Hard = "00:00"; };
            if (temp > 5999 | temp < 0)
            {
                _errorsWarnings = _errorsWarnings + "Hard Time. ";
            }

            // The flag must be exactly uppercase "Y" or "N"; unlike the codes, flags are not
            // uppercased before this check.
            if (IsDuty != "Y" & IsDuty != "N")
            {
                _errorsWarnings = _errorsWarnings + "Duty Flag. ";
            }

            if (IsCarsDuty != "Y" & IsCarsDuty != "N")
            {
                _errorsWarnings = _errorsWarnings + "CARs Duty Flag. ";
            }

            if (InsideWindow != "Y" & InsideWindow != "N")
            {
                _errorsWarnings = _errorsWarnings + "Inside Window Flag. ";
            }

            if (ShowInToolbox != "Y" & ShowInToolbox != "N")
            {
                _errorsWarnings = _errorsWarnings + "ShowInToolbox Flag. ";
            }
        }
    }
}
