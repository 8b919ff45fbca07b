using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CT2ManagementTool.Properties;
using Xunit;

namespace CT2ManagementTool.Tests
{
    /// <summary>Editing the unit's configuration through the tabs: each confirmed edit is one CFG write.</summary>
    public class ConfigurationTests
    {
        static T C<T>(frmMain form, string name) => Ui.Control<T>(form, name);

        static string[] Row(frmMain form, int id) => ((List<string[]>)Ui.Field(form, "ConfigArray"))[id];

        /// <summary>Shows the tab page that holds the control, as a click on its tab does.</summary>
        static void ShowTab(frmMain form, Control control)
        {
            for (Control c = control; c != null; c = c.Parent)
                if (c is TabPage page && page.Parent == C<TabControl>(form, "tabControl_MainForm")) C<TabControl>(form, "tabControl_MainForm").SelectedTab = page;
            Application.DoEvents();
        }

        /// <summary>Edits one grid cell as the user does: the cell becomes current, takes the new value in edit mode, and the grid commits it
        /// (validation, then the value), as when the user moves on. Returns the cell.</summary>
        static DataGridViewCell EditCell(frmMain form, string grid, int row, string column, object value)
        {
            var g = C<DataGridView>(form, grid);
            ShowTab(form, g);
            g.Focus();
            g.CurrentCell = g.Rows[row].Cells[C<DataGridViewColumn>(form, column).Index];
            Assert.True(g.BeginEdit(true), "the cell takes no edit");
            if (g.EditingControl != null) g.EditingControl.Text = value.ToString();
            else ((IDataGridViewEditingCell)g.CurrentCell).EditingCellFormattedValue = value;
            g.NotifyCurrentCellDirty(true);
            g.EndEdit();
            Application.DoEvents();
            return g.CurrentCell;
        }

        /// <summary>Types the text into the box and presses Enter (the KeyPress the keyboard raises).</summary>
        static void TypeAndEnter(frmMain form, string box, string text)
        {
            var t = C<TextBox>(form, box);
            ShowTab(form, t);
            t.Focus();
            t.Text = text;
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(t, new object[] { new KeyPressEventArgs('\r') });
        }

        static void WithUnit(System.Action<frmMain, Unit> job, params string[] options)
        {
            using (var unit = new Unit(options))
            {
                var form = Ui.Open();
                try
                {
                    Ui.Connect(form, unit);
                    job(form, unit);
                }
                finally { Ui.Close(form); }
            }
        }

        // A CC value (row 1; rows hidden for this unit take no edit) and a CA switch go to the unit as one write each and come back on the next connection.
        [Fact]
        public void GridEditReachesTheUnitAndIsReadBack() => WithUnit((form, unit) =>
        {
            EditCell(form, "dataGridView_CCValues", 1, "CCValues_Column_Value", "30");
            EditCell(form, "dataGridView_CASwitches", 1, "CASwitches_Column_CAS03", true);
            Assert.Contains("CFG;19;W;0;30;0;", unit.Log);
            Assert.Contains("CFG;22;W;4\n", unit.Log);

            C<Button>(form, "button_Dasboard_Connect").PerformClick();
            Assert.True(Ui.Until(() => Ui.State(form) == "STANDBY"), Ui.State(form));
            Row(form, 19)[4] = Row(form, 22)[3] = "";
            Ui.Connect(form, unit);
            Assert.Equal("30", Row(form, 19)[4]);
            Assert.Equal("30", C<DataGridView>(form, "dataGridView_CCValues").Rows[1].Cells[C<DataGridViewColumn>(form, "CCValues_Column_Value").Index].FormattedValue);
            Assert.Equal("4", Row(form, 22)[3]);
            Assert.Equal(true, C<DataGridView>(form, "dataGridView_CASwitches").Rows[1].Cells[C<DataGridViewColumn>(form, "CASwitches_Column_CAS03").Index].FormattedValue);
        });

        // A link-list entry typed, then emptied with the Delete key, is written each time.
        [Fact]
        public void LinkListEntryTypedAndDeletedReachesTheUnit() => WithUnit((form, unit) =>
        {
            var cell = EditCell(form, "dataGridView_LinkList", 1, "LinkList_Column_PhoneNr_1", "3");
            Assert.Contains("CFG;92;W;3;0;", unit.Log);
            var grid = C<DataGridView>(form, "dataGridView_LinkList");
            grid.CurrentCell = cell;
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new KeyEventArgs(Keys.Delete) });
            Assert.Contains("CFG;92;W;;0;", unit.Log);
        });

        // The unit refuses the transmitter row: the cell goes back to its old value and leaves edit mode.
        [Fact]
        public void RefusedWriteUndoesTheEdit() => WithUnit((form, unit) =>
        {
            var cell = EditCell(form, "dataGridView_Transmitters", 0, "Transmitters_Column_Text", "Kitchen");
            Assert.Contains("CFG;126;W;;255;0;Kitchen;", unit.Log);
            Assert.Equal("", cell.FormattedValue);
            Assert.False(cell.IsInEditMode);
        }, "--refuse-writes", "126");

        // In learn mode the unit's report of a new transmitter fills the transmitter panel and the grid.
        [Fact]
        public void LearnModeShowsTheTransmitterReport() => WithUnit((form, unit) =>
        {
            var info = C<Label>(form, "label_TabTransmitters_UserInfo");
            ShowTab(form, info);
            C<Button>(form, "button_TabTransmitters_Learn").PerformClick();
            Assert.True(Ui.Until(() => info.Text == Resources.txt_TransmitterAddedSuccesfully, 10000), info.Text + " " + Ui.State(form));
            Assert.Contains("FNC;TXLEARN;1", unit.Log);
            Assert.Equal("00A1B201", C<DataGridView>(form, "dataGridView_Transmitters").Rows[0].Cells[C<DataGridViewColumn>(form, "Transmitters_Column_Code").Index].FormattedValue);
        });

        // A destination entered in the grid, then removed with the Remove button (confirmed): the unit's row is cleared.
        [Fact]
        public void RemovingADestinationClearsItOnTheUnit() => WithUnit((form, unit) =>
        {
            EditCell(form, "dataGridView_Destinations", 1, "Destinations_Column_PhoneNumber", "0201234567");
            Assert.Contains("CFG;159;W;0201234567;", unit.Log);
            Ui.Answers.Enqueue(DialogResult.OK);
            C<Button>(form, "button_TabDestinations_PhonenumberRemove").PerformClick();
            Assert.True(Ui.Until(() => unit.Log.Contains("CFG;159;W;;;"), 5000), unit.Log);
            Assert.Equal("", Row(form, 159)[3]);
            Assert.Equal("", C<DataGridView>(form, "dataGridView_Destinations").Rows[1].Cells[C<DataGridViewColumn>(form, "Destinations_Column_PhoneNumber").Index].FormattedValue);
        });

        // "Remove all" with a later row selected blanks every transmitter code and every destination's number and IP on the unit,
        // and each row keeps its own other fields.
        [Fact]
        public void RemoveAllBlanksEveryRowAndKeepsItsOwnFields() => WithUnit((form, unit) =>
        {
            EditCell(form, "dataGridView_Transmitters", 0, "Transmitters_Column_Text", "Kitchen");
            EditCell(form, "dataGridView_Transmitters", 2, "Transmitters_Column_Code", "00A1B204");
            EditCell(form, "dataGridView_Transmitters", 2, "Transmitters_Column_Text", "Hall");
            Ui.Answers.Enqueue(DialogResult.OK);
            C<Button>(form, "button_TabTransmitters_ClearAll").PerformClick();
            Assert.Equal(new[] { "", "Kitchen" }, new[] { Row(form, 126)[3], Row(form, 126)[6] });
            Assert.Equal(new[] { "", "Hall" }, new[] { Row(form, 128)[3], Row(form, 128)[6] });

            EditCell(form, "dataGridView_Destinations", 1, "Destinations_Column_IpAddress", "10.0.0.5");
            EditCell(form, "dataGridView_Destinations", 1, "Destinations_Column_IpPortNumber", "5000");
            Ui.Answers.Enqueue(DialogResult.OK);
            C<Button>(form, "button_TabDestinations_PhonenumbersRemoveAll").PerformClick();
            Assert.Equal(new[] { "", "", "0" }, Row(form, 158).Skip(3).Take(3));
            Assert.Equal(new[] { "", "", "5000" }, Row(form, 159).Skip(3).Take(3));
        });

        // The address code is written on Enter and shown on the dashboard; typing alone writes nothing.
        [Fact]
        public void SystemTextFieldIsWrittenOnEnter() => WithUnit((form, unit) =>
        {
            var box = C<TextBox>(form, "textBox_SystemAddressCode");
            box.Text = "0042";
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyPressEventArgs('4') });
            Assert.DoesNotContain("CFG;2;W", unit.Log);
            TypeAndEnter(form, "textBox_SystemAddressCode", "0042");
            Assert.Contains("CFG;2;W;0042", unit.Log);
            Assert.Equal("0042", C<TextBox>(form, "textBox_Dashboard_AddressCode").Text);
        });

        // On a CT2VGW the SIP PBX address is written on Enter.
        [Fact]
        public void SipFieldIsWrittenOnEnterOnAGateway() => WithUnit((form, unit) =>
        {
            TypeAndEnter(form, "textBox_SipPbxIpAddress", "10.0.0.5");
            Assert.Contains("CFG;199;W;10.0.0.5", unit.Log);
        }, "--type", "CT2VGW");
    }
}
