/*
 * Runs the editor's main window. It holds two in-memory lists, toolbox items and airports, and
 * shows each in a read-only grid whose selected row is copied into an edit panel. Panel edits
 * light the Apply button and reach the list only when Apply is clicked, or when the user agrees on
 * leaving the row. Files are plain text with one field per line, read by OpenFile and written by
 * SaveDataToFile, while OpenedFileName and IsDirty are shared by every menu action that can drop
 * or save data. Airports can also be merged from a fixed-column PRG file, and after a change a
 * duplicate check rewrites each item's warnings.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ToolboxEditorForBB
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Set true by the actions here that change a list or clear the editor, and false after a
        /// successful save or open. Exit, New, Open and closing the form test it before dropping
        /// data.
        /// </summary>
        bool IsDirty = false;
        /// <summary>
        /// The Apply buttons' normal back colour, taken in the constructor before any edit can turn
        /// them light green. Both buttons go back to it when their pending edits are applied or
        /// dropped.
        /// </summary>
        Color StdButtonColor;

        /// <summary>
        /// Cap on entries kept in the recent files setting; UpdateRecentFiles drops the last entry
        /// once a sixth would be added.
        /// </summary>
        private const int MaxRecentFiles = 5;
        /// <summary>
        /// Version text handed to the About box.
        /// </summary>
        private const string sVersion = "2.2";
        /// <summary>
        /// Bound to ToolBoxdataGridView, whose rows match this list one to one, so handlers use a
        /// grid row index directly as a list index.
        /// </summary>
        public BindingList<ToolboxItem> ToolboxItems { get; set; }
        /// <summary>
        /// Bound to AirportdataGridView with the same row-to-index match as ToolboxItems.
        /// </summary>
        public BindingList<AirportData> Airports { get; set; }
        /// <summary>
        /// Path of the file last opened or saved, empty for a new editor. Save falls back to Save
        /// As while it is empty, and closing backs up the file it names.
        /// </summary>
        private string OpenedFileName = "";

        /// <summary>
        /// args[0], if given, is opened as a toolbox file once the grids and panels are set up.
        /// </summary>
        public MainForm(string[] args)
        {
            InitializeComponent();

            // Applied after InitializeComponent so the stored size and position override the
            // designer's client size.
            LoadFormSettings();

            // Must run before any OpenFile call: it replaces a null RecentFiles setting with an
            // empty collection, which UpdateRecentFiles then inserts into without checking for
            // null.
            LoadRecentFiles();
            IsDirty = false;
            // Initialize the ToolboxItems collection
            ToolboxItems = new BindingList<ToolboxItem>();
            // Set the DataGridView data source
            ToolBoxdataGridView.DataSource = ToolboxItems;

            // Initialize the Airport collection
            Airports = new BindingList<AirportData>();
            // Set the DataGridView data source
            AirportdataGridView.DataSource = Airports;

            StdButtonColor = ApplyChangesbutton.BackColor;
            // Setting DataSource above makes each grid generate one column per public property of
            // its item type, even while the list is empty. These indexes therefore assume
            // ToolboxItem has at least 13 such properties in this order, and reordering the
            // properties moves the widths to other columns.
            ToolBoxdataGridView.Columns[0].Width = 150;
            ToolBoxdataGridView.Columns[1].Width = 150;
            ToolBoxdataGridView.Columns[2].Width = 150;
            ToolBoxdataGridView.Columns[3].Width = 500;
            ToolBoxdataGridView.Columns[4].Width = 120;
            ToolBoxdataGridView.Columns[5].Width = 120;
            ToolBoxdataGridView.Columns[6].Width = 120;
            ToolBoxdataGridView.Columns[7].Width = 120;
            ToolBoxdataGridView.Columns[8].Width = 190;
            ToolBoxdataGridView.Columns[9].Width = 190;
            ToolBoxdataGridView.Columns[10].Width = 190;
            ToolBoxdataGridView.Columns[11].Width = 190;
            ToolBoxdataGridView.Columns[12].Width = 800;

            //Airprt
            AirportdataGridView.Columns[4].Width = 500;
            // Only these airport columns are sized; the rest keep their generated widths.
            AirportdataGridView.Columns[5].Width = 500;
            AirportdataGridView.Columns[6].Width = 500;

            // Both panels start disabled and empty; OpenFile or an Add button enables them once a
            // row exists.
            DisableToolboxEdits();
            DisableAirportEdits();
            if (args.Length > 0)
            {
                // Opened last because OpenFile selects grid rows and fills the edit panels, which
                // must already be set up.
                OpenFile(args[0]);
            }

        }


        // Loads the recentScripts list from settings and updates the File menu.
        private void LoadRecentFiles()
        {
            // The submenu is rebuilt from scratch on every call, so this can follow any change to
            // the setting.
            StringCollection recentFiles = Properties.Settings.Default.RecentFiles;

            // Clear existing entries in the submenu.
            recentFilesToolStripMenuItem.DropDownItems.Clear();

            // If no recent files exist, initialize one.
            if (recentFiles == null)
            {
                // The new empty collection is stored back so later code can use the setting
                // without a null check.
                recentFiles = new StringCollection();
                Properties.Settings.Default.RecentFiles = recentFiles;
            }

            // Add each recent file as a menu item.
            foreach (string file in recentFiles)
            {
                // The menu shows only the file name, while Tag keeps the full path that
                // RecentFileMenuItem_Click opens; two paths with the same file name give
                // identical-looking entries.
                ToolStripMenuItem item = new ToolStripMenuItem(Path.GetFileName(file))
                {
                    Tag = file
                };
                item.Click += RecentFileMenuItem_Click;
                recentFilesToolStripMenuItem.DropDownItems.Add(item);
            }

            // Optionally add a "Clear Recent Files" option.
            if (recentFiles.Count > 0)
            {
                // The separator and the clear entry appear only when there is something to clear.
                recentFilesToolStripMenuItem.DropDownItems.Add(new ToolStripSeparator());
                ToolStripMenuItem clearItem = new ToolStripMenuItem("Clear Recent Files");
                clearItem.Click += ClearRecentFilesMenuItem_Click;
                recentFilesToolStripMenuItem.DropDownItems.Add(clearItem);
            }
        }

        // Updates the recentScripts list with the new file path, and limits the list to MaxRecentFiles.
        private void UpdateRecentFiles(string filePath)
        {
            // The collection read here is changed in place, then assigned back and saved.
            StringCollection recentFiles = Properties.Settings.Default.RecentFiles;

            // Avoid duplicate entries; add new file to the top.
            if (!recentFiles.Contains(filePath))
            {
                // The match is an exact, case-sensitive string comparison. A path already present
                // keeps its position, while a new one goes first. Example with five entries:
                // inserting makes six, so the sixth, the last, is removed.
                recentFiles.Insert(0, filePath);
                // Limit list to MaxRecentFiles.
                if (recentFiles.Count > MaxRecentFiles)
                {
                    recentFiles.RemoveAt(recentFiles.Count - 1);
                }
                Properties.Settings.Default.RecentFiles = recentFiles;
                Properties.Settings.Default.Save();
            }
            // The menu is rebuilt even when the list did not change.
            LoadRecentFiles();
        }

        // Event handler when a recent file menu item is clicked.
        private void RecentFileMenuItem_Click(object sender, EventArgs e)
        {
            // Tag holds the full path set in LoadRecentFiles. No IsDirty prompt is made on this
            // path; OpenFile replaces both lists directly once the file is found.
            string filePath = (sender as ToolStripMenuItem).Tag.ToString();
            OpenFile(filePath);
        }

        // Event handler to clear recent files.
        private void ClearRecentFilesMenuItem_Click(object sender, EventArgs e)
        {
            // Clears the stored collection in place and saves it. Rebuilding the menu then drops
            // the separator and clear entry, as the count is now zero.
            Properties.Settings.Default.RecentFiles.Clear();
            Properties.Settings.Default.Save();
            LoadRecentFiles();
        }






        // Converts a string of the form hh:mm to an integer number of minutes
        // Returns -1 if s is badly mal-formed, otherwise return number of minutes
        // HrMax23 set to false if hour can be any value
        public int HrMinToMin(string s, bool HrMax23)
        {
            // Worked example: "7:05" finds its separator at index 1, so HrStr is "7" and MinStr is
            // "05", giving 7*60+5 = 425.
            string HrStr = "";
            string MinStr = "";
            int Hrs = 0;
            int Mins = 0;

            // Get rid of any whitespace (tabs, spaces)
            s = Regex.Replace(s, @"\s+", "");

            // Get hours string and minutes string
            for (int i = 0; i < s.Length; i++)
            {
                // The first non-digit splits the string, and everything after it becomes the
                // minutes text. A string of digits only never splits, so both parts stay empty and
                // the result is 0.
                if (char.IsDigit(s[i]) == false) // if not a digit, this is the separator
                {
                    HrStr = s.Substring(0, i);
                    MinStr = s.Substring(i + 1);
                    break;
                }
            }

            // Convert hours str to integer
            if (!Int32.TryParse(HrStr, out Hrs))
            {
                // An empty or unparsable part counts as 0, so ":30" gives 30 and "5:" gives 300.
                Hrs = 0;
            }

            // Convert minutes string to integer
            if (!Int32.TryParse(MinStr, out Mins))
            {
                Mins = 0;
            }

            // Error checking
            if ((Hrs < 0) || (Mins < 0) || (Mins > 59) || ((Hrs > 23) && HrMax23))
            {
                // Minutes must be 0 to 59. Hours above 23 are rejected only when HrMax23 is true,
                // so "24:00" gives -1 with it and 1440 without.
                return -1;
            }

            return (Hrs * 60) + Mins;
        }

        // converts an integer number of minutes into a string of the form hh:mm    
        // Set RemLeadingZeros to TRUE to result in something like 4:05,  FALSE result in eg 04 hours,  000 hours etc    
        public void MinToHrMin(ref string result, int Min, bool RemLeadingZeros)
        {
            // Integer division splits the total into whole hours and leftover minutes: 425 gives h
            // = 7 and Min = 5.
            int h = Min / 60;
            Min -= (h * 60);

            // With leading zeros removed, 425 becomes "7:05"; minutes always keep two digits.
            if (RemLeadingZeros)
            {
                result = h.ToString("D") + ":" + Min.ToString("D2");
            }
            else
            {
                // Otherwise hours get at least two digits and widen as needed: 425 gives "07:05",
                // 6000 gives "100:00" and 60000 gives "1000:00".
                if (h < 100)
                {
                    result = h.ToString("D2") + ":" + Min.ToString("D2");
                    return;
                }
                if (h < 1000)
                {
                    result = h.ToString("D3") + ":" + Min.ToString("D2");
                    return;
                }
                // D4 is a minimum width, so 10000 hours or more still print in full.
                result = h.ToString("D4") + ":" + Min.ToString("D2");
            }
            return;
        }


        /// <summary>
        /// Empties both lists and forgets the open file; New and OpenFile use it. It ends with
        /// IsDirty true, so the empty editor counts as unsaved until a save or an open clears the
        /// flag.
        /// </summary>
        public void DeleteAll()
        {
            ToolboxItems.Clear();
            Airports.Clear();
            OpenedFileName = "";
            IsDirty = false;
            // Disabling clears the panel boxes, which fires their TextChanged handlers and lights
            // the Apply buttons. The lines after this reset both buttons to disabled and their
            // normal colour.
            DisableToolboxEdits();
            DisableAirportEdits();
            ApplyChangesbutton.Enabled = false;
            ApplyChangesbutton.BackColor = StdButtonColor;
            ApplyAirportChangesbutton.Enabled = false;
            ApplyAirportChangesbutton.BackColor = StdButtonColor;
            IsDirty = true;
        }



        /// <summary>
        /// Clears and disables every toolbox edit control so nothing can be applied while no row is
        /// loaded. It runs at start-up, from DeleteAll and when the last item is deleted.
        /// </summary>
        private void DisableToolboxEdits()
        {
            groupBox1.Enabled = false; // Pilot Cabin
            PilotradioButton.Enabled = false;
            PilotradioButton.Checked = false;
            CabinradioButton.Enabled = false;
            CabinradioButton.Checked = false;

            ThreeCharmaskedTextBox.Enabled = false;  // 3charcode
            ThreeCharmaskedTextBox.Text = "";
            TwoCharmaskedTextBox.Enabled = false;  // 2charcode
            TwoCharmaskedTextBox.Text = "";
            DescriptionmaskedTextBox.Enabled = false;
            DescriptionmaskedTextBox.Text = "";
            OnmaskedTextBox.Enabled = false;
            OnmaskedTextBox.Text = "";
            OffmaskedTextBox.Enabled = false;
            OffmaskedTextBox.Text = "";
            CreditmaskedTextBox.Enabled = false;
            CreditmaskedTextBox.Text = "";
            HardmaskedTextBox.Enabled = false;
            HardmaskedTextBox.Text = "";


            IsDutycheckBox.Checked = false;
            IsDutycheckBox.Enabled = false;
            IsCarsDutycheckBox.Checked = false;
            IsCarsDutycheckBox.Enabled = false;
            InsideWindowcheckBox.Checked = false;
            InsideWindowcheckBox.Enabled = false;
            ShowInToolboxcheckBox.Checked = false;   // DefaultOn
            ShowInToolboxcheckBox.Enabled = false;   // DefaultOn
            DeleteSelectedbutton.Enabled = false;

            // Kept last because clearing the boxes and checks above runs their change handlers,
            // each of which enables this button.
            ApplyChangesbutton.Enabled = false;
        }

        /// <summary>
        /// Enables the controls without filling them; the grid's SelectionChanged handler supplies
        /// the values. Apply is left for callers to reset.
        /// </summary>
        private void EnableToolboxEdits()
        {
            groupBox1.Enabled = true; // Pilot Cabin
            PilotradioButton.Enabled = true;
            // Forces a crew type so one radio button is always checked. If Pilot was not already
            // checked, its CheckedChanged fires and lights Apply, which callers such as
            // AddItembutton_Click reset afterwards.
            PilotradioButton.Checked = true;
            CabinradioButton.Enabled = true;

            ThreeCharmaskedTextBox.Enabled = true;  // 3charcode
            TwoCharmaskedTextBox.Enabled = true;  // 2charcode
            DescriptionmaskedTextBox.Enabled = true;
            OnmaskedTextBox.Enabled = true;
            OffmaskedTextBox.Enabled = true;
            CreditmaskedTextBox.Enabled = true;
            HardmaskedTextBox.Enabled = true;


            IsDutycheckBox.Enabled = true;
            IsCarsDutycheckBox.Enabled = true;
            InsideWindowcheckBox.Enabled = true;
            ShowInToolboxcheckBox.Enabled = true;    // DefaultOn
            DeleteSelectedbutton.Enabled = true;
        }




        /// <summary>
        /// Airport counterpart of DisableToolboxEdits, also used to lock the panel while a PRG sync
        /// edits the airport list directly.
        /// </summary>
        private void DisableAirportEdits()
        {
            ThreeCharAirportCodemaskedTextBox.Enabled = false;  // 3charcode
            ThreeCharAirportCodemaskedTextBox.Text = "";
            TravelTimeTimemaskedTextBox.Enabled = false;
            TravelTimeTimemaskedTextBox.Text = "";
            DiffFromGMTmaskedTextBox.Enabled = false;

            DiffFromGMTmaskedTextBox.Text = "";
            HoteltextBox.Enabled = false;
            HoteltextBox.Text = "";
            NotesmaskedTextBox.Enabled = false;
            NotesmaskedTextBox.Text = "";
            ObservesDSTcheckBox.Checked = false;   // DefaultOn
            ObservesDSTcheckBox.Enabled = false;   // DefaultOn
            DeleteAirportbutton.Enabled = false;

            // Kept last for the same reason as in the toolbox version: clearing the controls above
            // re-enables Apply through their change handlers.
            ApplyAirportChangesbutton.Enabled = false;
        }

        /// <summary>
        /// Unlike the toolbox version this enables Apply as well;
        /// AirportdataGridView_SelectionChanged turns it off again after filling the panel.
        /// </summary>
        private void EnableAirportEdits()
        {
            ThreeCharAirportCodemaskedTextBox.Enabled = true;  // 3charcode
            TravelTimeTimemaskedTextBox.Enabled = true;
            DiffFromGMTmaskedTextBox.Enabled = true;
            HoteltextBox.Enabled = true;
            NotesmaskedTextBox.Enabled = true;
            ObservesDSTcheckBox.Enabled = true;    // DefaultOn
            DeleteAirportbutton.Enabled = true;
            ApplyAirportChangesbutton.Enabled = true;
        }

        /// <summary>
        /// Exits at once when nothing is unsaved. Otherwise only a Yes leaves, and No keeps the
        /// window open.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsDirty == false)
            {
                Application.Exit();
                return;
            }
            if (MessageBox.Show("Are you sure you want to Quit. Changes to Opened File will be lost", "BB Toolbox Editor", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // Application.Exit closes the form and so runs MainForm_FormClosing. Clearing the
                // flag first stops that handler from asking to save the changes the user just
                // chose to drop.
                IsDirty = false;
                Application.Exit();
            }
        }

        /// <summary>
        /// Runs on every close, including one started by Application.Exit. It saves on request,
        /// backs up the open file and stores the window settings, and it never cancels the close.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((IsDirty) && (MessageBox.Show("Do you want to Save Changes to the File", "BB Toolbox Editor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
            {
                // With no file name, Save As is shown instead; cancelling it closes without
                // saving.
                if (OpenedFileName.Length < 1)
                {
                    saveAsToolStripMenuItem_Click(sender, e);
                }
                else
                {
                    SaveDataToFile(OpenedFileName);
                }
            }

            // Save backup file if its from saved file in Toolbox folder
            if (!string.IsNullOrEmpty(OpenedFileName) && File.Exists(OpenedFileName))
            {
                // Runs after the optional save, so the backup holds what was just written. It also
                // runs when nothing changed or the user declined to save, copying the file as it
                // is on disk.
                CreateBackup(OpenedFileName);
            }

            // Save form settings
            SaveFormSettings();
            // SaveFormSettings only assigns the values; this Save writes them, along with any
            // other pending setting.
            Properties.Settings.Default.Save();
        }


        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox about = new AboutBox(sVersion);
            about.ShowDialog();
        }

        /// <summary>
        /// Cancelling the dialog changes nothing. On OK, SaveDataToFile writes the file and makes
        /// it the open file.
        /// </summary>
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "box files (*.box)|*.box|All files (*.*)|*.*";
                saveFileDialog.FilterIndex = 1;
                saveFileDialog.RestoreDirectory = true;

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    SaveDataToFile(saveFileDialog.FileName);
                }
            }
        }

        /// <summary>
        /// Same choice as on close: Save As when no file is open yet, otherwise overwrite
        /// OpenedFileName.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (OpenedFileName.Length < 1)
            {
                saveAsToolStripMenuItem_Click(sender, e);
            }
            else
            {
                SaveDataToFile(OpenedFileName);
            }
        }

        /// <summary>
        /// Writes the layout OpenFile reads: four header lines and the item count, then 13 lines
        /// per toolbox item, then a marker, the airport count and 8 lines per airport. Two items
        /// and one airport give 5 + 26 + 2 + 8 = 41 lines. On success the file becomes the open one
        /// and IsDirty is cleared.
        /// </summary>
        void SaveDataToFile(string fileName)
        {
            int n;
            // Now write new data
            StreamWriter sw = null;
            try
            {
                // Opens the file for writing, replacing any existing content.
                sw = new StreamWriter(fileName);

                // Write the toolbox file
                sw.WriteLine("BBToolBox");
                // Always written as v002, so a v001 file that is opened and saved gains an airport
                // section, empty if it had no airports.
                sw.WriteLine("v002");
                // A fixed placeholder rather than a real time; OpenFile reads and discards this
                // line.
                sw.WriteLine("DateAndTime");
                sw.WriteLine("NumItems");

                // OpenFile rejects counts outside 0 to 999, so a longer list saves but will not
                // reopen.
                sw.WriteLine(ToolboxItems.Count);
                // Field order must match the reads in OpenFile exactly; a new field means changing
                // both places and the version check.
                for (n = 0; n < ToolboxItems.Count; n++)
                {
                    sw.WriteLine(ToolboxItems[n].ThreeChar);
                    sw.WriteLine(ToolboxItems[n].PilotCabin);
                    sw.WriteLine(ToolboxItems[n].TwoChar);
                    sw.WriteLine(ToolboxItems[n].Description);
                    sw.WriteLine(ToolboxItems[n].On);
                    sw.WriteLine(ToolboxItems[n].Off);
                    sw.WriteLine(ToolboxItems[n].Credit);
                    sw.WriteLine(ToolboxItems[n].Hard);
                    sw.WriteLine(ToolboxItems[n].IsDuty);
                    sw.WriteLine(ToolboxItems[n].IsCarsDuty);
                    sw.WriteLine(ToolboxItems[n].InsideWindow);
                    sw.WriteLine(ToolboxItems[n].ShowInToolbox);
                    sw.WriteLine("");     // Blank Line is here to allow for fixing mispellings with Notepad as error checking is good
                }

                // Write the Airport File Data
                sw.WriteLine("NumAirportItems");
                sw.WriteLine(Airports.Count);
                // Each airport takes eight lines, six values and two blanks, which OpenFile skips
                // by count rather than by content.
                for (n = 0; n < Airports.Count; n++)
                {
                    sw.WriteLine(Airports[n].ThreeChar);
                    sw.WriteLine(Airports[n].VarFromGMT);
                    sw.WriteLine(Airports[n].TravelTime);
                    sw.WriteLine(Airports[n].DSTObserved);
                    sw.WriteLine(Airports[n].Hotel);
                    sw.WriteLine(Airports[n].Notes);
                    sw.WriteLine("");     // Blank Line is here to allow for fixing mispellings with Notepad as error checking is good
                    sw.WriteLine("");     // 2 Blank Lines, which is good for spreadsheet programs.   Data is at lines 1,9,17,25,33...
                }


            }   // try
            catch (Exception e)
            {
                // The error is shown and the method returns before OpenedFileName and IsDirty are
                // updated; finally still disposes the writer.
                MessageBox.Show(e.Message);
                return;
            }
            finally
            {
                // Disposing flushes the buffered lines, so only after this is the file complete on
                // disk.
                if (sw != null) sw.Dispose();
            }
            // Reached only on success. Save As to a new path switches the editor to that path, but
            // the recent files list is not updated here.
            OpenedFileName = fileName;
            this.Text = "Block Builder ToolBox Editor - " + OpenedFileName;
            IsDirty = false;
        }


        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The question comes before the dialog, so cancelling the dialog after a Yes still
            // keeps the current data.
            if (IsDirty)
            {
                if (MessageBox.Show("Are you sure you want to Open a File? Any unsaved data in current file will be lost", "Toolbox Editor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }

            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "box files (*.box)|*.box|All files (*.*)|*.*";
                openFileDialog.FilterIndex = 0;
                openFileDialog.RestoreDirectory = true;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    //Get the path of specified file
                    string filePath = openFileDialog.FileName;
                    OpenFile(filePath);
                }
            }
        }

        /// <summary>
        /// Loads a file written by SaveDataToFile, or the older v001 layout with no airport
        /// section, into both lists sorted by three-character code. Header checks run before
        /// DeleteAll, so a file rejected there leaves the current data alone. Items reach the bound
        /// lists only after everything is read and sorted.
        /// </summary>
        private void OpenFile(string filePath)
        {
            // A missing file, such as a stale recent-files entry, is reported and nothing else
            // changes; the entry stays in the menu. An existing path is added to the recent list
            // before its content is checked, so a file rejected below still appears there.
            if (!File.Exists(filePath))
            {
                MessageBox.Show("The selected file does not exist or could not be found.", "File Not Found", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Update recent files list
            UpdateRecentFiles(filePath);

            // Proceed to open and read from the file
            StreamReader sr = null;
            try
            {
                sr = new StreamReader(filePath);
                string line;
                string version;
                string FieldCode;
                int NumberOfItems;

                int n;

                // A missing or different first line ends the read; the return still passes through
                // finally, which closes the reader.
                line = sr.ReadLine();
                if (line != "BBToolBox")
                {
                    MessageBox.Show("Not a Valid Toolbox File. Try loading a backup or editing the file in Notepad", "BB ToolBox Editor");
                    return;
                }

                line = sr.ReadLine();
                version = line;     // version number of File Layout

                line = sr.ReadLine();    // read date line    not used but must be read 
                line = sr.ReadLine();

                // Read to keep the line position but never checked; the toolbox count is always
                // taken from the next line.
                FieldCode = line;     //NumItems or NumAirportItems

                line = sr.ReadLine();     // Read Count
                // Convert.ToInt32 throws on non-numeric text, which the catch reports. A null line
                // from end of file converts to 0.
                NumberOfItems = Convert.ToInt32(line);

                // Check to see if NumberOfItems is out of range then something is messed up in the file, don't open
                if ((NumberOfItems < 0) || (NumberOfItems > 999))
                {
                    // A count outside 0 to 999 is taken as a damaged file. This test runs before
                    // the version check, so either failure shows much the same message.
                    MessageBox.Show("Not a Valid Toolbox File. Try loading a backup", "BB ToolBox Editor");
                    return;
                }

                // Only these two layouts are known, and v001 ends after the toolbox items.
                if ((version != "v001") && (version != "v002"))
                {
                    MessageBox.Show("Not a Valid Toolbox File. Try loading a backup or editing the file in Notepad", "BB ToolBox Editor");
                    return;
                }

                // Past this point the current data is gone: DeleteAll clears both lists and
                // OpenedFileName before any item is read.
                DeleteAll();    // delete all in memory;
                int ToolboxNumItems = NumberOfItems;
                // Items are read into plain lists first so they can be sorted before any of them
                // reaches the bound lists and their grids.
                List<ToolboxItem> SortedToolboxItems = new List<ToolboxItem>();
                List<AirportData> SortedAirports = new List<AirportData>();

                // load into memory
                if ((version == "v001") || (version == "v002"))
                {
                    // Each item is exactly 13 lines. A wrong count or a missing line shifts every
                    // later field, and a read past end of file gives null.
                    for (n = 0; n < ToolboxNumItems; n++)
                    {
                        ToolboxItem item = new ToolboxItem(this);
                        item.ThreeChar = sr.ReadLine();
                        item.PilotCabin = sr.ReadLine();
                        item.TwoChar = sr.ReadLine();
                        item.Description = sr.ReadLine();
                        item.On = sr.ReadLine();
                        item.Off = sr.ReadLine();
                        item.Credit = sr.ReadLine();
                        item.Hard = sr.ReadLine();
                        item.IsDuty = sr.ReadLine();
                        item.IsCarsDuty = sr.ReadLine();
                        item.InsideWindow = sr.ReadLine();
                        item.ShowInToolbox = sr.ReadLine();
                        sr.ReadLine();  // skip blank line
                        // Called as each item is read; CheckDuplicateToolboxItems later clears
                        // Errors_Warnings and calls it again for every item.
                        item.Validate();
                        SortedToolboxItems.Add(item);
                    }

                    if (version == "v002")
                    {
                        // The marker is skipped unread, like the date line.
                        sr.ReadLine();      // skip the NumAirportItems field code

                        FieldCode = sr.ReadLine();      // Read Count of Airports
                        // Each airport then takes eight lines, matching SaveDataToFile.
                        NumberOfItems = Convert.ToInt32(FieldCode);
                        for (n = 0; n < NumberOfItems; n++)
                        {
                            AirportData item = new AirportData(this);
                            item.ThreeChar = sr.ReadLine();
                            item.VarFromGMT = sr.ReadLine();
                            item.TravelTime = sr.ReadLine();
                            item.DSTObserved = sr.ReadLine();
                            item.Hotel = sr.ReadLine();
                            item.Notes = sr.ReadLine();
                            // These two reads consume the two blank lines written after each
                            // airport.
                            sr.ReadLine();
                            sr.ReadLine();
                            SortedAirports.Add(item);
                        }
                    }

                    // Sort by alphabetical name
                    SortedToolboxItems.Sort((x, y) => x.ThreeChar.CompareTo(y.ThreeChar));

                    // Now Add them to the ToolBoxIems
                    for (n = 0; n < SortedToolboxItems.Count; n++)
                    {
                        // string.CompareTo uses the current culture, so the order is alphabetical
                        // rather than by character code. List.Sort does not keep the file order of
                        // items with equal codes.
                        ToolboxItems.Add(SortedToolboxItems[n]);
                    }

                    // Sort by alphabetical name
                    SortedAirports.Sort((x, y) => x.ThreeChar.CompareTo(y.ThreeChar));

                    // And add to Airports
                    for (n = 0; n < SortedAirports.Count; n++)
                    {
                        Airports.Add(SortedAirports[n]);
                    }

                }

            }

            catch (Exception ex)
            {
                // Any read or parse error lands here. An error after DeleteAll leaves the editor
                // empty with no open file name, because the return skips the lines below that
                // record the path.
                MessageBox.Show("Error Opening file: " + ex.Message + ". Backup Files located in Backups Folder", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                if (sr != null) sr.Dispose();
            }

            // Reached only after a complete read.
            OpenedFileName = filePath;
            this.Text = "Block Builder ToolBox Editor - " + OpenedFileName;
            // Old sync messages are cleared, and the duplicate checks then set each item's
            // warnings for the new lists.
            MessagestextBox.Clear();
            CheckDuplicateToolboxItems();
            CheckDuplicateAirports();
            // Shows the toolbox tab whichever tab was active before.
            tabControl1.SelectTab(0);
            // As at start-up, the first row of each grid becomes current, which loads it into its
            // panel and leaves Apply unlit. Mono's grid selects none when its list is refilled.
            if (ToolboxItems.Count > 0)
            {
                // Enabled before the row is made current, so loading row 0 comes after
                // EnableToolboxEdits has checked Pilot and decides the crew type shown.
                EnableToolboxEdits();
                ToolBoxdataGridView.CurrentCell = ToolBoxdataGridView.Rows[0].Cells[0];
            }
            if (Airports.Count > 0)
            {
                EnableAirportEdits();
                AirportdataGridView.CurrentCell = AirportdataGridView.Rows[0].Cells[0];
            }

            // Cleared last because DeleteAll set it true, and nothing since then is an unsaved
            // change.
            IsDirty = false;
        }



        /// <summary>
        /// Copies the selected item into the edit panel, reading the list rather than the grid
        /// cells and using the row index as the list index.
        /// </summary>
        private void ToolBoxdataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // Under Mono the grid still shows removed rows while the list is cleared or shortened,
            // and moves the selection then. Nothing is filled until its rows have caught up with
            // the list, so the handler runs again once the change is done: Mono raises no
            // SelectionChanged of its own then.
            if (ToolBoxdataGridView.RowCount < 1) return;
            if (ToolBoxdataGridView.RowCount > ToolboxItems.Count)
            {
                // BeginInvoke posts the same call to the form's message queue, so it runs only
                // after the current list change has returned.
                BeginInvoke(new EventHandler(ToolBoxdataGridView_SelectionChanged), sender, e);
                return;
            }
            if (ToolBoxdataGridView.SelectedRows.Count < 1)
            {
                // With rows present but none selected, row 0 is selected. This can raise
                // SelectionChanged again, which fills the panel before this call fills it a second
                // time.
                ToolBoxdataGridView.Rows[0].Selected = true;
            }

            // The first cell's RowIndex is the row's index; MultiSelect is off, so at most one row
            // is selected.
            int rowIndex = ToolBoxdataGridView.SelectedRows[0].Cells[0].RowIndex;

            // Each assignment fires that box's TextChanged handler and lights Apply, as do the
            // radio and check box changes below; the reset at the end undoes this.
            ThreeCharmaskedTextBox.Text = ToolboxItems[rowIndex].ThreeChar;
            TwoCharmaskedTextBox.Text = ToolboxItems[rowIndex].TwoChar;
            DescriptionmaskedTextBox.Text = ToolboxItems[rowIndex].Description;
            OnmaskedTextBox.Text = ToolboxItems[rowIndex].On;
            OffmaskedTextBox.Text = ToolboxItems[rowIndex].Off;
            CreditmaskedTextBox.Text = ToolboxItems[rowIndex].Credit;
            HardmaskedTextBox.Text = ToolboxItems[rowIndex].Hard;

            // Any value other than "Pilot" shows as Cabin, and an Apply then stores "Cabin".
            if (ToolboxItems[rowIndex].PilotCabin == "Pilot")
            {
                PilotradioButton.Checked = true;
            }
            else
            {
                CabinradioButton.Checked = true;
            }

            // Only an exact "Y" checks a box; "y", "N" or an empty value all show as unchecked.
            if (ToolboxItems[rowIndex].IsDuty == "Y")
            {
                IsDutycheckBox.Checked = true;
            }
            else
            {
                IsDutycheckBox.Checked = false;
            }

            if (ToolboxItems[rowIndex].IsCarsDuty == "Y")
            {
                IsCarsDutycheckBox.Checked = true;
            }
            else
            {
                IsCarsDutycheckBox.Checked = false;
            }

            if (ToolboxItems[rowIndex].InsideWindow == "Y")
            {
                InsideWindowcheckBox.Checked = true;
            }
            else
            {
                InsideWindowcheckBox.Checked = false;
            }

            if (ToolboxItems[rowIndex].ShowInToolbox == "Y")
            {
                ShowInToolboxcheckBox.Checked = true;
            }
            else
            {
                ShowInToolboxcheckBox.Checked = false;
            }

            // Done after every field is set, so the panel starts with no pending edit even though
            // filling it fired the change handlers.
            ApplyChangesbutton.BackColor = StdButtonColor;
            ApplyChangesbutton.Enabled = false;

        }

        private void ApplyToolboxChangesbutton_Click(object sender, EventArgs e)
        {
            ApplyToolboxChanges();
        }

        /// <summary>
        /// Writes the panel back into the selected list item and marks the file dirty. It is
        /// reached from the Apply button and from RowLeave when the user agrees to keep the edits.
        /// </summary>
        private void ApplyToolboxChanges()
        {
            // Requires a selected row; with none, SelectedRows[0] throws.
            int rowIndex = ToolBoxdataGridView.SelectedRows[0].Cells[0].RowIndex;

            // Texts are stored as shown. Leave handlers have already upper-cased codes and
            // normalised times, because clicking Apply moves focus off each box first.
            ToolboxItems[rowIndex].Description = DescriptionmaskedTextBox.Text;
            ToolboxItems[rowIndex].ThreeChar = ThreeCharmaskedTextBox.Text;
            ToolboxItems[rowIndex].TwoChar = TwoCharmaskedTextBox.Text;
            ToolboxItems[rowIndex].On = OnmaskedTextBox.Text;
            ToolboxItems[rowIndex].Off = OffmaskedTextBox.Text;
            ToolboxItems[rowIndex].Credit = CreditmaskedTextBox.Text;
            ToolboxItems[rowIndex].Hard = HardmaskedTextBox.Text;

            // The crew type and flags are stored as the exact strings that the loader and
            // SelectionChanged compare against: Pilot or Cabin, Y or N.
            if (PilotradioButton.Checked)
            {
                ToolboxItems[rowIndex].PilotCabin = "Pilot";
            }
            else
            {
                ToolboxItems[rowIndex].PilotCabin = "Cabin";
            }

            if (IsDutycheckBox.Checked)
            {
                ToolboxItems[rowIndex].IsDuty = "Y";
            }
            else
            {
                ToolboxItems[rowIndex].IsDuty = "N";
            }

            if (IsCarsDutycheckBox.Checked)
            {
                ToolboxItems[rowIndex].IsCarsDuty = "Y";
            }
            else
            {
                ToolboxItems[rowIndex].IsCarsDuty = "N";
            }

            if (InsideWindowcheckBox.Checked)
            {
                ToolboxItems[rowIndex].InsideWindow = "Y";
            }
            else
            {
                ToolboxItems[rowIndex].InsideWindow = "N";
            }

            if (ShowInToolboxcheckBox.Checked)
            {
                ToolboxItems[rowIndex].ShowInToolbox = "Y";
            }
            else
            {
                ToolboxItems[rowIndex].ShowInToolbox = "N";
            }


            // Rechecked after each apply, since a changed code can create or remove a duplicate
            // anywhere in the list.
            CheckDuplicateToolboxItems();
            // Redraws the row so the grid shows the new values.
            ToolBoxdataGridView.InvalidateRow(rowIndex);
            ApplyChangesbutton.Enabled = false;
            ApplyChangesbutton.BackColor = StdButtonColor;
            IsDirty = true;
        }

        /// <summary>
        /// Normalises the code when focus leaves: upper case with all whitespace removed, so "a b"
        /// becomes "AB". Unlike the airport version, it does not pad a short code.
        /// </summary>
        private void ThreeCharmaskedTextBox_Leave(object sender, EventArgs e)
        {
            string result = ThreeCharmaskedTextBox.Text;
            result = result.ToUpper();
            result = Regex.Replace(result, @"\s+", "");
            ThreeCharmaskedTextBox.Text = result;
        }

        /// <summary>
        /// Same normalisation for the two-character code.
        /// </summary>
        private void TwoCharmaskedTextBox_Leave(object sender, EventArgs e)
        {
            string result = TwoCharmaskedTextBox.Text;
            result = result.ToUpper();
            result = Regex.Replace(result, @"\s+", "");
            TwoCharmaskedTextBox.Text = result;
        }

        /// <summary>
        /// Accepts a clock time up to 23:59 and rewrites it in two-digit form, so 7:5 becomes
        /// 07:05. Anything HrMinToMin rejects clears the box.
        /// </summary>
        private void OnmaskedTextBox_Leave(object sender, EventArgs e)
        {
            string result = OnmaskedTextBox.Text;
            int value = HrMinToMin(result, true);
            if (value < 0)
            {
                OnmaskedTextBox.Text = "";
                return;
            }
            // 1439 minutes is 23:59, the last minute of a day.
            if (value > 23 * 60 + 59)
            {
                OnmaskedTextBox.Text = "";
                return;
            }
            // Writing the text back fires TextChanged, which lights Apply even when the value did
            // not change.
            MinToHrMin(ref result, value, false);
            OnmaskedTextBox.Text = result;
        }

        /// <summary>
        /// Same rules as the On time.
        /// </summary>
        private void OffmaskedTextBox_Leave(object sender, EventArgs e)
        {
            string result = OffmaskedTextBox.Text;
            int value = HrMinToMin(result, true);
            if (value < 0)
            {
                OffmaskedTextBox.Text = "";
                return;
            }
            if (value > 23 * 60 + 59)
            {
                OffmaskedTextBox.Text = "";
                return;
            }
            MinToHrMin(ref result, value, false);
            OffmaskedTextBox.Text = result;
        }

        /// <summary>
        /// Credit is a duration rather than a clock time. Hours are not capped at 23, but the total
        /// must not exceed 99:59, which is 5999 minutes; 125:00 is 7500 minutes and clears the box.
        /// </summary>
        private void CreditmaskedTextBox_Leave(object sender, EventArgs e)
        {
            string result = CreditmaskedTextBox.Text;
            int value = HrMinToMin(result, false);
            if (value < 0)
            {
                CreditmaskedTextBox.Text = "";
                return;
            }
            if (value > 99 * 60 + 59)
            {
                CreditmaskedTextBox.Text = "";
                return;
            }
            MinToHrMin(ref result, value, false);
            CreditmaskedTextBox.Text = result;
        }

        /// <summary>
        /// Same rules as Credit.
        /// </summary>
        private void HardmaskedTextBox_Leave(object sender, EventArgs e)
        {
            string result = HardmaskedTextBox.Text;
            int value = HrMinToMin(result, false);
            if (value < 0)
            {
                HardmaskedTextBox.Text = "";
                return;
            }
            if (value > 99 * 60 + 59)
            {
                HardmaskedTextBox.Text = "";
                return;
            }
            MinToHrMin(ref result, value, false);
            HardmaskedTextBox.Text = result;
        }

        /// <summary>
        /// Only upper-cases the description; spaces are kept.
        /// </summary>
        private void DescriptionmaskedTextBox_Leave(object sender, EventArgs e)
        {
            DescriptionmaskedTextBox.Text = DescriptionmaskedTextBox.Text.ToUpper();
        }

        /// <summary>
        /// Removes the selected item after confirmation, then selects the row above so the panel
        /// shows a neighbour; when row 0 is deleted, the grid chooses the selection.
        /// </summary>
        private void DeleteSelectedbutton_Click(object sender, EventArgs e)
        {
            if (ToolBoxdataGridView.SelectedRows.Count < 1)
            {
                MessageBox.Show("Noting selected to Delete", "ToolBox Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            int rowIndex = ToolBoxdataGridView.SelectedRows[0].Cells[0].RowIndex;

            if (MessageBox.Show("Are you sure you want to Delete" + ToolboxItems[rowIndex].ThreeChar, "Toolbox Editor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Removing from the bound list also removes the grid row.
                ToolboxItems.RemoveAt(rowIndex);
                IsDirty = true;
                if (rowIndex > 0)
                {
                    // Example: deleting index 4 selects index 3, which SelectionChanged then loads
                    // into the panel.
                    ToolBoxdataGridView.Rows[rowIndex - 1].Selected = true;
                }
                // Rechecked because a removal can resolve a duplicate, and the index numbers in
                // other items' warnings change when rows shift.
                CheckDuplicateToolboxItems();
                // With the last item gone, the panel is cleared and locked until Add creates a new
                // item.
                if (ToolBoxdataGridView.RowCount < 1)
                {
                    DisableToolboxEdits();
                    ApplyChangesbutton.Enabled = false;
                    ApplyChangesbutton.BackColor = StdButtonColor;
                }
            }
        }

        /// <summary>
        /// Appends a blank item, then selects and scrolls to it so it loads into the panel. The
        /// file is marked dirty even before anything is applied.
        /// </summary>
        private void AddItembutton_Click(object sender, EventArgs e)
        {
            ToolboxItem item = new ToolboxItem(this);
            ToolboxItems.Add(item);
            // Needed when the list was empty and the panel disabled. It also checks Pilot, which
            // may light Apply; the reset below turns it off.
            EnableToolboxEdits();
            CheckDuplicateToolboxItems();
            // Count - 1 is the new item's row, since Add appends at the end.
            ToolBoxdataGridView.Rows[ToolboxItems.Count - 1].Selected = true;
            ToolBoxdataGridView.FirstDisplayedScrollingRowIndex = ToolboxItems.Count - 1;
            // Apply stays off for the blank item until a field is edited.
            ApplyChangesbutton.Enabled = false;
            ApplyChangesbutton.BackColor = StdButtonColor;
            IsDirty = true;
        }


        /// <summary>
        /// Asks only when there are unsaved changes; DeleteAll then resets the editor.
        /// </summary>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsDirty)
            {
                if (MessageBox.Show("Are you sure you want to Create a new File? Any unsaved data will be lost", "Toolbox Editor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }
            DeleteAll();
        }

        /// <summary>
        /// Every toolbox panel control's change handler does the same: enable Apply and colour it
        /// light green to mark a pending edit. Changes made from code count too, which is why the
        /// fill and clear methods reset the button afterwards.
        /// </summary>
        private void PilotradioButton_CheckedChanged(object sender, EventArgs e)
        {
            ApplyChangesbutton.Enabled = true;
            ApplyChangesbutton.BackColor = Color.LightGreen;
        }

        private void CabinradioButton_CheckedChanged(object sender, EventArgs e)
        {
            ApplyChangesbutton.Enabled = true;
            ApplyChangesbutton.BackColor = Color.LightGreen;
        }

        private void IsDutycheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ApplyChangesbutton.Enabled = true;
            ApplyChangesbutton.BackColor = Color.LightGreen;
        }

        private void IsCarsDutycheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ApplyChangesbutton.Enabled = true;
            ApplyChangesbutton.BackColor = Color.LightGreen;
        }

        private void InsideWindowcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ApplyChangesbutton.Enabled = true;
            ApplyChangesbutton.BackColor = Color.LightGreen;
        }

        private void ShowInToolboxcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ApplyChangesbutton.Enabled = true;
            ApplyChangesbutton.BackColor = Color.LightGreen;
        }

        /// <summary>
        /// Airport counterpart of AddItembutton_Click. Selecting the new row loads its empty fields
        /// into the panel.
        /// </summary>
        private void AddAirportbutton_Click(object sender, EventArgs e)
        {
            AirportData item = new AirportData(this);
            Airports.Add(item);
            EnableAirportEdits();
            CheckDuplicateAirports();
            AirportdataGridView.Rows[Airports.Count - 1].Selected = true;
            AirportdataGridView.FirstDisplayedScrollingRowIndex = Airports.Count - 1;
            ApplyAirportChangesbutton.Enabled = false;
            ApplyAirportChangesbutton.BackColor = StdButtonColor;
            IsDirty = true;
        }

        private void DescriptionmaskedTextBox_TextChanged(object sender, EventArgs e)
        {
            ApplyChangesbutton.Enabled = true;
            ApplyChangesbutton.BackColor = Color.LightGreen;
        }



        private void ThreeCharmaskedTextBox_TextChanged(object sender, EventArgs e)
        {
            ApplyChangesbutton.Enabled = true;
            ApplyChangesbutton.BackColor = Color.LightGreen;
        }

        private void TwoCharmaskedTextBox_TextChanged(object sender, EventArgs e)
        {
            ApplyChangesbutton.Enabled = true;
            ApplyChangesbutton.BackColor = Color.LightGreen;
        }

        private void OnmaskedTextBox_TextChanged(object sender, EventArgs e)
        {
            ApplyChangesbutton.Enabled = true;
            ApplyChangesbutton.BackColor = Color.LightGreen;
        }

        private void OffmaskedTextBox_TextChanged(object sender, EventArgs e)
        {
            ApplyChangesbutton.Enabled = true;
            ApplyChangesbutton.BackColor = Color.LightGreen;
        }

        private void CreditmaskedTextBox_TextChanged(object sender, EventArgs e)
        {
            ApplyChangesbutton.Enabled = true;
            ApplyChangesbutton.BackColor = Color.LightGreen;
        }

        private void HardmaskedTextBox_TextChanged(object sender, EventArgs e)
        {
            ApplyChangesbutton.Enabled = true;
            ApplyChangesbutton.BackColor = Color.LightGreen;
        }

        /// <summary>
        /// Airport counterpart of DeleteSelectedbutton_Click, with the same row-above selection and
        /// the same handling when the list becomes empty.
        /// </summary>
        private void DeleteAirportbutton_Click(object sender, EventArgs e)
        {
            if (AirportdataGridView.SelectedRows.Count < 1)
            {
                MessageBox.Show("Noting selected to Delete", "ToolBox Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            int rowIndex = AirportdataGridView.SelectedRows[0].Cells[0].RowIndex;

            if (MessageBox.Show("Are you sure you want to Delete" + Airports[rowIndex].ThreeChar, "BB Toolbox Editor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Airports.RemoveAt(rowIndex);
                IsDirty = true;
                if (rowIndex > 0)
                {
                    AirportdataGridView.Rows[rowIndex - 1].Selected = true;
                }
                CheckDuplicateAirports();
                if (AirportdataGridView.RowCount < 1)
                {
                    DisableAirportEdits();
                    ApplyAirportChangesbutton.Enabled = false;
                    ApplyAirportChangesbutton.BackColor = StdButtonColor;
                }
            }
        }



        /// <summary>
        /// The airport panel handlers light ApplyAirportChangesbutton in the same way.
        /// </summary>
        private void ThreeCharAirportCodemaskedTextBox_TextChanged(object sender, EventArgs e)
        {
            ApplyAirportChangesbutton.Enabled = true;
            ApplyAirportChangesbutton.BackColor = Color.LightGreen;
        }

        /// <summary>
        /// Upper-cases, strips whitespace and pads with question marks to three characters, so an
        /// empty box becomes "???", "b" becomes "B??" and "bk" becomes "BK?". Each pad brings the
        /// length to 3, so the later checks then pass.
        /// </summary>
        private void ThreeCharAirportCodemaskedTextBox_Leave(object sender, EventArgs e)
        {
            string result = ThreeCharAirportCodemaskedTextBox.Text;
            result = result.ToUpper();
            result = Regex.Replace(result, @"\s+", "");
            if (result.Length < 1)
            {
                result = "???";
            }

            if (result.Length < 2)
            {
                result = result + "??";
            }

            if (result.Length < 3)
            {
                result = result + "?";
            }

            ThreeCharAirportCodemaskedTextBox.Text = result;
        }

        /// <summary>
        /// Travel time is held to 00:00 through 23:59, like a clock time, and rewritten in
        /// two-digit form.
        /// </summary>
        private void TravelTimeTimemaskedTextBox_Leave(object sender, EventArgs e)
        {
            string result = TravelTimeTimemaskedTextBox.Text;
            int value = HrMinToMin(result, true);
            if (value < 0)
            {
                TravelTimeTimemaskedTextBox.Text = "";
                return;
            }
            if (value > 23 * 60 + 59)
            {
                TravelTimeTimemaskedTextBox.Text = "";
                return;
            }
            MinToHrMin(ref result, value, false);
            TravelTimeTimemaskedTextBox.Text = result;
        }

        private void TravelTimeTimemaskedTextBox_TextChanged(object sender, EventArgs e)
        {
            ApplyAirportChangesbutton.Enabled = true;
            ApplyAirportChangesbutton.BackColor = Color.LightGreen;
        }

        /// <summary>
        /// The GMT difference is checked and rewritten with the same 00:00 to 23:59 rules.
        /// </summary>
        private void DiffFromGMTmaskedTextBox_Leave(object sender, EventArgs e)
        {
            string result = DiffFromGMTmaskedTextBox.Text;
            int value = HrMinToMin(result, true);
            if (value < 0)
            {
                DiffFromGMTmaskedTextBox.Text = "";
                return;
            }
            if (value > 23 * 60 + 59)
            {
                DiffFromGMTmaskedTextBox.Text = "";
                return;
            }
            MinToHrMin(ref result, value, false);
            DiffFromGMTmaskedTextBox.Text = result;
        }

        private void DiffFromGMTmaskedTextBox_TextChanged(object sender, EventArgs e)
        {
            ApplyAirportChangesbutton.Enabled = true;
            ApplyAirportChangesbutton.BackColor = Color.LightGreen;
        }

        private void ObservesDSTcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ApplyAirportChangesbutton.Enabled = true;
            ApplyAirportChangesbutton.BackColor = Color.LightGreen;
        }

        private void ApplyAirportChangesbutton_Click(object sender, EventArgs e)
        {
            ApplyAirportChanges();
        }

        /// <summary>
        /// Writes the airport panel back into the selected airport, reruns the duplicate check and
        /// redraws the row. It is used by the Apply button and by RowLeave.
        /// </summary>
        private void ApplyAirportChanges()
        {
            // Like the toolbox version, this needs a selected row.
            int rowIndex = AirportdataGridView.SelectedRows[0].Cells[0].RowIndex;

            Airports[rowIndex].ThreeChar = ThreeCharAirportCodemaskedTextBox.Text;
            Airports[rowIndex].TravelTime = TravelTimeTimemaskedTextBox.Text;
            Airports[rowIndex].VarFromGMT = DiffFromGMTmaskedTextBox.Text;

            if (ObservesDSTcheckBox.Checked)
            {
                Airports[rowIndex].DSTObserved = "Y";
            }
            else
            {
                Airports[rowIndex].DSTObserved = "N";
            }

            Airports[rowIndex].Hotel = HoteltextBox.Text;
            Airports[rowIndex].Notes = NotesmaskedTextBox.Text;

            // A changed code can create or clear a duplicate on other rows, so every airport is
            // rechecked.
            CheckDuplicateAirports();
            AirportdataGridView.InvalidateRow(rowIndex);
            ApplyAirportChangesbutton.Enabled = false;
            ApplyAirportChangesbutton.BackColor = StdButtonColor;
            IsDirty = true;
        }


        /// <summary>
        /// Fills the airport panel from the selected airport. Its guards match the toolbox grid's
        /// handler, with the BeginInvoke retry running after the list change completes.
        /// </summary>
        private void AirportdataGridView_SelectionChanged(object sender, EventArgs e)
        {
            if (AirportdataGridView.RowCount < 1) return;
            if (AirportdataGridView.RowCount > Airports.Count)
            {
                BeginInvoke(new EventHandler(AirportdataGridView_SelectionChanged), sender, e);
                return;
            }
            if (AirportdataGridView.SelectedRows.Count < 1)
            {
                AirportdataGridView.Rows[0].Selected = true;
            }

            int rowIndex = AirportdataGridView.SelectedRows[0].Cells[0].RowIndex;

            ThreeCharAirportCodemaskedTextBox.Text = Airports[rowIndex].ThreeChar;
            TravelTimeTimemaskedTextBox.Text = Airports[rowIndex].TravelTime;
            DiffFromGMTmaskedTextBox.Text = Airports[rowIndex].VarFromGMT;
            HoteltextBox.Text = Airports[rowIndex].Hotel;
            NotesmaskedTextBox.Text = Airports[rowIndex].Notes;
            if (Airports[rowIndex].DSTObserved == "Y")
            {
                ObservesDSTcheckBox.Checked = true;
            }
            else
            {
                ObservesDSTcheckBox.Checked = false;
            }

            // The panel is enabled whenever a row is shown, which also lights Apply; the next two
            // lines turn it off so no edit is pending.
            EnableAirportEdits();
            ApplyAirportChangesbutton.BackColor = StdButtonColor;
            ApplyAirportChangesbutton.Enabled = false;
        }

        /// <summary>
        /// Rebuilds every toolbox item's Errors_Warnings: all are cleared, each item is validated,
        /// then duplicates of its three- and two-character codes are appended. Pilot items are
        /// compared only with Pilot items, and Cabin items with Cabin items, so a Pilot and a Cabin
        /// item may share codes. Example: Pilot items at 2 and 5, both ABC, get " Dup 3 Char ABC at
        /// index 5" and " Dup 3 Char ABC at index 2".
        /// </summary>
        private void CheckDuplicateToolboxItems()
        {
            int i;
            // Cleared first so warnings from earlier checks do not pile up across calls.
            for (i = 0; i < ToolboxItems.Count; i++)
            {
                ToolboxItems[i].Errors_Warnings = "";
            }


            for (i = 0; i < ToolboxItems.Count; i++)
            {
                if (ToolboxItems[i].PilotCabin == "Cabin")
                {
                    continue;   // Cabin Codes are allowed to be duplicated so skip this one
                }

                // Check each entry against the others for duplicates
                ToolboxItems[i].Validate();

                string threecharcode = ToolboxItems[i].ThreeChar;

                for (int j = 0; j < ToolboxItems.Count; j++)
                {
                    if (ToolboxItems[j].PilotCabin == "Cabin")
                    {
                        continue;   // Cabin Codes are allowed to be duplicated so skip this one
                    }

                    // Each pair is reported on both items, once from each side, and the index
                    // named is the other item's list position.
                    if ((i == j) || (ToolboxItems[j].ThreeChar != threecharcode))
                    {
                        continue;
                    }
                    else
                    {
                        ToolboxItems[i].Errors_Warnings += " Dup 3 Char " + threecharcode + " at index " + j.ToString();
                    }
                }

                string twocharcode = ToolboxItems[i].TwoChar;

                for (int j = 0; j < ToolboxItems.Count; j++)
                {
                    if (ToolboxItems[j].PilotCabin == "Cabin")
                    {
                        continue;   // Cabin Codes are allowed to be duplicated so skip this one
                    }

                    if ((i == j) || (ToolboxItems[j].TwoChar != twocharcode))
                    {
                        continue;
                    }
                    else
                    {
                        ToolboxItems[i].Errors_Warnings += " Dup 2 Char " + twocharcode + " at index " + j.ToString();
                    }
                }
            }

            // Second pass, for items not marked Pilot.
            for (i = 0; i < ToolboxItems.Count; i++)
            {
                if (ToolboxItems[i].PilotCabin == "Pilot")
                {
                    continue;   // Pilot Codes are allowed to be duplicated so skip this one
                }

                // Check each entry against the others for duplicates
                ToolboxItems[i].Validate();

                string threecharcode = ToolboxItems[i].ThreeChar;

                for (int j = 0; j < ToolboxItems.Count; j++)
                {
                    if (ToolboxItems[j].PilotCabin == "Pilot")
                    {
                        continue;   // Pilot Codes are allowed to be duplicated so skip this one
                    }

                    if ((i == j) || (ToolboxItems[j].ThreeChar != threecharcode))
                    {
                        continue;
                    }
                    else
                    {
                        ToolboxItems[i].Errors_Warnings += " Dup 3 Char " + threecharcode + " at index " + j.ToString();
                    }
                }

                string twocharcode = ToolboxItems[i].TwoChar;

                for (int j = 0; j < ToolboxItems.Count; j++)
                {
                    if (ToolboxItems[j].PilotCabin == "Pilot")
                    {
                        continue;   // Pilot Codes are allowed to be duplicated so skip this one
                    }

                    if ((i == j) || (ToolboxItems[j].TwoChar != twocharcode))
                    {
                        continue;
                    }
                    else
                    {
                        ToolboxItems[i].Errors_Warnings += " Dup 2 Char " + twocharcode + " at index " + j.ToString();
                    }
                }
            }
            // Redraws the whole grid so changed warnings show on every row.
            ToolBoxdataGridView.Invalidate();
        }


        /// <summary>
        /// Marks airports whose three-character code appears more than once. There is no crew split
        /// here, so every pair of equal codes is reported, once on each item.
        /// </summary>
        private void CheckDuplicateAirports()
        {
            int i;
            int j;
            // Make sure no errors string is null
            for (i = 0; i < Airports.Count; i++)
            {
                // Unlike the toolbox check, existing warnings are not cleared here; only null
                // becomes empty.
                Airports[i].Errors_Warnings = (Airports[i].Errors_Warnings ?? "");
            }

            // i keeps track of which one we are comparing to the rest in list
            for (i = 0; i < Airports.Count; i++)
            {
                // Check each entry against the others for duplicates
                string threecharcode = Airports[i].ThreeChar;
                Airports[i].Validate();

                for (j = 0; j < Airports.Count; j++)
                {
                    if (i == j)       // its self so skip
                        continue;

                    // Example: BKK at 0 and 3 gives item 0 " Dup 3 Char BKK at index 3" and item 3
                    // the same text with index 0.
                    if (Airports[j].ThreeChar == threecharcode)
                    {
                        Airports[i].Errors_Warnings += " Dup 3 Char " + threecharcode + " at index " + j.ToString();
                    }
                }
            }
            AirportdataGridView.Invalidate();
        }

        private void NotesmaskedTextBox_TextChanged(object sender, EventArgs e)
        {
            ApplyAirportChangesbutton.Enabled = true;
            ApplyAirportChangesbutton.BackColor = Color.LightGreen;
        }

        /// <summary>
        /// Merges airports and hotel names from a fixed-column PRG text file. Lines starting with 3
        /// carry an airport code at columns 56 to 58 and a 40-character hotel field from column 59.
        /// Codes with a hotel update or create airports at once; codes without one are collected
        /// and added afterwards only if no airport matches. Changes go straight into the list
        /// without Apply, and each addition is logged on the Messages tab.
        /// </summary>
        private void syncAirportsFromPRGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "PRG files (*.prg)|*.prg|All files (*.*)|*.*";   // window for displaying PRG only, also allow for Show All

            // this list is the AirportCodes used in the PRG without a hotel
            List<string> AirportCodesForCheckMissing = new List<string>();

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                List<string> FileLines = new List<string>();

                try
                {
                    // The whole file is read before the list is touched, so a read error leaves
                    // the airports unchanged.
                    using (StreamReader reader = new StreamReader(openFileDialog.FileName))
                    {
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            // Padded to the full 99 columns, so an empty or short line reads as blanks
                            FileLines.Add(line.PadRight(99));   // Add each line to the list
                        }
                    }

                }   // try
                catch (Exception ex)
                {
                    MessageBox.Show("Error reading file: " + ex.Message);
                    return;
                }

                // Clears and locks the panel so a half-edited airport cannot be applied over the
                // entries changed below.
                DisableAirportEdits();    // Edits dissabled so user can't mess stuff up;
                string threeCharAirportCode = "";
                string hotelName = "";

                for (int n = 0; n < FileLines.Count; n++)
                {
                    // All other lines are ignored.
                    if (FileLines[n].Substring(0, 1) != "3") continue;

                    //3?COD??/LAYOVER/HOTELNAME????????
                    //36  0 IND /LAY/INTRENT        //RADEN INTAN AIRPORT LAMPUNG INDONESIA          2260371N1051045E
                    threeCharAirportCode = FileLines[n].Substring(56, 3);
                    if (threeCharAirportCode == "   ")     // if blank, as on a short line, skip it.
                        continue;

                    // Only the first four hotel columns decide whether a hotel is present.
                    hotelName = FileLines[n].Substring(59, 4);
                    if (hotelName == "    ")   // blank, so no hotel name in the PRG for this airport
                    {
                        hotelName = "";
                        // Each code is remembered once, however many lines lack a hotel for it.
                        if (!AirportCodesForCheckMissing.Contains(threeCharAirportCode))
                            AirportCodesForCheckMissing.Add(threeCharAirportCode);
                    }
                    else
                    {
                        // 59 + 40 = 99, so the field ends exactly at the padded width and
                        // Substring cannot run past the line. Trailing spaces in the field stay in
                        // the stored name.
                        hotelName = FileLines[n].Substring(59, 40);
                        // Hotel Name in PRG, so add it to Toolbox
                        int i;
                        for (i = 0; i < Airports.Count; i++)
                        {
                            // For two three-character codes this acts as equality; a longer stored
                            // code also matches if it contains the PRG code.
                            if (Airports[i].ThreeChar.Contains(threeCharAirportCode))
                            {
                                // Eg BKK was already in list, no point in adding another
                                if (Airports[i].Hotel != hotelName)
                                    Airports[i].Hotel = hotelName;   // Wasn't already there so set or update it in here with
                                                                     // the name found in the PRG
                                break;
                            }
                        }

                        // If reached the end ( i=== table.rows.count, then its not already listed so add it.
                        if (i == Airports.Count)
                        {
                            // The loop ran to the end without a match, so the airport is new; its
                            // time zone fields are left for the user, as the note asks.
                            AirportData item = new AirportData(this);
                            item.ThreeChar = threeCharAirportCode;
                            item.Hotel = hotelName;
                            item.Notes = "NEW AIRPORT Verify Time Zone and DST";
                            Airports.Add(item);
                            MessagestextBox.AppendText("\r\nAdded Airport and Hotel for " + threeCharAirportCode);
                        }
                    }
                }

                // Now AirportCodesForCheckMissing has all the airport codes in the PRG file without hotels, so see if already added to toolbox
                // and if not, add them
                foreach (string AirportCode in AirportCodesForCheckMissing)
                {
                    int i;
                    // Airports added in the hotel pass are already in the list, so a code seen
                    // both with and without a hotel is added only once.
                    for (i = 0; i < Airports.Count; i++)
                    {
                        if (Airports[i].ThreeChar.Contains(AirportCode))
                        {
                            // If already in Airport table then break out of loop
                            break;
                        }
                    }

                    // If reached the end ( i=== table.rows.count, then its not already listed so add it.
                    if (i == Airports.Count)
                    {
                        AirportData item = new AirportData(this);
                        item.ThreeChar = AirportCode;
                        item.Notes = "NEW AIRPORT Verify Time Zone and DST";
                        Airports.Add(item);
                        MessagestextBox.AppendText("\r\nAdded Airport " + AirportCode);
                    }
                }
                // Marks the end of this sync's entries, since the log is cleared only when a file
                // is opened.
                MessagestextBox.AppendText("\r\n========================== END PRG SYNC =========================================");
                AirportdataGridView.ClearSelection();
                // Set even when the PRG added or changed nothing.
                IsDirty = true;

            }
        }


        private void HoteltextBox_TextChanged(object sender, EventArgs e)
        {
            ApplyAirportChangesbutton.Enabled = true;
            ApplyAirportChangesbutton.BackColor = Color.LightGreen;

        }

        /// <summary>
        /// Offers to keep panel edits when the user moves off an airport row, as the toolbox grid's
        /// RowLeave does.
        /// </summary>
        private void AirportdataGridView_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // The RowCount test skips the prompt while the grid still holds rows already removed
            // from Airports.
            if (ApplyAirportChangesbutton.Enabled == true && AirportdataGridView.RowCount <= Airports.Count)
            {
                // Cell 0 holds the row's first bound property, which names the airport in the
                // prompt.
                string airportname = AirportdataGridView.Rows[e.RowIndex].Cells[0].Value.ToString();
                if (MessageBox.Show("Save the changes to Airport " + airportname + " you were editing", "BB Toolbox Editor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ApplyAirportChanges();
                }
            }

        }

        private void ToolBoxdataGridView_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // RowLeave comes before SelectionChanged refills the boxes, so the edits being asked
            // about are still in them. Mono also raises it for a row being removed while its grid
            // still holds the row: the item is gone, so its edit is dropped without asking.
            if (ApplyChangesbutton.Enabled == true && ToolBoxdataGridView.RowCount <= ToolboxItems.Count)
            {
                // Cell 0 names the item in the prompt. Answering No leaves the edits in the panel
                // until SelectionChanged overwrites them with the new row, so they are lost.
                string toolboxitemname = ToolBoxdataGridView.Rows[e.RowIndex].Cells[0].Value.ToString();
                if (MessageBox.Show("Save the changes to Toolbox Item " + toolboxitemname + " you were editing", "BB Toolbox Editor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ApplyToolboxChanges();
                }
            }
        }



        /// <summary>
        /// Creates a backup file of the specified file in the backupDirectory.
        /// The backup file name is appended with the current date and time.
        /// </summary>
        /// <param name="filePath">The full path to the file to be backed up.</param>
        private void CreateBackup(string filePath)
        {
            // Copies the file to a Backup folder beside it, named with a timestamp to the minute:
            // crew.box becomes Backup\crew_backup_yyyyMMdd_HHmm.box with the digits filled in.
            // Closing twice within one minute overwrites the same backup, and failures are only
            // reported.
            try
            {
                string backupDirectory = Path.Combine(Path.GetDirectoryName(filePath), "Backup");
                // Ensure the backup directory exists.
                if (!Directory.Exists(backupDirectory))
                {
                    Directory.CreateDirectory(backupDirectory);
                }

                // Create the backup file name with the current date and time.
                string fileNameWithoutExt = Path.GetFileNameWithoutExtension(filePath);
                string backupFileName = $"{fileNameWithoutExt}_backup_{DateTime.Now:yyyyMMdd_HHmm}{Path.GetExtension(filePath)}";
                string backupFilePath = Path.Combine(backupDirectory, backupFileName);

                // Copy the file to the backup directory.
                File.Copy(filePath, backupFilePath, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error saving backup file: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Save form settings (Size, Location)
        private void SaveFormSettings()
        {
            // Only assigns the values; MainForm_FormClosing saves the settings right after this
            // call.
            Properties.Settings.Default.FormWidth = this.Width;
            Properties.Settings.Default.FormHeight = this.Height;
            Properties.Settings.Default.FormLeft = this.Left;
            Properties.Settings.Default.FormTop = this.Top;
        }

        // Load form settings (Size, Location)
        private void LoadFormSettings()
        {
            // Stored values are used only if they describe a window wider than 500 and taller than
            // 300; otherwise the form gets 800 by 600 at its default position.
            if (Properties.Settings.Default.FormWidth > 500 &&
             Properties.Settings.Default.FormHeight > 300)
            {
                this.Width = Properties.Settings.Default.FormWidth;
                this.Height = Properties.Settings.Default.FormHeight;
                this.Left = Properties.Settings.Default.FormLeft;
                this.Top = Properties.Settings.Default.FormTop;
            }
            else
            {
                this.Size = new System.Drawing.Size(800, 600);
            }
        }
    }
}
