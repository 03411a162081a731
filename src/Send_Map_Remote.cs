/*
 * Lets the user tick map slots in one of four checked lists and hands them to the main form for
 * sending, then shows the transfer's progress. posisi_tabel chooses which list is visible and sets
 * map_terpilih. Every later action (rename, send, completion) finds its list through that value,
 * with maps 5 to 8 reusing the lists of maps 1 to 4. send_map_Click goes through tabel_terpilih,
 * which gathers the checked indices and names and calls Form1.kirim_remote. update_bar takes
 * progress values, and on reaching 525 it clears the ticks, reports and closes the form.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;

namespace Tortabex
{
    public partial class Send_Map_Remote : Form
    {
        /// <summary>
        /// Main form that receives the selected slots through kirim_remote; set once in the
        /// constructor, before the controls are built.
        /// </summary>
        Form1 form1;
        /// <summary>
        /// Selected map number, 1 to 8, set only by posisi_tabel. 1 to 4 and 5 to 8 use the same
        /// four lists (fuel correction, base map, ignition timing, injector timing) and differ only
        /// in the number passed on and the window title.
        /// </summary>
        int map_terpilih = 1;
        /// <summary>
        /// Zero-based indices of the checked items, rebuilt by each tabel_terpilih call. The same
        /// object is handed to Form1.kirim_remote every time, so it is cleared on the next send.
        /// </summary>
        ArrayList terpilih = new ArrayList();
        /// <summary>
        /// Item texts matching terpilih entry by entry, so terpilih[k] and nama[k] describe the
        /// same slot.
        /// </summary>
        ArrayList nama = new ArrayList();

        public Send_Map_Remote(Form1 frm)
        {
            form1 = frm;
            InitializeComponent();
            // One context menu serves all four lists, so the rename handler cannot tell which list
            // was right-clicked and works instead on the list chosen by map_terpilih.
            checkedListBox1.ContextMenuStrip = contextMenuStrip1;
            checkedListBox2.ContextMenuStrip = contextMenuStrip1;
            checkedListBox3.ContextMenuStrip = contextMenuStrip1;
            checkedListBox4.ContextMenuStrip = contextMenuStrip1;
        }

        public void posisi_tabel(int posisi)
        {

            // Row to show, 1 to 4. Positions 5 to 8 fold onto rows 1 to 4. A position of 0 or
            // below is copied as is and matches no row, so every row collapses; a position above 8
            // keeps the default row 1.
            int posisi_table = 1;
            if (posisi <= 4)
            {
                posisi_table = posisi;
            }
            else if (posisi == 5)
            {
                posisi_table = 1;
            }
            else if (posisi == 6)
            {
                posisi_table = 2;
            }
            else if (posisi == 7)
            {
                posisi_table = 3;
            }
            else if (posisi == 8)
            {
                posisi_table = 4;
            }

            // One row of the table gets 100 percent and the rest 0 percent, so a single list fills
            // the panel. Example: posisi 7 gives posisi_table 3, so the ignition timing list shows
            // and map_terpilih becomes 7.
            for (int i = 1; i <= 4; i++)
            {
                if (i == posisi_table)
                {
                    this.tableLayoutPanel1.RowStyles[i - 1] = new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F);
                    // map_terpilih and the title change only inside the visible row's branch and
                    // only for posisi 1 to 8; for any other value both keep their previous state.
                    switch (posisi)
                    {
                        case 1:
                            map_terpilih = 1;
                            this.Text = "Send Map File 1 to Remote (FUEL CORRECTION)";
                            break;
                        case 2:
                            map_terpilih = 2;
                            this.Text = "Send Map File 1 to Remote (BASE MAP)";
                            break;
                        case 3:
                            map_terpilih = 3;
                            this.Text = "Send Map File 1 to Remote (IGNITION TIMING)";
                            break;
                        case 4:
                            map_terpilih = 4;
                            this.Text = "Send Map File 1 to Remote (INJECTOR TIMING)";
                            break;
                        case 5:
                            map_terpilih = 5;
                            this.Text = "Send Map File 2 to Remote (FUEL CORRECTION)";
                            break;
                        case 6:
                            map_terpilih = 6;
                            this.Text = "Send Map File 2 to Remote (BASE MAP)";
                            break;
                        case 7:
                            map_terpilih = 7;
                            this.Text = "Send Map File 2 to Remote (IGNITION TIMING)";
                            break;
                        case 8:
                            map_terpilih = 8;
                            this.Text = "Send Map File 2 to Remote (INJECTOR TIMING)";
                            break;
                    }
                }
                else
                {
                    this.tableLayoutPanel1.RowStyles[i - 1] = new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0F);
                }
            }
        }

        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Returns an empty string when the name is acceptable and an error message otherwise.
            // Empty text, any of @ . , ! ( ), or more than 20 characters is refused.
            Form1.InputBoxValidation validation = delegate (string val)
            {
                if (val == "") return "Value cannot be empty.";
                else if (val.Contains("@") || val.Contains(".") || val.Contains(",") || val.Contains("!") || val.Contains("(") || val.Contains(")")) return "Invalid label name." + "\n" + @"The invalid characters are: '@','.', ',','!',')','('";
                else if (val.Length > 20) return "Label length cannot more than 20 characters";
                else return "";
            };
            // Starts empty and is filled by the input box through the ref argument.
            string string1 = "";

            if (Form1.InputBox.Show("Rename", "", ref string1, validation) == DialogResult.OK)
            {
                // Each branch makes the same edit on the list that belongs to map_terpilih; 5 to 8
                // edit the same lists as 1 to 4.
                if (map_terpilih == 1)
                {
                    // BeginUpdate and EndUpdate hold back redrawing until the item text has been
                    // replaced.
                    checkedListBox1.BeginUpdate();

                    ListBox.ObjectCollection items = checkedListBox1.Items;
                    int size = items.Count;
                    // SelectedIndex is -1 when nothing is selected; then the loop below matches no
                    // index and no item changes.
                    int name_selected = checkedListBox1.SelectedIndex;
                    string string2 = string1.ToUpper();
                    // Replaces only the item at the selected index, storing the new name in upper
                    // case.
                    for (int i = 0; i < size; i++)
                    {
                        if (i == name_selected)
                        {
                            items[i] = string2;
                        }
                    }
                    // Reselects the renamed item by value. If another item already has the same
                    // upper-case text, the first match in the list is selected.
                    checkedListBox1.SelectedItem = string1.ToUpper();
                    checkedListBox1.EndUpdate();
                }
                else if (map_terpilih == 2)
                {
                    checkedListBox2.BeginUpdate();

                    ListBox.ObjectCollection items = checkedListBox2.Items;
                    int size = items.Count;
                    int name_selected = checkedListBox2.SelectedIndex;
                    string string2 = string1.ToUpper();
                    for (int i = 0; i < size; i++)
                    {
                        if (i == name_selected)
                        {
                            items[i] = string2;
                        }
                    }
                    checkedListBox2.SelectedItem = string1.ToUpper();
                    checkedListBox2.EndUpdate();
                }
                else if (map_terpilih == 3)
                {
                    checkedListBox3.BeginUpdate();

                    ListBox.ObjectCollection items = checkedListBox3.Items;
                    int size = items.Count;
                    int name_selected = checkedListBox3.SelectedIndex;
                    string string2 = string1.ToUpper();
                    for (int i = 0; i < size; i++)
                    {
                        if (i == name_selected)
                        {
                            items[i] = string2;
                        }
                    }
                    checkedListBox3.SelectedItem = string1.ToUpper();
                    checkedListBox3.EndUpdate();
                }
                else if (map_terpilih == 4)
                {
                    checkedListBox4.BeginUpdate();

                    ListBox.ObjectCollection items = checkedListBox4.Items;
                    int size = items.Count;
                    int name_selected = checkedListBox4.SelectedIndex;
                    string string2 = string1.ToUpper();
                    for (int i = 0; i < size; i++)
                    {
                        if (i == name_selected)
                        {
                            items[i] = string2;
                        }
                    }
                    checkedListBox4.SelectedItem = string1.ToUpper();
                    checkedListBox4.EndUpdate();
                }
                else if (map_terpilih == 5)
                {
                    checkedListBox1.BeginUpdate();

                    ListBox.ObjectCollection items = checkedListBox1.Items;
                    int size = items.Count;
                    int name_selected = checkedListBox1.SelectedIndex;
                    string string2 = string1.ToUpper();
                    for (int i = 0; i < size; i++)
                    {
                        if (i == name_selected)
                        {
                            items[i] = string2;
                        }
                    }
                    checkedListBox1.SelectedItem = string1.ToUpper();
                    checkedListBox1.EndUpdate();
                }
                else if (map_terpilih == 6)
                {
                    checkedListBox2.BeginUpdate();

                    ListBox.ObjectCollection items = checkedListBox2.Items;
                    int size = items.Count;
                    int name_selected = checkedListBox2.SelectedIndex;
                    string string2 = string1.ToUpper();
                    for (int i = 0; i < size; i++)
                    {
                        if (i == name_selected)
                        {
                            items[i] = string2;
                        }
                    }
                    checkedListBox2.SelectedItem = string1.ToUpper();
                    checkedListBox2.EndUpdate();
                }
                else if (map_terpilih == 7)
                {
                    checkedListBox3.BeginUpdate();

                    ListBox.ObjectCollection items = checkedListBox3.Items;
                    int size = items.Count;
                    int name_selected = checkedListBox3.SelectedIndex;
                    string string2 = string1.ToUpper();
                    for (int i = 0; i < size; i++)
                    {
                        if (i == name_selected)
                        {
                            items[i] = string2;
                        }
                    }
                    checkedListBox3.SelectedItem = string1.ToUpper();
                    checkedListBox3.EndUpdate();
                }
                else if (map_terpilih == 8)
                {
                    checkedListBox4.BeginUpdate();

                    ListBox.ObjectCollection items = checkedListBox4.Items;
                    int size = items.Count;
                    int name_selected = checkedListBox4.SelectedIndex;
                    string string2 = string1.ToUpper();
                    for (int i = 0; i < size; i++)
                    {
                        if (i == name_selected)
                        {
                            items[i] = string2;
                        }
                    }
                    checkedListBox4.SelectedItem = string1.ToUpper();
                    checkedListBox4.EndUpdate();
                }
            }
        }

        private void send_map_Click(object sender, EventArgs e)
        {
            // Reads the list that belongs to map_terpilih but passes the map number itself, so 5
            // to 8 read the same lists as 1 to 4 yet report their own number.
            if (map_terpilih == 1)
            {
                tabel_terpilih(checkedListBox1, 1);
            }
            else if (map_terpilih == 2)
            {
                tabel_terpilih(checkedListBox2, 2);
            }
            else if (map_terpilih == 3)
            {
                tabel_terpilih(checkedListBox3, 3);
            }
            else if (map_terpilih == 4)
            {
                tabel_terpilih(checkedListBox4, 4);
            }
            else if (map_terpilih == 5)
            {
                tabel_terpilih(checkedListBox1, 5);
            }
            else if (map_terpilih == 6)
            {
                tabel_terpilih(checkedListBox2, 6);
            }
            else if (map_terpilih == 7)
            {
                tabel_terpilih(checkedListBox3, 7);
            }
            else if (map_terpilih == 8)
            {
                tabel_terpilih(checkedListBox4, 8);
            }
        }

        private void tabel_terpilih(CheckedListBox chk, int map)
        {
            // Both lists are emptied first, so each send carries only the current ticks.
            terpilih.Clear();
            nama.Clear();
            bool any_check = false;
            // Example: with items 0 and 2 ticked in an unrenamed fuel list, terpilih becomes [0,
            // 2] and nama becomes [FUEL CORRECTION 1, FUEL CORRECTION 3].
            for (int i = 0; i < chk.Items.Count; i++)
            {
                if (chk.GetItemChecked(i))
                {
                    terpilih.Add(i);
                    any_check = true;
                    // Stores the item's current text, so a name given earlier through rename is
                    // what gets passed on.
                    nama.Add(chk.Items[i].ToString());

                }
            }

            // Writes the chosen indices to the console as a trace; this has no effect on the send.
            Console.WriteLine("Content dari send map remote : ");
            foreach(var x in terpilih)
            {
                Console.WriteLine(x);
            }

            if (any_check)
            {
                // Hands over the shared lists and the map number 1 to 8; the sending itself is
                // done by the main form.
                form1.kirim_remote(terpilih, nama, map);

            }
            else
            {
                // With nothing ticked, nothing is sent and the shared lists stay empty.
                MessageBox.Show("Tidak Ada File Terpilih");
            }

        }

        public void update_bar(int value)
        {
            // Invoke runs the body on the form's UI thread, so callers on other threads can report
            // progress. The call waits until the body has run.
            this.Invoke((MethodInvoker)delegate
            {
                // The value must lie within the bar's range, 0 to the designer's Maximum of 525;
                // ProgressBar throws ArgumentOutOfRangeException for anything outside it.
                progressBar1.Value = value;
                // 525 marks completion: the bar is reset, the ticks of the current list are
                // cleared, a message is shown and the form closes.
                if (value == 525)
                {
                    progressBar1.Value = 0;
                    // The loop bounds 25 and 5 match the item counts the designer gives the lists.
                    // Only maps 1 to 4 clear their ticks here; for 5 to 8 the ticks remain when
                    // the form closes.
                    if (map_terpilih == 1)
                    {
                        for (int j = 0; j < 25; j++)
                        {
                            checkedListBox1.SetItemChecked(j, false);
                        }
                    }
                    else if (map_terpilih == 2)
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            checkedListBox2.SetItemChecked(j, false);
                        }
                    }
                    else if (map_terpilih == 3)
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            checkedListBox3.SetItemChecked(j, false);
                        }
                    }
                    else if (map_terpilih == 4)
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            checkedListBox4.SetItemChecked(j, false);
                        }
                    }
                    // MessageBox.Show blocks until dismissed, so Close runs only after the user
                    // acknowledges it, and the thread that called update_bar stays blocked inside
                    // Invoke until then.
                    MessageBox.Show("Data Saved");
                    Close();
                }
            });
        }
    }
}
