namespace ToolboxEditorForBB
{
    /// <summary>
    /// One airport of the Airport Data tab with its hotel, held entirely as strings. Faults are
    /// collected as text in Errors_Warnings rather than thrown.
    /// </summary>
    public class AirportData
    {
        private MainForm _mainForm;
        private string _threeChar;
        private string _varFromGMT;
        private string _travelTime;
        private string _dstObserved;
        private string _hotel;
        private string _notes;
        private string _errorsWarnings;

        // The grid makes its columns from these properties in declaration order, and the .box
        // file stores the first six in the same order.
        public string ThreeChar
        {
            get => _threeChar;
            set => _threeChar = value;
        }

        public string VarFromGMT
        {
            get => _varFromGMT;
            set => _varFromGMT = value;
        }

        public string TravelTime
        {
            get => _travelTime;
            set => _travelTime = value;
        }

        public string DSTObserved
        {
            get => _dstObserved;
            set => _dstObserved = value;
        }

        public string Hotel
        {
            get => _hotel;
            set => _hotel = value;
        }

        public string Notes
        {
            get => _notes;
            set => _notes = value;
        }

        public string Errors_Warnings
        {
            get => _errorsWarnings;
            set => _errorsWarnings = value;
        }

        /// <summary>
        /// Codes, times and the DST flag default to values Validate accepts, so a fresh row reports
        /// no error.
        /// </summary>
        public AirportData(MainForm form)
        {
            _mainForm = form;

            ThreeChar = "NEW";
            VarFromGMT = "00:00";
            TravelTime = "00:00";
            DSTObserved = "N";
            Hotel = "";
            Notes = "";
            _errorsWarnings = "";
        }

        /// <summary>
        /// Rebuilds Errors_Warnings from scratch on each call, so repeated calls never pile up
        /// messages. Each message ends in ". " so several read as one line.
        /// </summary>
        public void Validate()
        {
            int temp;

            _errorsWarnings = "";
            ThreeChar = ThreeChar.ToUpper();

            if (ThreeChar.Length < 3)
            {
                _errorsWarnings = _errorsWarnings + "3 Char Code too short. ";
            }
            if (ThreeChar.Contains("?"))
            {
                _errorsWarnings = _errorsWarnings + "3 Char Code contains ?. ";
            }

            // Both times are hh:mm from 00:00 to 23:59, the range their boxes accept.
            temp = _mainForm.HrMinToMin(VarFromGMT, true);
            if (temp == 0) { VarFromGMT = "00:00"; };
            if (temp > 1439 | temp < 0)
            {
                _errorsWarnings = _errorsWarnings + "Diff from GMT. ";
            }

            temp = _mainForm.HrMinToMin(TravelTime, true);
            if (temp == 0) { TravelTime = "00:00"; };
            if (temp > 1439 | temp < 0)
            {
                _errorsWarnings = _errorsWarnings + "Travel Time. ";
            }

            if (DSTObserved != "Y" & DSTObserved != "N")
            {
                _errorsWarnings = _errorsWarnings + "DST Flag. ";
            }
        }
    }
}
