/*
 * A two-step WinForms wizard over vCard contacts. The first view loads files or folders into the
 * static VcfConverter collection and lists them. The second view, panel1 docked over the whole
 * form, chooses merge or split, an output path and duplicate rules, then writes. Loading and
 * processing run inside Task.Run while a loading picture covers the busy area. UpdateViewList is
 * called from both worker threads and the UI thread, and it changes listView1 only through Invoke.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.WindowsAPICodePack.Dialogs;
using MixERP.Net.VCards;

namespace VCFToolBox
{
    public class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it adjusts controls that the designer code
            // creates.
            Initialize();
        }

        private async void BTN_addfile_Click(object sender, EventArgs e)
        {
            OpenFileDialog _dialog = new OpenFileDialog();
            _dialog.Title = "Add file";
            _dialog.Filter = "VCF|*.vcf";
            _dialog.Multiselect = true;

            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                // Next stays disabled while the collection is being filled, so the processing
                // panel cannot open on a half-loaded list.
                this.BTN_next.Enabled = false;
                this.pictureBox2.Enabled = this.pictureBox2.Visible = true;
                // Assigned inside the worker lambda and read only after the await, when the task
                // has finished.
                List<string> _failed = null;
                await Task.Run(() =>
                {
                    _failed = VcfConverter.AddFiles(_dialog.FileNames);
                    // Runs on the worker thread; UpdateViewList marshals its list changes to the
                    // UI thread itself.
                    this.UpdateViewList();
                });
                this.BTN_next.Enabled = true;
                this.pictureBox2.Enabled = this.pictureBox2.Visible = false;
                ShowUnreadFiles(_failed);
            }
        }

        private async void BTN_addfolder_Click(object sender, EventArgs e)
        {
            CommonOpenFileDialog _dialog = new CommonOpenFileDialog();
            _dialog.Title = "Add Folder";
            _dialog.IsFolderPicker = true;
            _dialog.Multiselect = false;
            _dialog.EnsureReadOnly = true;
            _dialog.AllowNonFileSystemItems = false;

            // This extra check box lets the user choose recursion; its IsChecked is read after the
            // dialog closes and passed to AddFolder.
            Microsoft.WindowsAPICodePack.Dialogs.Controls.CommonFileDialogCheckBox _cb = new Microsoft.WindowsAPICodePack.Dialogs.Controls.CommonFileDialogCheckBox();
            _cb.Text = "Include subdirectories";
            _cb.IsChecked = true;
            _dialog.Controls.Add(_cb);

            if (_dialog.ShowDialog() == CommonFileDialogResult.Ok)
            {
                this.BTN_next.Enabled = false;
                this.pictureBox2.Enabled = this.pictureBox2.Visible = true;
                List<string> _failed = null;
                await Task.Run(() =>
                {
                    _failed = VcfConverter.AddFolder(_dialog.FileName, _cb.IsChecked);
                    this.UpdateViewList();
                });
                this.BTN_next.Enabled = true;
                this.pictureBox2.Enabled = this.pictureBox2.Visible = false;
                ShowUnreadFiles(_failed);
            }
        }

        private void BTN_remove_Click(object sender, EventArgs e)
        {
            if (this.listView1.SelectedIndices.Count > 0)
            {
                // Only the first selected row is removed. Its index is valid for VcfConverter
                // because UpdateViewList adds exactly one row per VCards entry, in the same order.
                int _index = this.listView1.SelectedIndices[0];
                VcfConverter.Remove(_index);
                this.UpdateViewList();
            }
        }

        private void BTN_removeall_Click(object sender, EventArgs e)
        {
            VcfConverter.RemoveAll();
            this.UpdateViewList();
        }

        private void BTN_next_Click(object sender, EventArgs e)
        {
            // No hiding of the first view is needed, since panel1 is docked Fill and covers it.
            this.panel1.Enabled = this.panel1.Visible = true;
        }

        private void BTN_browse_Click(object sender, EventArgs e)
        {
            // Merge writes a single file, so it gets a save dialog; split gets a folder picker,
            // matching what MergeVCF and SplitVCF receive.
            if (this.RBTN_merge.Checked)
            {
                SaveFileDialog _dialog = new SaveFileDialog();
                _dialog.Title = "Save VCF File";
                _dialog.Filter = "VCF|*.vcf";
                _dialog.AddExtension = true;

                if (_dialog.ShowDialog() == DialogResult.OK)
                {
                    this.TXTB_output.Text = _dialog.FileName;
                }
            }
            else if (this.RBTN_split.Checked)
            {
                CommonOpenFileDialog _dialog = new CommonOpenFileDialog();
                _dialog.Title = "Add Folder";
                _dialog.IsFolderPicker = true;
                _dialog.Multiselect = false;
                _dialog.EnsureReadOnly = true;
                _dialog.AllowNonFileSystemItems = false;

                if(_dialog.ShowDialog() == CommonFileDialogResult.Ok)
                {
                    this.TXTB_output.Text = _dialog.FileName;
                }
            }
        }

        private void BTN_previous_Click(object sender, EventArgs e)
        {
            this.panel1.Enabled = this.panel1.Visible = false;
        }

        private async void BTN_process_Click(object sender, EventArgs e)
        {
            string _output = this.TXTB_output.Text;
            if (_output.Length == 0)
            {
                // An empty output would write split files to the drive's root.
                MessageBox.Show("Choose an output first.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Every option is copied on the UI thread before Task.Run, so the worker never reads
            // the controls.
            bool _removeduplicates = this.CHB_removeduplicates.Checked;
            bool _firstname = this.CHB_firstname.Checked;
            bool _lastname = this.CHB_lastname.Checked;
            bool _mobilenumber = this.CHB_mobilenumber.Checked;
            bool _email = this.CHB_email.Checked;
            bool _merge = this.RBTN_merge.Checked;
            this.pictureBox3.Enabled = this.pictureBox3.Visible = true;
            try
            {
                // Awaiting the task rethrows an exception from the worker here, so the catch below
                // receives it.
                await Task.Run(() =>
                {
                    // Called with the user's choices right before writing, because the last
                    // UpdateViewList call passed every flag as true.
                    VcfConverter.RemoveDuplicates(_removeduplicates, _firstname, _lastname, _mobilenumber, _email);
                    if (_merge)
                    {
                        VcfConverter.MergeVCF(_output);
                    }
                    else
                    {
                        VcfConverter.SplitVCF(_output);
                    }
                    MessageBox.Show("Processing completed successfully.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                });
            }
            catch (Exception ex)
            {
                // A failed write is shown, and the overlay is hidden below as after a success.
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.pictureBox3.Enabled = this.pictureBox3.Visible = false;
        }

        private void RBTN_merge_CheckedChanged(object sender, EventArgs e)
        {
            // The output is a file for merge and a folder for split, so a path browsed for one
            // operation is dropped when the operation changes.
            this.TXTB_output.Text = "";
        }

        /// <summary>
        /// Lists each failed path on its own line; an empty list shows nothing.
        /// </summary>
        private void ShowUnreadFiles(List<string> failed)
        {
            if (failed.Count > 0)
            {
                MessageBox.Show("These files could not be read:\n" + string.Join("\n", failed), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// The four field boxes can only be changed while Remove Duplicates is checked. Their
        /// Checked values are still read and passed on when it is not.
        /// </summary>
        private void CHB_removeduplicates_CheckedChanged(object sender, EventArgs e)
        {
            this.CHB_firstname.Enabled = this.CHB_removeduplicates.Checked;
            this.CHB_lastname.Enabled = this.CHB_removeduplicates.Checked;
            this.CHB_mobilenumber.Enabled = this.CHB_removeduplicates.Checked;
            this.CHB_email.Enabled = this.CHB_removeduplicates.Checked;
        }

        private void Initialize()
        {
            // Replaces the title set by the designer code.
            this.Text = "WELSABEX for VCF Toolbox v1.0 DEMO VERSION";
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Enabled = this.panel1.Visible = false;

            // pictureBox2 has the same bounds as listView1, so bringing it to front lets it cover
            // the list while files load.
            this.pictureBox2.BringToFront();
            this.pictureBox2.Enabled = this.pictureBox2.Visible = false;

            // pictureBox3 fills panel1 and hides the panel's options while processing runs.
            this.pictureBox3.BringToFront();
            this.pictureBox3.Enabled = this.pictureBox3.Visible = false;
        }

        /// <summary>
        /// Builds all rows first and then swaps them in with one Invoke, so the visible list is
        /// never partly rebuilt.
        /// </summary>
        private void UpdateViewList()
        {
            // Uses all five fields, so the highlight marks entries that DistinctVCards leaves out
            // under the full rule, whatever was chosen on the processing panel. For example, with
            // 3 VCards and 2 DistinctVCards, one row turns yellow.
            VcfConverter.RemoveDuplicates(true, true, true, true, true);

            IReadOnlyList<VCard> _vcards = VcfConverter.VCards;
            IReadOnlyList<VCard> _dvcards = VcfConverter.DistinctVCards;

            List<ListViewItem> _items = new List<ListViewItem>();

            for (int i = 0; i < _vcards.Count; i++)
            {
                // The four cells follow the column order: name, email, telephone, website.
                ListViewItem _vitem = new ListViewItem(_vcards[i].FormattedName);
                _vitem.SubItems.Add(VCardUtility.GetEmail(_vcards[i]));
                _vitem.SubItems.Add(VCardUtility.GetPhone(_vcards[i]));
                _vitem.SubItems.Add(VCardUtility.GetWebsite(_vcards[i]));

                if (!_dvcards.Contains(_vcards[i]))
                {
                    _vitem.BackColor = System.Drawing.Color.Yellow;
                }

                _items.Add(_vitem);
            }

            // Invoke is synchronous. When this runs on a worker, the list is filled before
            // Task.Run completes and the awaiting handler continues. On the UI thread it runs
            // directly.
            this.listView1.Invoke(new Action(() =>
            {
                this.listView1.Items.Clear();
                this.listView1.Items.AddRange(_items.ToArray());
            }));
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it was created; base disposal then releases the
            // child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.CHB_removeduplicates = new System.Windows.Forms.CheckBox();
            this.CHB_email = new System.Windows.Forms.CheckBox();
            this.CHB_mobilenumber = new System.Windows.Forms.CheckBox();
            this.CHB_lastname = new System.Windows.Forms.CheckBox();
            this.CHB_firstname = new System.Windows.Forms.CheckBox();
            this.BTN_previous = new AdvGradientButton();
            this.BTN_process = new AdvGradientButton();
            this.BTN_browse = new AdvGradientButton();
            this.TXTB_output = new System.Windows.Forms.TextBox();
            this.RBTN_split = new System.Windows.Forms.RadioButton();
            this.RBTN_merge = new System.Windows.Forms.RadioButton();
            this.LBL_output = new System.Windows.Forms.Label();
            this.LBL_operation = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.BTN_next = new AdvGradientButton();
            this.BTN_addfolder = new AdvGradientButton();
            this.BTN_addfile = new AdvGradientButton();
            this.BTN_remove = new AdvGradientButton();
            this.BTN_removeall = new AdvGradientButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(12, 69);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(850, 363);
            this.listView1.TabIndex = 3;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Full Name";
            this.columnHeader1.Width = 200;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Email";
            this.columnHeader2.Width = 200;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Telephone";
            this.columnHeader3.Width = 200;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Website";
            this.columnHeader4.Width = 200;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.CHB_removeduplicates);
            this.panel1.Controls.Add(this.CHB_email);
            this.panel1.Controls.Add(this.CHB_mobilenumber);
            this.panel1.Controls.Add(this.CHB_lastname);
            this.panel1.Controls.Add(this.CHB_firstname);
            this.panel1.Controls.Add(this.BTN_previous);
            this.panel1.Controls.Add(this.BTN_process);
            this.panel1.Controls.Add(this.BTN_browse);
            this.panel1.Controls.Add(this.TXTB_output);
            this.panel1.Controls.Add(this.RBTN_split);
            this.panel1.Controls.Add(this.RBTN_merge);
            this.panel1.Controls.Add(this.LBL_output);
            this.panel1.Controls.Add(this.LBL_operation);
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(874, 502);
            this.panel1.TabIndex = 7;
            // 
            // CHB_removeduplicates
            // 
            this.CHB_removeduplicates.AutoSize = true;
            this.CHB_removeduplicates.Checked = true;
            this.CHB_removeduplicates.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CHB_removeduplicates.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.CHB_removeduplicates.Location = new System.Drawing.Point(210, 151);
            this.CHB_removeduplicates.Name = "CHB_removeduplicates";
            this.CHB_removeduplicates.Size = new System.Drawing.Size(155, 21);
            this.CHB_removeduplicates.TabIndex = 17;
            this.CHB_removeduplicates.Text = "Remove Duplicates";
            this.CHB_removeduplicates.UseVisualStyleBackColor = true;
            this.CHB_removeduplicates.CheckedChanged += new System.EventHandler(this.CHB_removeduplicates_CheckedChanged);
            // 
            // CHB_email
            // 
            this.CHB_email.AutoSize = true;
            this.CHB_email.Checked = true;
            this.CHB_email.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CHB_email.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.CHB_email.Location = new System.Drawing.Point(583, 204);
            this.CHB_email.Name = "CHB_email";
            this.CHB_email.Size = new System.Drawing.Size(121, 21);
            this.CHB_email.TabIndex = 16;
            this.CHB_email.Text = "Email Address";
            this.CHB_email.UseVisualStyleBackColor = true;
            // 
            // CHB_mobilenumber
            // 
            this.CHB_mobilenumber.AutoSize = true;
            this.CHB_mobilenumber.Checked = true;
            this.CHB_mobilenumber.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CHB_mobilenumber.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.CHB_mobilenumber.Location = new System.Drawing.Point(434, 204);
            this.CHB_mobilenumber.Name = "CHB_mobilenumber";
            this.CHB_mobilenumber.Size = new System.Drawing.Size(133, 21);
            this.CHB_mobilenumber.TabIndex = 15;
            this.CHB_mobilenumber.Text = "Mobile Number";
            this.CHB_mobilenumber.UseVisualStyleBackColor = true;
            // 
            // CHB_lastname
            // 
            this.CHB_lastname.AutoSize = true;
            this.CHB_lastname.Checked = true;
            this.CHB_lastname.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CHB_lastname.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.CHB_lastname.Location = new System.Drawing.Point(321, 204);
            this.CHB_lastname.Name = "CHB_lastname";
            this.CHB_lastname.Size = new System.Drawing.Size(97, 21);
            this.CHB_lastname.TabIndex = 14;
            this.CHB_lastname.Text = "Last Name";
            this.CHB_lastname.UseVisualStyleBackColor = true;
            // 
            // CHB_firstname
            // 
            this.CHB_firstname.AutoSize = true;
            this.CHB_firstname.Checked = true;
            this.CHB_firstname.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CHB_firstname.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.CHB_firstname.Location = new System.Drawing.Point(210, 204);
            this.CHB_firstname.Name = "CHB_firstname";
            this.CHB_firstname.Size = new System.Drawing.Size(99, 21);
            this.CHB_firstname.TabIndex = 13;
            this.CHB_firstname.Text = "First Name";
            this.CHB_firstname.UseVisualStyleBackColor = true;
            // 
            // BTN_previous
            // 
            this.BTN_previous.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_previous.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_previous.BorderColor = System.Drawing.Color.Black;
            this.BTN_previous.BorderRadius = 5;
            this.BTN_previous.BorderSize = 0;
            this.BTN_previous.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BTN_previous.DisabledBorderColor = System.Drawing.Color.Black;
            this.BTN_previous.DisabledFillColorEnd = System.Drawing.Color.DimGray;
            this.BTN_previous.DisabledFillColorStart = System.Drawing.Color.LightGray;
            this.BTN_previous.FillColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(87)))), ((int)(((byte)(173)))));
            this.BTN_previous.FillColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(126)))), ((int)(((byte)(172)))));
            this.BTN_previous.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_previous.ForeColor = System.Drawing.Color.White;
            this.BTN_previous.GradientStyle = GradientStyle.Horizontal;
            this.BTN_previous.Location = new System.Drawing.Point(613, 447);
            this.BTN_previous.Name = "BTN_previous";
            this.BTN_previous.Size = new System.Drawing.Size(120, 40);
            this.BTN_previous.TabIndex = 9;
            this.BTN_previous.Text = "Previous";
            this.BTN_previous.Click += new System.EventHandler(this.BTN_previous_Click);
            // 
            // BTN_process
            // 
            this.BTN_process.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_process.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_process.BorderColor = System.Drawing.Color.Black;
            this.BTN_process.BorderRadius = 5;
            this.BTN_process.BorderSize = 0;
            this.BTN_process.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BTN_process.DisabledBorderColor = System.Drawing.Color.Black;
            this.BTN_process.DisabledFillColorEnd = System.Drawing.Color.DimGray;
            this.BTN_process.DisabledFillColorStart = System.Drawing.Color.LightGray;
            this.BTN_process.FillColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(87)))), ((int)(((byte)(173)))));
            this.BTN_process.FillColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(126)))), ((int)(((byte)(172)))));
            this.BTN_process.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_process.ForeColor = System.Drawing.Color.White;
            this.BTN_process.GradientStyle = GradientStyle.Horizontal;
            this.BTN_process.Location = new System.Drawing.Point(739, 447);
            this.BTN_process.Name = "BTN_process";
            this.BTN_process.Size = new System.Drawing.Size(120, 40);
            this.BTN_process.TabIndex = 8;
            this.BTN_process.Text = "Process";
            this.BTN_process.Click += new System.EventHandler(this.BTN_process_Click);
            // 
            // BTN_browse
            // 
            this.BTN_browse.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BTN_browse.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_browse.BorderColor = System.Drawing.Color.Black;
            this.BTN_browse.BorderRadius = 5;
            this.BTN_browse.BorderSize = 0;
            this.BTN_browse.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BTN_browse.DisabledBorderColor = System.Drawing.Color.Black;
            this.BTN_browse.DisabledFillColorEnd = System.Drawing.Color.DimGray;
            this.BTN_browse.DisabledFillColorStart = System.Drawing.Color.LightGray;
            this.BTN_browse.FillColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(87)))), ((int)(((byte)(173)))));
            this.BTN_browse.FillColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(126)))), ((int)(((byte)(172)))));
            this.BTN_browse.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_browse.ForeColor = System.Drawing.Color.White;
            this.BTN_browse.GradientStyle = GradientStyle.Horizontal;
            this.BTN_browse.Location = new System.Drawing.Point(598, 309);
            this.BTN_browse.Name = "BTN_browse";
            this.BTN_browse.Size = new System.Drawing.Size(100, 24);
            this.BTN_browse.TabIndex = 7;
            this.BTN_browse.Text = "Browse...";
            this.BTN_browse.Click += new System.EventHandler(this.BTN_browse_Click);
            // 
            // TXTB_output
            // 
            this.TXTB_output.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.TXTB_output.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TXTB_output.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TXTB_output.Location = new System.Drawing.Point(321, 309);
            this.TXTB_output.Name = "TXTB_output";
            this.TXTB_output.Size = new System.Drawing.Size(260, 24);
            this.TXTB_output.TabIndex = 4;
            // 
            // RBTN_split
            // 
            this.RBTN_split.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.RBTN_split.AutoSize = true;
            this.RBTN_split.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RBTN_split.Location = new System.Drawing.Point(397, 262);
            this.RBTN_split.Name = "RBTN_split";
            this.RBTN_split.Size = new System.Drawing.Size(56, 21);
            this.RBTN_split.TabIndex = 3;
            this.RBTN_split.Text = "Split";
            this.RBTN_split.UseVisualStyleBackColor = true;
            // 
            // RBTN_merge
            // 
            this.RBTN_merge.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.RBTN_merge.AutoSize = true;
            this.RBTN_merge.Checked = true;
            this.RBTN_merge.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RBTN_merge.Location = new System.Drawing.Point(321, 262);
            this.RBTN_merge.Name = "RBTN_merge";
            this.RBTN_merge.Size = new System.Drawing.Size(70, 21);
            this.RBTN_merge.TabIndex = 2;
            this.RBTN_merge.TabStop = true;
            this.RBTN_merge.Text = "Merge";
            this.RBTN_merge.UseVisualStyleBackColor = true;
            this.RBTN_merge.CheckedChanged += new System.EventHandler(this.RBTN_merge_CheckedChanged);
            // 
            // LBL_output
            // 
            this.LBL_output.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.LBL_output.AutoSize = true;
            this.LBL_output.Font = new System.Drawing.Font("Microsoft YaHei UI", 11F, System.Drawing.FontStyle.Bold);
            this.LBL_output.Location = new System.Drawing.Point(206, 309);
            this.LBL_output.Name = "LBL_output";
            this.LBL_output.Size = new System.Drawing.Size(63, 19);
            this.LBL_output.TabIndex = 1;
            this.LBL_output.Text = "Output";
            // 
            // LBL_operation
            // 
            this.LBL_operation.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.LBL_operation.AutoSize = true;
            this.LBL_operation.Font = new System.Drawing.Font("Microsoft YaHei UI", 11F, System.Drawing.FontStyle.Bold);
            this.LBL_operation.Location = new System.Drawing.Point(206, 262);
            this.LBL_operation.Name = "LBL_operation";
            this.LBL_operation.Size = new System.Drawing.Size(85, 19);
            this.LBL_operation.TabIndex = 0;
            this.LBL_operation.Text = "Operation";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.White;
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox3.Image = global::VCFToolBox.Properties.Resources.Loading_2;
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(874, 502);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 12;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::VCFToolBox.Properties.Resources.logo_3;
            this.pictureBox1.Location = new System.Drawing.Point(757, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(105, 51);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.BackColor = System.Drawing.Color.White;
            this.pictureBox2.Image = global::VCFToolBox.Properties.Resources.Loading_2;
            this.pictureBox2.Location = new System.Drawing.Point(12, 69);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(850, 363);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 11;
            this.pictureBox2.TabStop = false;
            // 
            // BTN_next
            // 
            this.BTN_next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_next.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_next.BorderColor = System.Drawing.Color.Black;
            this.BTN_next.BorderRadius = 5;
            this.BTN_next.BorderSize = 0;
            this.BTN_next.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BTN_next.DisabledBorderColor = System.Drawing.Color.Black;
            this.BTN_next.DisabledFillColorEnd = System.Drawing.Color.DimGray;
            this.BTN_next.DisabledFillColorStart = System.Drawing.Color.LightGray;
            this.BTN_next.FillColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(87)))), ((int)(((byte)(173)))));
            this.BTN_next.FillColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(126)))), ((int)(((byte)(172)))));
            this.BTN_next.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_next.ForeColor = System.Drawing.Color.White;
            this.BTN_next.GradientStyle = GradientStyle.Horizontal;
            this.BTN_next.Location = new System.Drawing.Point(742, 450);
            this.BTN_next.Name = "BTN_next";
            this.BTN_next.Size = new System.Drawing.Size(120, 40);
            this.BTN_next.TabIndex = 6;
            this.BTN_next.Text = "Next";
            this.BTN_next.Click += new System.EventHandler(this.BTN_next_Click);
            // 
            // BTN_addfolder
            // 
            this.BTN_addfolder.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_addfolder.BorderColor = System.Drawing.Color.Black;
            this.BTN_addfolder.BorderRadius = 40;
            this.BTN_addfolder.BorderSize = 0;
            this.BTN_addfolder.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BTN_addfolder.DisabledBorderColor = System.Drawing.Color.Black;
            this.BTN_addfolder.DisabledFillColorEnd = System.Drawing.Color.DimGray;
            this.BTN_addfolder.DisabledFillColorStart = System.Drawing.Color.LightGray;
            this.BTN_addfolder.FillColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(87)))), ((int)(((byte)(173)))));
            this.BTN_addfolder.FillColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(126)))), ((int)(((byte)(172)))));
            this.BTN_addfolder.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_addfolder.ForeColor = System.Drawing.Color.White;
            this.BTN_addfolder.GradientStyle = GradientStyle.Horizontal;
            this.BTN_addfolder.Location = new System.Drawing.Point(138, 12);
            this.BTN_addfolder.Name = "BTN_addfolder";
            this.BTN_addfolder.Size = new System.Drawing.Size(120, 40);
            this.BTN_addfolder.TabIndex = 5;
            this.BTN_addfolder.Text = "Add Folder";
            this.BTN_addfolder.Click += new System.EventHandler(this.BTN_addfolder_Click);
            // 
            // BTN_addfile
            // 
            this.BTN_addfile.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_addfile.BorderColor = System.Drawing.Color.Black;
            this.BTN_addfile.BorderRadius = 40;
            this.BTN_addfile.BorderSize = 0;
            this.BTN_addfile.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BTN_addfile.DisabledBorderColor = System.Drawing.Color.Black;
            this.BTN_addfile.DisabledFillColorEnd = System.Drawing.Color.DimGray;
            this.BTN_addfile.DisabledFillColorStart = System.Drawing.Color.LightGray;
            this.BTN_addfile.FillColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(87)))), ((int)(((byte)(173)))));
            this.BTN_addfile.FillColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(126)))), ((int)(((byte)(172)))));
            this.BTN_addfile.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_addfile.ForeColor = System.Drawing.Color.White;
            this.BTN_addfile.GradientStyle = GradientStyle.Horizontal;
            this.BTN_addfile.Location = new System.Drawing.Point(12, 12);
            this.BTN_addfile.Name = "BTN_addfile";
            this.BTN_addfile.Size = new System.Drawing.Size(120, 40);
            this.BTN_addfile.TabIndex = 4;
            this.BTN_addfile.Text = "Add File";
            this.BTN_addfile.Click += new System.EventHandler(this.BTN_addfile_Click);
            // 
            // BTN_remove
            // 
            this.BTN_remove.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_remove.BorderColor = System.Drawing.Color.Black;
            this.BTN_remove.BorderRadius = 40;
            this.BTN_remove.BorderSize = 0;
            this.BTN_remove.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BTN_remove.DisabledBorderColor = System.Drawing.Color.Black;
            this.BTN_remove.DisabledFillColorEnd = System.Drawing.Color.DimGray;
            this.BTN_remove.DisabledFillColorStart = System.Drawing.Color.LightGray;
            this.BTN_remove.FillColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(87)))), ((int)(((byte)(173)))));
            this.BTN_remove.FillColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(126)))), ((int)(((byte)(172)))));
            this.BTN_remove.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_remove.ForeColor = System.Drawing.Color.White;
            this.BTN_remove.GradientStyle = GradientStyle.Horizontal;
            this.BTN_remove.Location = new System.Drawing.Point(264, 12);
            this.BTN_remove.Name = "BTN_remove";
            this.BTN_remove.Size = new System.Drawing.Size(120, 40);
            this.BTN_remove.TabIndex = 8;
            this.BTN_remove.Text = "Remove";
            this.BTN_remove.Click += new System.EventHandler(this.BTN_remove_Click);
            // 
            // BTN_removeall
            // 
            this.BTN_removeall.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_removeall.BorderColor = System.Drawing.Color.Black;
            this.BTN_removeall.BorderRadius = 40;
            this.BTN_removeall.BorderSize = 0;
            this.BTN_removeall.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BTN_removeall.DisabledBorderColor = System.Drawing.Color.Black;
            this.BTN_removeall.DisabledFillColorEnd = System.Drawing.Color.DimGray;
            this.BTN_removeall.DisabledFillColorStart = System.Drawing.Color.LightGray;
            this.BTN_removeall.FillColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(87)))), ((int)(((byte)(173)))));
            this.BTN_removeall.FillColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(126)))), ((int)(((byte)(172)))));
            this.BTN_removeall.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_removeall.ForeColor = System.Drawing.Color.White;
            this.BTN_removeall.GradientStyle = GradientStyle.Horizontal;
            this.BTN_removeall.Location = new System.Drawing.Point(390, 12);
            this.BTN_removeall.Name = "BTN_removeall";
            this.BTN_removeall.Size = new System.Drawing.Size(120, 40);
            this.BTN_removeall.TabIndex = 9;
            this.BTN_removeall.Text = "Remove All";
            this.BTN_removeall.Click += new System.EventHandler(this.BTN_removeall_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(874, 502);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.BTN_next);
            this.Controls.Add(this.BTN_addfolder);
            this.Controls.Add(this.BTN_addfile);
            this.Controls.Add(this.BTN_remove);
            this.Controls.Add(this.BTN_removeall);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.pictureBox2);
            this.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "WELSABEX for VCF Toolbox v1.0";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Row i always shows VcfConverter.VCards[i]; BTN_remove_Click relies on this.
        /// </summary>
        private ListView listView1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private AdvGradientButton BTN_addfile;
        private AdvGradientButton BTN_addfolder;
        private AdvGradientButton BTN_next;
        private Panel panel1;
        private Label LBL_operation;
        private Label LBL_output;
        private TextBox TXTB_output;
        private RadioButton RBTN_split;
        private RadioButton RBTN_merge;
        private AdvGradientButton BTN_browse;
        private AdvGradientButton BTN_previous;
        private AdvGradientButton BTN_process;
        private ColumnHeader columnHeader4;
        private AdvGradientButton BTN_remove;
        private AdvGradientButton BTN_removeall;
        private PictureBox pictureBox1;
        /// <summary>
        /// Loading overlay shown over listView1 while files are being added.
        /// </summary>
        private PictureBox pictureBox2;
        /// <summary>
        /// Loading overlay inside panel1, shown while merge or split runs.
        /// </summary>
        private PictureBox pictureBox3;
        private CheckBox CHB_firstname;
        private CheckBox CHB_email;
        private CheckBox CHB_mobilenumber;
        private CheckBox CHB_lastname;
        private CheckBox CHB_removeduplicates;
    }
}
