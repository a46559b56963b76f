/*
 * Drives the Form1 wizard end to end on the shared UI thread. Each test starts the program, opens
 * a sample file, steps through the tabs by calling their click handlers, and checks private
 * fields, message box texts and the vCard files written to a fresh temporary folder. The tabs are
 * indexed 0 for the input file, 1 for mapping, 2 for output and 3 after export. Start wipes the
 * registry key unless told otherwise, so no test depends on what an earlier one stored. The CSV
 * reader test alone calls a class directly, without a form.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Microsoft.Win32;
using Xunit;
using static CalriVik.Tests.Ui;

namespace CalriVik.Tests
{
    public class WizardTests
    {
        private static string NewFolder()
        {
            // The "N" format gives 32 hex digits without dashes, so each call yields a new, empty
            // folder and runs never share output.
            string folder = Path.Combine(Path.GetTempPath(), "calrivik-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        // Steps from the first tab to the output tab, answering "Forward Operation" with Yes.
        private static void ToOutputStep(Form1 form, string file)
        {
            // The first Next leaves the file tab for the mapping tab (index 1); the second asks
            // the question and reaches the output tab (index 2).
            Open(form, file);
            Click(form, "Next_button_click");
            Click(form, "Next_button_click");
            Assert.Equal(2, Get<TabControl>(form, "TabControl1").SelectedIndex);
        }

        private static void Export(Form1 form, string folder, bool merge)
        {
            // Both the SelPath field and the visible text box are filled, as choosing a folder in
            // the dialog would fill them.
            Set(form, "SelPath", folder);
            Get<TextBox>(form, "vcardfoldinput").Text = folder;
            Get<CheckBox>(form, "checkBoxMerge").Checked = merge;
            Click(form, "Next_button_click");
            // The export runs in the background: Back is disabled right after the click and
            // enabled again when the export ends, so waiting for Back marks completion.
            Assert.False(Get<Button>(form, "Button_Back").Enabled);
            WaitFor(() => Get<Button>(form, "Button_Back").Enabled);
            Assert.EndsWith("Exported Successfully", Get<Label>(form, "labelStatus").Text);
        }

        [Fact]
        public void StartShowsProductTitleAndNotActivated()
        {
            Run(() =>
            {
                Form1 form = Start();
                Assert.Equal("Lorrono Excel to vCard   1.0", form.Text);
                Assert.Equal("Activation Status : Not Activated", Get<string>(form, "SerialKey"));
                Stop(form);
            });
        }

        [Fact]
        public void StartFallsBackOnBuiltInDescriptionWhenServerFails()
        {
            string server = Environment.GetEnvironmentVariable("PRODUCT_INFO_URL");
            Run(() =>
            {
                // Points the URL at a file that does not exist inside a new folder, so reading the
                // product information fails.
                Environment.SetEnvironmentVariable("PRODUCT_INFO_URL", new Uri(Path.Combine(NewFolder(), "missing.xml")).AbsoluteUri);
                try
                {
                    Form1 form = Start();
                    // Buy Now is clicked while the server is unreachable; Click answers any
                    // message box it raises.
                    Click(form, "buyNowToolStripMenuItem_Click");
                    Stop(form);

                    // A stored value that is not a valid licence must still read as Not Activated
                    // on the next start.
                    Registry.CurrentUser.CreateSubKey("HKCU_KEY").SetValue("abc", "not a licence");
                    form = Start(false);
                    Assert.Equal("Lorrono Excel to vCard   1.0", form.Text);
                    Assert.Equal("Activation Status : Not Activated", Get<string>(form, "SerialKey"));
                    Stop(form);
                }
                finally
                {
                    // Environment variables are process-wide, so the URL is restored for the tests
                    // that follow.
                    Environment.SetEnvironmentVariable("PRODUCT_INFO_URL", server);
                }
            });
        }

        [Theory]
        [InlineData("contacts.csv")]
        [InlineData("contacts.xlsx")]
        [InlineData("contacts.xls")]
        public void OpenFileFillsPreviewUnderHeaderNames(string file)
        {
            Run(() =>
            {
                Form1 form = Start();
                // The CSV, XLSX and XLS samples must give the same preview, with the header row
                // becoming the column names.
                Open(form, Data(file));
                var preview = Get<FastObjectListView>(form, "lv_sub");
                Assert.Equal(new[] {"FirstName", "LastName", "Email1Address", "CompanyName", "MobileTelephoneNumber", "Notes"},
                    preview.Columns.Cast<ColumnHeader>().Select(c => c.Text));
                // Three data rows: the header row is not counted as an item.
                Assert.Equal(3, preview.Items.Count);
                Assert.Equal(new[] {"Cy", "Ng", "cy@example.com", "Gamma", "555-0103", "third"},
                    preview.Items[2].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                // The first company name holds a comma, which must stay inside one cell in every
                // format.
                Assert.Equal("Acme, Inc.", preview.Items[0].SubItems[3].Text);
                Assert.True(Get<Button>(form, "Button_Next").Enabled);
                Stop(form);
            });
        }

        [Fact]
        public void NextMapsByNameAndMappingDialogChangesChosenRow()
        {
            Run(() =>
            {
                Form1 form = Start();
                Open(form, Data("contacts.csv"));
                Click(form, "Next_button_click");
                var table = Get<FastObjectListView>(form, "lv");
                Assert.Equal(1, Get<TabControl>(form, "TabControl1").SelectedIndex);
                // Item text is the source column, and subitem 1 is the vCard field matched to it
                // by name. Five headers match; the sixth, Notes, gets MAP NOT FOUND and is drawn
                // in red.
                Assert.Equal(new[] {"FirstName", "LastName", "Email1Address", "CompanyName", "MobileTelephoneNumber", "MAP NOT FOUND"},
                    Enumerable.Range(0, table.Items.Count).Select(i => table.Items[i].SubItems[1].Text));
                Assert.Equal(Color.Red, table.Items[5].ForeColor);
                Assert.NotEqual(Color.Red, table.Items[0].ForeColor);

                // The mapping dialog edits the selected row, so row 5 is selected before the
                // button is clicked. The dialog opens with that row's current field chosen.
                table.Items[5].Selected = true;
                Answer(() => Call(form, "buttonChangeMapping_Click", null, EventArgs.Empty), dialog =>
                {
                    Assert.IsType<Mapping>(dialog);
                    var choice = Get<ComboBox>(dialog, "comboBoxOutlookField");
                    Assert.Equal("MAP NOT FOUND", choice.SelectedItem);
                    choice.SelectedItem = "webpage";
                    Get<Button>(dialog, "buttonOK").PerformClick();
                });
                Assert.Equal("webpage", table.Items[5].SubItems[1].Text);
                Assert.Equal("Notes", table.Items[5].Text);

                // Going back and opening another file rebuilds the mapping from the header names,
                // which drops the manual choice of webpage.
                Click(form, "Back_button_click");
                Open(form, Data("contacts.xlsx"));
                Click(form, "Next_button_click");
                Assert.Equal("FirstName", table.Items[0].SubItems[1].Text);
                Assert.Equal("MAP NOT FOUND", table.Items[5].SubItems[1].Text);
                Stop(form);
            });
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ConvertWritesOneVCardPerContactOrOneMergedFile(bool merge)
        {
            Run(() =>
            {
                string folder = NewFolder();
                Form1 form = Start();
                ToOutputStep(form, Data("contacts.csv"));
                Export(form, folder, merge);
                Assert.Equal("Lorrono Excel to vCard : Exported Successfully", Get<Label>(form, "labelStatus").Text);
                Assert.True(form.Visible);
                // Names are sorted so the check does not depend on the order Directory.GetFiles
                // returns.
                string[] written = Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n).ToArray();
                string cards;
                if (merge)
                {
                    Assert.Equal(new[] {"MergeALL.vcf"}, written);
                    cards = File.ReadAllText(Path.Combine(folder, "MergeALL.vcf"));
                    // Splitting on BEGIN:VCARD gives one more part than there are cards, so three
                    // contacts give four parts.
                    Assert.Equal(3, cards.Split(new[] {"BEGIN:VCARD"}, StringSplitOptions.None).Length - 1);
                }
                else
                {
                    // One file per contact, named by row index from 0.
                    Assert.Equal(new[] {"0.vcf", "1.vcf", "2.vcf"}, written);
                    cards = File.ReadAllText(Path.Combine(folder, "0.vcf"));
                    // Cards are vCard 3.0, with lines ending in CRLF.
                    Assert.StartsWith("BEGIN:VCARD\r\nVERSION:3.0\r\n", cards);
                    Assert.Contains("N:Ng;Cy;;;\r\n", File.ReadAllText(Path.Combine(folder, "2.vcf")));
                }
                // With no FullName column mapped, FN is built from the first and last names and
                // matched here exactly, spaces included.
                Assert.Contains("FN: Ann  Lee\r\n", cards);
                Assert.Contains("N:Lee;Ann;;;\r\n", cards);
                Assert.Contains("EMAIL;TYPE=INTERNET:ann@example.com\r\n", cards);
                // The comma in the company name is escaped with a backslash, as vCard 3.0 requires
                // in ORG values.
                Assert.Contains("ORG:Acme\\, Inc.;\r\n", cards);
                Assert.Contains("TEL;TYPE=CELL:555-0101\r\n", cards);
                // Notes is left unmapped, so note text such as "first" must not reach any card.
                Assert.DoesNotContain("first", cards);
                Stop(form);
            });
        }

        [Fact]
        public void ConvertKeepsMappedFullName()
        {
            Run(() =>
            {
                string folder = NewFolder();
                string file = Path.Combine(NewFolder(), "full.csv");
                // A header plus one row. With FullName mapped, its value goes into FN unchanged.
                File.WriteAllLines(file, new[] {"FullName,FirstName", "Dr. Ann Lee,Ann"});
                Form1 form = Start();
                ToOutputStep(form, file);
                Export(form, folder, false);
                Assert.Contains("FN:Dr. Ann Lee\r\n", File.ReadAllText(Path.Combine(folder, "0.vcf")));
                Stop(form);
            });
        }

        [Fact]
        public void TrialWritesTenVCardsOfTwelve()
        {
            Run(() =>
            {
                string folder = NewFolder();
                string file = Path.Combine(NewFolder(), "twelve.csv");
                // A header plus twelve rows, Name1 to Name12.
                File.WriteAllLines(file, new[] {"FirstName"}.Concat(Enumerable.Range(1, 12).Select(i => "Name" + i)));
                Form1 form = Start();
                ToOutputStep(form, file);
                Export(form, folder, false);
                // An unactivated program writes only ten of the twelve contacts.
                Assert.Equal(10, Directory.GetFiles(folder, "*.vcf").Length);
                Stop(form);
            });
        }

        [Fact]
        public void ActivateStoresKeyForNextStartAndRefusesEmptyKey()
        {
            Run(() =>
            {
                Form1 form = Start();
                // The first Activate click with an empty key shows message 0 and leaves the dialog
                // open. The second, with a key, shows message 1.
                var messages = Answer(() => Call(form, "Button_Activate_Click", null, EventArgs.Empty), dialog =>
                {
                    Assert.Equal("Lorrono Excel to vCard", Get<Label>(dialog, "labelTitle").Text);
                    Get<Button>(dialog, "buttonActivate").PerformClick();
                    Assert.True(dialog.Visible);
                    Get<TextBox>(dialog, "textBoxKey").Text = "ABCD-1234";
                    Get<Button>(dialog, "buttonActivate").PerformClick();
                });
                Assert.Equal("Please enter the activation key.", messages[0]);
                Assert.Contains("checked when the program next starts", messages[1]);
                Assert.True(form.Enabled);
                // The key is only stored under the registry value; it is checked at the next
                // start, which still reports Not Activated for this key.
                Assert.Equal("ABCD-1234", Registry.CurrentUser.OpenSubKey("HKCU_KEY").GetValue("abc"));
                Stop(form);

                form = Start(false);
                Assert.Equal("Activation Status : Not Activated", Get<string>(form, "SerialKey"));
                Stop(form);
            });
        }

        [Fact]
        public void DemoOpensFormShowingProductTitle()
        {
            Run(() =>
            {
                Form1 form = Start();
                Click(form, "ShowDemo");
                // The demo form is owned by Form1, and Single also checks that exactly one was
                // opened.
                var demo = form.OwnedForms.OfType<ScreenCaptureDemo.ScreenCaptureDemo>().Single();
                Assert.True(demo.Visible);
                Assert.Equal("Lorrono Excel to vCard", Get<Label>(demo, "labelTitle").Text);
                demo.Close();
                Stop(form);
            });
        }

        [Fact]
        public void BackFromLastStepClearsAndReturnsToFirstStep()
        {
            Run(() =>
            {
                Form1 form = Start();
                ToOutputStep(form, Data("contacts.csv"));
                Export(form, NewFolder(), false);
                // A finished export leaves the wizard on tab 3.
                Assert.Equal(3, Get<TabControl>(form, "TabControl1").SelectedIndex);
                Click(form, "Back_button_click");
                Assert.Equal(0, Get<TabControl>(form, "TabControl1").SelectedIndex);
                Assert.Equal("", Get<TextBox>(form, "textBoxExcelPath").Text);
                Assert.Equal("", Get<TextBox>(form, "vcardfoldinput").Text);
                // Back from the last tab resets the whole wizard: the loaded table is dropped, the
                // preview is emptied and the mapping list loses its columns.
                Assert.Null(Get<DataTable>(form, "dtable"));
                Assert.Equal(0, Get<FastObjectListView>(form, "lv_sub").Items.Count);
                Assert.Equal(0, Get<FastObjectListView>(form, "lv").Columns.Count);
                Assert.False(Get<Button>(form, "Button_Back").Enabled);
                Stop(form);
            });
        }

        [Fact]
        public void NextRefusesNoFileNoDataAndNoOutputFolder()
        {
            Run(() =>
            {
                Form1 form = Start();
                // Next with no file chosen shows exactly one message box.
                Assert.Equal(new[] {"Choose Excel to read"}, Click(form, "Next_button_click"));

                string broken = Path.Combine(NewFolder(), "broken.xlsx");
                File.WriteAllText(broken, "not a spreadsheet");
                // Opening inside Answer catches the one error box shown while reading the file.
                // labelInfo must hold the same text.
                string error = Answer(() => Open(form, broken)).Single();
                Assert.Equal(error, Get<Label>(form, "labelInfo").Text);
                Assert.Equal(new[] {"There is no Data"}, Click(form, "Next_button_click"));

                string empty = Path.Combine(NewFolder(), "empty.csv");
                // A CSV file with only a header gives no rows, which counts as no data and keeps
                // the wizard on tab 0.
                File.WriteAllText(empty, "FirstName,LastName\r\n");
                Open(form, empty);
                Assert.Equal(new[] {"There is no Data"}, Click(form, "Next_button_click"));
                Assert.Equal(0, Get<TabControl>(form, "TabControl1").SelectedIndex);

                ToOutputStep(form, Data("contacts.csv"));
                // Without an output folder, Next on the output tab refuses and stays there.
                Assert.Equal(new[] {"Please Select Output Folder to Save vCards."}, Click(form, "Next_button_click"));
                Assert.Equal(2, Get<TabControl>(form, "TabControl1").SelectedIndex);
                Stop(form);
            });
        }

        [Fact]
        public void CsvReaderReadsQuotedFieldsBlankLinesAndShortRows()
        {
            string file = Path.Combine(NewFolder(), "quoted.csv");
            // A quoted field with a comma, doubled quotes and an embedded CRLF, then a blank line
            // and a row with one field.
            File.WriteAllText(file, "Name,Note,Extra\r\n\"Lee, Ann\",\"said \"\"hi\"\"\r\nthen left\",x\r\n\r\nBob\r\n");
            DataTable table = CSVReader.ReadCSVFile(file, true);
            Assert.Equal(new[] {"Name", "Note", "Extra"}, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(2, table.Rows.Count);
            Assert.Equal(new object[] {"Lee, Ann", "said \"hi\"\r\nthen left", "x"}, table.Rows[0].ItemArray);
            // The blank line is skipped, and the short row is filled out with empty strings for
            // the missing columns.
            Assert.Equal(new object[] {"Bob", "", ""}, table.Rows[1].ItemArray);
        }
    }
}
