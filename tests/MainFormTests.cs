/*
 * Tests start MainForm with arguments that point at .box files written to a temporary directory
 * made for each test. They then drive its grids, boxes, buttons and File menu items, and check the
 * ToolboxItems and Airports lists, their Errors_Warnings text and the files on disk. Every form
 * made is recorded in _forms so that Dispose can empty its lists and dispose it before deleting
 * the directory. Start, ShowTab and Leave each push queued UI events through, so the form's
 * handlers have run before a test asserts.
 */
using System.Reflection;
using ToolboxEditorForBB;

// One display and one UI thread: the forms are made one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ToolboxEditorForBB.Tests
{
    /// <summary>
    /// Drives MainForm as the program starts it, through its controls and menu items, on paths
    /// that open no dialog. Needs a display (Xvfb).
    /// </summary>
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own directory and
        /// cannot see another test's files.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "bbtests" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Forms built directly with new MainForm are added here as well as those from Start, so
        /// Dispose reaches every one.
        /// </summary>
        private readonly List<MainForm> _forms = new List<MainForm>();

        public MainFormTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            foreach (MainForm form in _forms)
            {
                EmptyLists(form);
                form.Dispose();
            }
            // The delete is recursive, so it also removes the Backup folder that closing a form
            // creates beside the file.
            Directory.Delete(_dir, true);
        }

        private static string[] Item(string threeChar, string pilotCabin, string twoChar)
        {
            // Twelve lines per item, with the three-char code, the Pilot/Cabin flag and the
            // two-char code first. SaveWritesWhatOpenReadsBack compares a saved file against this
            // exact sequence, so the order must match what the program writes.
            return new[] { threeChar, pilotCabin, twoChar, "DESC", "08:00", "17:00", "01:00", "00:00", "Y", "N", "Y", "Y" };
        }

        private static string[] Airport(string threeChar, string hotel)
        {
            // Six values in the order of AirportData's first six properties: code, GMT difference,
            // travel time, DST flag, hotel and notes.
            return new[] { threeChar, "01:00", "00:30", "N", hotel, "" };
        }

        // Writes a .box file in the layout SaveDataToFile writes: v002 when airports are given,
        // else v001.
        private string WriteBox(string[][] items, string[][] airports = null)
        {
            // Five header lines come before the first item, so items start at line index 5. That
            // is why the save test uses Skip(5).
            var lines = new List<string> { "BBToolBox", airports == null ? "v001" : "v002", "DateAndTime", "NumItems", items.Length.ToString() };
            foreach (string[] item in items)
            {
                lines.AddRange(item);
                // One blank line ends each item, so with one item the lines are 0 to 4 header, 5
                // to 16 the item and 17 blank.
                lines.Add("");
            }
            if (airports != null)
            {
                lines.Add("NumAirportItems");
                lines.Add(airports.Length.ToString());
                foreach (string[] airport in airports)
                {
                    lines.AddRange(airport);
                    lines.Add("");
                    // Each airport is followed by two blank lines, not one.
                    lines.Add("");
                }
            }
            // The name is fixed, so a second WriteBox in a test overwrites the first. The backup
            // test also expects the "duties" prefix from this name.
            string path = Path.Combine(_dir, "duties.box");
            File.WriteAllLines(path, lines);
            return path;
        }

        private MainForm Start(params string[] args)
        {
            var form = new MainForm(args);
            _forms.Add(form);
            form.Show();
            // Pumps queued messages, so the start-up load and first-row selection have finished
            // before the test reads the form.
            Application.DoEvents();
            return form;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested containers such as tab pages. It throws if no control has the name
            // or if the control is of another type.
            return (T)form.Controls.Find(name, true)[0];
        }

        private static ToolStripItem Menu(Form form, string name)
        {
            // Looks only among the File menu's drop-down items, and the name indexer gives null
            // for an unknown name.
            return ((ToolStripMenuItem)form.MainMenuStrip.Items["fileToolStripMenuItem"]).DropDownItems[name];
        }

        // Mono's DataGridView throws from Dispose while it still holds a selected bound row.
        private static void EmptyLists(MainForm form)
        {
            form.ToolboxItems.Clear();
            form.Airports.Clear();
        }

        // Raises Leave as moving the focus away does, so the box's own handler runs.
        private static void Leave(Control box)
        {
            // OnLeave is protected, so it is called by reflection, and calling it raises the Leave
            // event with all its handlers.
            typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
        }

        private static void ShowTab(Form form, int index)
        {
            // Index 0 is the toolbox tab and 1 the airport tab. DoEvents lets the tab-change
            // handlers run.
            Find<TabControl>(form, "tabControl1").SelectedIndex = index;
            Application.DoEvents();
        }

        [Fact]
        public void StartOpensTheFirstArgumentWithItemsInCodeOrder()
        {
            // Items are written in reverse code order, so the assertions show that opening sorts
            // them.
            string path = WriteBox(new[] { Item("ZZZ", "Pilot", "ZZ"), Item("MMM", "Pilot", "MM"), Item("AAA", "Pilot", "AA") });

            MainForm form = Start(path);

            Assert.Equal(new[] { "AAA", "MMM", "ZZZ" }, form.ToolboxItems.Select(i => i.ThreeChar));
            Assert.Equal("AAA", Find<DataGridView>(form, "ToolBoxdataGridView").Rows[0].Cells[0].Value);
            Assert.Empty(form.Airports);
            Assert.Equal("Block Builder ToolBox Editor - " + path, form.Text);
        }

        [Fact]
        public void OpenSortsAirportsAndFlagsDuplicateCodes()
        {
            string path = WriteBox(
                new[] { Item("AAA", "Pilot", "AA"), Item("AAA", "Cabin", "AB"), Item("BBB", "Cabin", "AB") },
                new[] { Airport("LHR", "HILTON"), Airport("BKK", "PULLMAN"), Airport("LHR", "SAVOY") });

            MainForm form = Start(path);

            // After sorting, the two LHR rows sit at indexes 1 and 2, and each warning names the
            // index of the other row.
            Assert.Equal(new[] { "BKK", "LHR", "LHR" }, form.Airports.Select(a => a.ThreeChar));
            Assert.Equal("", form.Airports[0].Errors_Warnings);
            Assert.Equal(" Dup 3 Char LHR at index 2", form.Airports[1].Errors_Warnings);
            Assert.Equal(" Dup 3 Char LHR at index 1", form.Airports[2].Errors_Warnings);
            // A pilot and a cabin item may share a code; two cabin items may not share one.
            Assert.Equal("", form.ToolboxItems.Single(i => i.PilotCabin == "Pilot").Errors_Warnings);
            Assert.All(form.ToolboxItems.Where(i => i.PilotCabin == "Cabin"), i => Assert.Contains(" Dup 2 Char AB at index", i.Errors_Warnings));
            Assert.Equal(3, Find<DataGridView>(form, "AirportdataGridView").RowCount);

            // Each Apply rebuilds the warnings: a second one leaves one per row, and fixing the
            // code clears both.
            ShowTab(form, 1);
            Find<DataGridView>(form, "AirportdataGridView").Rows[2].Selected = true;
            Button apply = Find<Button>(form, "ApplyAirportChangesbutton");
            Find<TextBox>(form, "HoteltextBox").Text = "RITZ";
            apply.PerformClick();
            // The warning appears once, not twice, so Apply rebuilt it instead of appending to it.
            Assert.Equal(" Dup 3 Char LHR at index 1", form.Airports[2].Errors_Warnings);
            Find<MaskedTextBox>(form, "ThreeCharAirportCodemaskedTextBox").Text = "CDG";
            apply.PerformClick();
            // Changing row 2 also clears row 1, so Apply rechecks every row, not just the edited
            // one.
            Assert.Equal(new[] { "", "" }, new[] { form.Airports[1].Errors_Warnings, form.Airports[2].Errors_Warnings });
        }

        [Fact]
        public void AirportValidateReportsEachRule()
        {
            var form = new MainForm(new string[0]);
            _forms.Add(form);
            Func<string, string, string, string, AirportData> check = (code, gmt, travel, dst) =>
            {
                var airport = new AirportData(form) { ThreeChar = code, VarFromGMT = gmt, TravelTime = travel, DSTObserved = dst };
                airport.Validate();
                return airport;
            };

            // "  :" is an unfilled time mask. HrMinToMin returns 0 for it, so Validate stores
            // "00:00". The lowercase code comes back uppercased.
            AirportData good = check("lhr", "  :", "23:59", "Y");
            Assert.Equal("", good.Errors_Warnings);
            Assert.Equal("LHR", good.ThreeChar);
            Assert.Equal("00:00", good.VarFromGMT);
            // "A?" breaks both code rules, and the messages follow the order of the checks.
            Assert.Equal("3 Char Code too short. 3 Char Code contains ?. ", check("A?", "00:00", "00:00", "N").Errors_Warnings);
            // 24:00 is past 23:59 when capped, and 60 minutes is never accepted, so both times are
            // reported.
            Assert.Equal("Diff from GMT. Travel Time. ", check("LHR", "24:00", "01:60", "N").Errors_Warnings);
            // The DST flag is not uppercased, unlike the code, so "y" is rejected.
            Assert.Equal("DST Flag. ", check("LHR", "00:00", "00:00", "y").Errors_Warnings);
        }

        [Fact]
        public void ToolboxItemValidateReportsEachRule()
        {
            var form = new MainForm(new string[0]);
            _forms.Add(form);
            // Credit 99:59 passes while Hard 100:00 fails, and On 24:00 fails as On Time.
            var item = new ToolboxItem(form) { Credit = "99:59", Hard = "100:00", On = "24:00", PilotCabin = "pilot", IsDuty = "y", TwoChar = "a" };

            item.Validate();

            // TwoChar is uppercased to "A" but is still reported as too short.
            Assert.Equal("Pilot Cabin flag. 2 Char Code too short. On Time. Hard Time. Duty Flag. ", item.Errors_Warnings);
            Assert.Equal("A", item.TwoChar);
        }

        [Fact]
        public void TimeConversionsFollowTheirRules()
        {
            var form = new MainForm(new string[0]);
            _forms.Add(form);
            string text = "";

            // 7 × 60 + 45 = 465, and the leading space is accepted.
            Assert.Equal(465, form.HrMinToMin(" 7:45", true));
            // With the cap on, 24:00 gives -1. Without it, 24:00 gives 1440.
            Assert.Equal(-1, form.HrMinToMin("24:00", true));
            Assert.Equal(1440, form.HrMinToMin("24:00", false));
            Assert.Equal(-1, form.HrMinToMin("7:60", false));
            // Text with no colon gives 0, not -1.
            Assert.Equal(0, form.HrMinToMin("745", true));
            form.MinToHrMin(ref text, 65, false);
            Assert.Equal("01:05", text);
            // 6000 minutes is 100 hours, so the hours field grows past two digits.
            form.MinToHrMin(ref text, 6000, false);
            Assert.Equal("100:00", text);
            // With true, the hours are not padded to two digits.
            form.MinToHrMin(ref text, 65, true);
            Assert.Equal("1:05", text);
        }

        [Fact]
        public void CreditOver23HoursIsKeptAndApplied()
        {
            MainForm form = Start(WriteBox(new[] { Item("AAA", "Pilot", "AA") }));
            MaskedTextBox credit = Find<MaskedTextBox>(form, "CreditmaskedTextBox");

            credit.Text = "30:00";
            // Leave must keep a credit over 23:59 rather than reset it, and Apply must accept it
            // without error.
            Leave(credit);
            Find<Button>(form, "ApplyChangesbutton").PerformClick();

            Assert.Equal("30:00", credit.Text);
            Assert.Equal("30:00", form.ToolboxItems[0].Credit);
            Assert.Equal("", form.ToolboxItems[0].Errors_Warnings);
        }

        [Fact]
        public void ToolboxTabEditsAppliesAndAddsItems()
        {
            MainForm form = Start(WriteBox(new[] { Item("AAA", "Pilot", "AA"), Item("ZZZ", "Pilot", "ZZ") }));
            DataGridView grid = Find<DataGridView>(form, "ToolBoxdataGridView");
            MaskedTextBox threeChar = Find<MaskedTextBox>(form, "ThreeCharmaskedTextBox");

            grid.Rows[1].Selected = true;
            // Selecting a row loads it into the edit boxes.
            Assert.Equal("ZZZ", threeChar.Text);
            threeChar.Text = "aaa";
            Leave(threeChar);
            Find<Button>(form, "ApplyChangesbutton").PerformClick();

            Assert.Equal("AAA", form.ToolboxItems[1].ThreeChar);
            // The edited row now duplicates row 0, and row 0's warning names index 1.
            Assert.Equal(" Dup 3 Char AAA at index 1", form.ToolboxItems[0].Errors_Warnings);

            // The new item goes at the end, not in sorted order, and starts with code NEW and no
            // warning.
            Find<Button>(form, "AddItembutton").PerformClick();

            Assert.Equal(3, grid.RowCount);
            Assert.Equal("NEW", form.ToolboxItems[2].ThreeChar);
            Assert.Equal("", form.ToolboxItems[2].Errors_Warnings);
        }

        [Fact]
        public void AirportTabPadsTheCodeAndAddsAirports()
        {
            MainForm form = Start(WriteBox(new[] { Item("AAA", "Pilot", "AA") }, new[] { Airport("LHR", "HILTON") }));
            ShowTab(form, 1);
            MaskedTextBox code = Find<MaskedTextBox>(form, "ThreeCharAirportCodemaskedTextBox");

            code.Text = "ab";
            Leave(code);
            Find<Button>(form, "ApplyAirportChangesbutton").PerformClick();

            // Two letters typed into the three-letter mask are padded with "?", which Validate
            // then flags.
            Assert.Equal("AB?", form.Airports[0].ThreeChar);
            Assert.Equal("3 Char Code contains ?. ", form.Airports[0].Errors_Warnings);

            Find<Button>(form, "AddAirportbutton").PerformClick();

            Assert.Equal(2, Find<DataGridView>(form, "AirportdataGridView").RowCount);
            Assert.Equal("", form.Airports[1].Errors_Warnings);
        }

        [Fact]
        public void SaveWritesWhatOpenReadsBack()
        {
            string path = WriteBox(new[] { Item("AAA", "Cabin", "AA") }, new[] { Airport("LHR", "HILTON") });
            MainForm form = Start(path);
            ShowTab(form, 1);

            Find<TextBox>(form, "HoteltextBox").Text = "SAVOY";
            // A checked DST box is saved as "Y", which the reopened airport must show.
            Find<CheckBox>(form, "ObservesDSTcheckBox").Checked = true;
            Find<Button>(form, "ApplyAirportChangesbutton").PerformClick();
            Menu(form, "saveToolStripMenuItem").PerformClick();
            // A second form reads the saved file from disk, so the check covers both writing and
            // reading.
            MainForm reopened = Start(path);

            AirportData airport = reopened.Airports.Single();
            Assert.Equal(new[] { "LHR", "01:00", "00:30", "Y", "SAVOY", "" }, new[] { airport.ThreeChar, airport.VarFromGMT, airport.TravelTime, airport.DSTObserved, airport.Hotel, airport.Notes });
            Assert.Equal(Item("AAA", "Cabin", "AA"), File.ReadAllLines(path).Skip(5).Take(12));
        }

        [Fact]
        public void DeletingTheLastRowLoadsTheRowAbove()
        {
            MainForm form = Start(WriteBox(new[] { Item("AAA", "Pilot", "AA"), Item("MMM", "Pilot", "MM"), Item("ZZZ", "Pilot", "ZZ") },
                new[] { Airport("BKK", "PULLMAN"), Airport("LHR", "HILTON") }));
            DataGridView grid = Find<DataGridView>(form, "ToolBoxdataGridView");
            // Makes the last row current, as it would be when the user deletes it.
            grid.CurrentCell = grid.Rows[2].Cells[0];

            // What Delete Selected Item does once the user answers Yes.
            form.ToolboxItems.RemoveAt(2);
            grid.Rows[1].Selected = true;
            Application.DoEvents();

            // The edit boxes now show the row above the deleted one.
            Assert.Equal("MMM", Find<MaskedTextBox>(form, "ThreeCharmaskedTextBox").Text);

            ShowTab(form, 1);
            DataGridView airports = Find<DataGridView>(form, "AirportdataGridView");
            airports.CurrentCell = airports.Rows[1].Cells[0];
            form.Airports.RemoveAt(1);
            airports.Rows[0].Selected = true;
            Application.DoEvents();

            Assert.Equal("PULLMAN", Find<TextBox>(form, "HoteltextBox").Text);
        }

        [Fact]
        public void NewEmptiesBothListsAndDropsPendingEdits()
        {
            MainForm form = Start(WriteBox(new[] { Item("AAA", "Pilot", "AA") }, new[] { Airport("LHR", "HILTON") }));
            // Edits typed into boxes but never applied, which New must throw away.
            Find<MaskedTextBox>(form, "DescriptionmaskedTextBox").Text = "EDITED";
            ShowTab(form, 1);
            Find<TextBox>(form, "HoteltextBox").Text = "SAVOY";

            Menu(form, "newToolStripMenuItem").PerformClick();

            Assert.Empty(form.ToolboxItems);
            Assert.Empty(form.Airports);
            // With no airports left, the airport edit boxes are disabled.
            Assert.False(Find<TextBox>(form, "HoteltextBox").Enabled);
        }

        [Fact]
        public void RecentFilesReopenAndClear()
        {
            string path = WriteBox(new[] { Item("AAA", "Pilot", "AA") }, new[] { Airport("LHR", "HILTON") });
            MainForm form = Start(path);
            // Cast to ToolStripMenuItem to reach its drop-down list of files.
            var recent = (ToolStripMenuItem)Menu(form, "recentFilesToolStripMenuItem");
            Menu(form, "newToolStripMenuItem").PerformClick();
            // The file is changed after it was first opened, so the reopen must read the disk
            // again and show BBB.
            File.WriteAllText(path, File.ReadAllText(path).Replace("AAA", "BBB"));

            recent.DropDownItems[0].PerformClick();

            // A recent-file entry keeps the full path in its Tag.
            Assert.Equal(path, recent.DropDownItems[0].Tag);
            Assert.Equal("BBB", form.ToolboxItems.Single().ThreeChar);
            // As at start-up, the first row of each grid is selected, shown and not yet changed.
            Assert.True(Find<DataGridView>(form, "ToolBoxdataGridView").Rows[0].Selected);
            Assert.Equal("BBB", Find<MaskedTextBox>(form, "ThreeCharmaskedTextBox").Text);
            Assert.False(Find<Button>(form, "ApplyChangesbutton").Enabled);
            Assert.True(Find<DataGridView>(form, "AirportdataGridView").Rows[0].Selected);
            Assert.Equal("HILTON", Find<TextBox>(form, "HoteltextBox").Text);
            Assert.False(Find<Button>(form, "ApplyAirportChangesbutton").Enabled);

            recent.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Clear Recent Files").PerformClick();

            // Clearing removes every entry, including the Clear Recent Files item itself.
            Assert.Empty(recent.DropDownItems);
        }

        [Fact]
        public void ClosingBacksUpTheOpenedFile()
        {
            string path = WriteBox(new[] { Item("AAA", "Pilot", "AA") });
            MainForm form = Start(path);
            EmptyLists(form);

            // Closing a shown form also disposes it, which is why the lists were emptied first.
            form.Close();

            string backup = Directory.GetFiles(Path.Combine(_dir, "Backup")).Single();
            Assert.StartsWith("duties_backup_", Path.GetFileName(backup));
            // The backup is a byte-for-byte copy named from the file's base name plus "_backup_".
            Assert.Equal(File.ReadAllText(path), File.ReadAllText(backup));
        }
    }
}
